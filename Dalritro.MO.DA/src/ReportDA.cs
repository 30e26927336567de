/*
 * Builds and runs the SQL query for one built-in report, chosen by a report ID, and returns its
 * rows as a DataTable. A single static method picks the query and its parameters in a switch, sets
 * the command text afterwards, loads a DataSet through DBHelpers and keeps its first table. For
 * the box status report it adds a computed percentage column and shortens each location text. An
 * exception is logged and turns into a null result.
 */
using System;
using System.Data;
using System.Data.Common;

using Dalritro.MO.BO;

namespace Dalritro.MO.DA
{
	/// <summary>
	/// Holds only the static report query method, with no instance state.
	/// </summary>
	public class ReportDA
	{
		#region Methods

		/// <summary>
		/// Every history report filters on searchText and an inclusive date range, since SQL
		/// BETWEEN includes both ends. The export reports use searchText alone, and the booked-out,
		/// retired, disposed and box status reports ignore all four filter arguments. filterID is
		/// not read anywhere in the method.
		/// </summary>
		public static DataTable GetDataSource(BuiltInReportID reportID, string searchText, int filterID, DateTime? dateFrom, DateTime? dateTo)
		{
			// Stays null unless a query returns at least one table, so callers must handle null as
			// well as an empty table.
			DataTable result = null;
			string sql = string.Empty;

			try
			{
				using (DbConnection conn = DBHelpers.GetConnection())
				{
					// The command is created with empty text, and the real SQL is set only after
					// the switch. Parameters can still be added to it in the meantime.
					using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
					{
						switch (reportID)
						{
							case BuiltInReportID.SampleHistory:
								// Search text is matched exactly against samplenumber, and rows
								// come out in time order.
								sql = "SELECT * from history WHERE samplenumber=@SearchText AND datetime BETWEEN @DateFrom AND @DateTo ORDER BY datetime;";
								DBHelpers.AddParameterWithValue(cmd, "@SearchText", searchText, DbType.String);
								DBHelpers.AddParameterWithValue(cmd, "@DateFrom", dateFrom, DbType.DateTime);
								DBHelpers.AddParameterWithValue(cmd, "@DateTo", dateTo, DbType.DateTime);
								break;
							case BuiltInReportID.BatchHistory:
								// Ordering by samplenumber first groups each sample's events
								// together within the batch.
								sql = "SELECT * from history WHERE batchnumber=@SearchText AND datetime BETWEEN @DateFrom AND @DateTo ORDER BY samplenumber, datetime;";
								DBHelpers.AddParameterWithValue(cmd, "@SearchText", searchText, DbType.String);
								DBHelpers.AddParameterWithValue(cmd, "@DateFrom", dateFrom, DbType.DateTime);
								DBHelpers.AddParameterWithValue(cmd, "@DateTo", dateTo, DbType.DateTime);
								break;
							case BuiltInReportID.ProjectHistory:
								// Rows are nested batch, then sample, then time, so a project's
								// history reads batch by batch.
								sql = "SELECT * from history WHERE project=@SearchText AND datetime BETWEEN @DateFrom AND @DateTo ORDER BY batchnumber, samplenumber, datetime;";
								DBHelpers.AddParameterWithValue(cmd, "@SearchText", searchText, DbType.String);
								DBHelpers.AddParameterWithValue(cmd, "@DateFrom", dateFrom, DbType.DateTime);
								DBHelpers.AddParameterWithValue(cmd, "@DateTo", dateTo, DbType.DateTime);
								break;
							case BuiltInReportID.TechnicianHistory:
								sql = "SELECT * from history WHERE username=@SearchText AND datetime BETWEEN @DateFrom AND @DateTo ORDER BY datetime;";
								DBHelpers.AddParameterWithValue(cmd, "@SearchText", searchText, DbType.String);
								DBHelpers.AddParameterWithValue(cmd, "@DateFrom", dateFrom, DbType.DateTime);
								DBHelpers.AddParameterWithValue(cmd, "@DateTo", dateTo, DbType.DateTime);
								break;
							// The INNER JOIN leaves out any sample whose locationid matches no
							// location row.
							case BuiltInReportID.SamplesBookedOut:
								sql = "SELECT samples.samplenumber, samples.sampletype, locations.longlocation AS Location " +
										  "FROM locations INNER JOIN samples ON locations.ID = samples.locationid " +
										  "WHERE (samples.bookinout = 1) " +
											  "ORDER BY locations.longlocation, samples.ID;";
								break;
							case BuiltInReportID.RetiredSamples:
								sql = "SELECT samples.samplenumber, samples.sampletype, locations.longlocation AS Location " +
										  "FROM locations INNER JOIN samples ON locations.ID = samples.locationid " +
										  "WHERE (samples.retired = 1) " +
											  "ORDER BY locations.longlocation, samples.ID;";
								break;
							case BuiltInReportID.DisposedSamples:
								sql = "SELECT samples.samplenumber, samples.sampletype, locations.longlocation AS Location " +
										  "FROM locations INNER JOIN samples ON locations.ID = samples.locationid " +
										  "WHERE (samples.disposed = 1) " +
											  "ORDER BY locations.longlocation, samples.ID;";
								break;
							case BuiltInReportID.SublocationStatus:
								// The LEFT OUTER JOIN keeps boxes that hold no samples, counted as
								// zero. TotalSubs is columns times rows, so a 9 x 9 box with 12
								// samples gives TotalSubs 81 and EmptySubs 69.
								sql = "SELECT locations.longlocation AS Location, locations.sublocationcolumncount * locations.sublocationrowcount AS TotalSubs, " +
									     "COUNT(samples.ID) AS TotalSamples, (locations.sublocationcolumncount * locations.sublocationrowcount) - COUNT(samples.ID) AS EmptySubs " +
										  "FROM locations LEFT OUTER JOIN samples ON locations.ID = samples.locationid " +
										  "GROUP BY locations.type, locations.sublocationcolumncount, locations.sublocationrowcount, locations.longlocation " +
										  "HAVING (locations.type = @Box) AND (locations.sublocationcolumncount > 0) AND (locations.sublocationrowcount > 0)";
								// The box type value is bound as a byte parameter, so it must fit
								// in 0 to 255.
								DBHelpers.AddParameterWithValue(cmd, "@Box", LocationTypeID.Box, DbType.Byte);
								break;
							// The export queries select the same column list and differ only in
							// their WHERE clause, batch number here and project name below.
							case BuiltInReportID.ExportBatch:
								sql = "SELECT samples.samplenumber, locations.longlocation, samples.sublocation, projects.projectname, samples.sampletype, samples.batchnumber, samples.externalref, " +
									   "samples.mass, samples.measurement, samples.reagent, samples.introdatetime, samples.bookinouttext, samples.lastbookout, samples.lastbookin, samples.notes, " +
									   "samples.parent, samples.retired, samples.disposed, samples.user01, samples.user02, samples.user03, samples.user04, samples.user05, samples.user06, samples.user07, " +
									   "samples.user08, samples.user09, samples.user10, samples.user11, samples.user12, samples.user13, samples.user14, samples.user15, samples.user16, samples.user17, " +
									   "samples.user18, samples.user19, samples.user20 " +
										  "FROM locations INNER JOIN samples ON locations.ID = samples.locationid INNER JOIN projects ON samples.projectid = projects.ID " +
										  "WHERE (samples.batchnumber = @SearchText) " +
											  "ORDER BY samplenumber";
								DBHelpers.AddParameterWithValue(cmd, "@SearchText", searchText, DbType.String);
								break;
							case BuiltInReportID.ExportProject:
								sql = "SELECT samples.samplenumber, locations.longlocation, samples.sublocation, projects.projectname, samples.sampletype, samples.batchnumber, samples.externalref, " +
									   "samples.mass, samples.measurement, samples.reagent, samples.introdatetime, samples.bookinouttext, samples.lastbookout, samples.lastbookin, samples.notes, " +
									   "samples.parent, samples.retired, samples.disposed, samples.user01, samples.user02, samples.user03, samples.user04, samples.user05, samples.user06, samples.user07, " +
									   "samples.user08, samples.user09, samples.user10, samples.user11, samples.user12, samples.user13, samples.user14, samples.user15, samples.user16, samples.user17, " +
									   "samples.user18, samples.user19, samples.user20 " +
										  "FROM locations INNER JOIN samples ON locations.ID = samples.locationid INNER JOIN projects ON samples.projectid = projects.ID " +
										  "WHERE (projects.projectname = @SearchText) " +
											  "ORDER BY samplenumber";
								DBHelpers.AddParameterWithValue(cmd, "@SearchText", searchText, DbType.String);
								break;
						}
						// If reportID matches none of the cases, sql is still empty here and no
						// parameters have been added.
						cmd.CommandText = sql;
								
						using (DataSet ds = DBHelpers.GetDataSet(cmd))
						{
							// A DataSet with no tables leaves result null rather than an empty
							// table.
							if (ds.Tables.Count > 0)
							{
								result = ds.Tables[0];

								// The HAVING clause keeps only boxes with both counts above zero,
								// so TotalSubs is never zero and the division below has no zero
								// divisor.
								if (reportID == BuiltInReportID.SublocationStatus)
								{
									//add percent empty column
									DataColumn col = new DataColumn("PercentEmpty", System.Type.GetType("System.Int32"));
									result.Columns.Add(col);

									foreach (DataRow row in result.Rows)
									{
										// For example, a 4 by 5 box holding 5 samples has
										// TotalSubs 20 and EmptySubs 15, which gives 15 / 20 * 100
										// = 75.
										double empty = Convert.ToDouble(row["EmptySubs"]);
										double total = Convert.ToDouble(row["TotalSubs"]);

										double percent = (empty / total) * 100;

										// Drops the first 11 characters of each location text, so
										// any text of 11 characters or fewer raises an exception
										// that the catch below handles.
										row["Location"] = row["location"].ToString().Substring(11);
										// The percentage is computed as a double but stored in a
										// column declared as Int32.
										row["PercentEmpty"] = percent;
									}
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Any failure is logged under this method's name and swallowed, and the method
				// returns null instead of throwing.
				LogsDA.WriteErrorLog(ex, "ReportDA.GetDataSource()");
				result = null;
			}

			return result;
		}

		#endregion Methods
	}
}
