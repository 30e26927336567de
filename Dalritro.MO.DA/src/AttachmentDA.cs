/*
 * Reads, inserts, updates and deletes rows of the batchattachments table through DBHelpers,
 * mapping each row to an EntityAttachment. The public read methods open their own connection and
 * hand it to internal overloads, so callers that already hold an open connection can reuse it.
 * Each write method runs its statement and an optional history record in one transaction, and
 * commits only when at least one row changed. Exceptions caught inside the methods are logged
 * through LogsDA rather than rethrown: reads then return null, and writes return -1, or 0 when the
 * commit itself fails.
 */
using System;
using System.Data.Common;
using System.Collections.Generic;
using Dalritro.MO.BO;

namespace Dalritro.MO.DA
{
    public class AttachmentDA
    {
		#region Batch Attachments

		/// <summary>Gets the batch attachment for the supplied ID</summary>
		public static EntityAttachment GetBatchAttachment(int attachmentID)
		{
			using (DbConnection conn = DBHelpers.GetConnection())
			{
				// The connection is disposed once the overload returns, which is fine because the
				// attachment has already been fully read into memory.
				return GetBatchAttachment(attachmentID, conn);
			}
		}
		/// <summary>Gets the batch attachment for the supplied ID, using an open connection</summary>
		internal static EntityAttachment GetBatchAttachment(int attachmentID, DbConnection conn)
		{
			// Stays null both when no row matches and when an error is caught, so callers cannot
			// tell those two cases apart.
			EntityAttachment attachment = null;
			try
			{
				string sql = "SELECT * FROM batchattachments WHERE ID=@ID;";
				using (DbCommand cmd = DBHelpers.GetCommand(conn, System.Data.CommandType.Text, sql, null))
				{
					DBHelpers.AddParameterWithValue(cmd, "@ID", attachmentID, System.Data.DbType.Int32);

					using (DbDataReader rdr = DBHelpers.GetDataReader(cmd, true))
					{
						// Only the first row is read, because an ID lookup is expected to match at
						// most one row.
						if (rdr.Read()) attachment = FillBatch(rdr);
						rdr.Close();
					}
				}
			}
			catch (Exception exc)
			{
				LogsDA.WriteErrorLog(exc, "AttachmentDA.GetBatchAttachment(attachmentID, conn)");
				attachment = null;
			}
			return attachment;
		}
		/// <summary>Fills an attachment instance from the supplied reader</summary>
		private static EntityAttachment FillBatch(DbDataReader rdr)
		{
			EntityAttachment attachment = new EntityAttachment();
			attachment.ID = DBHelpers.ToInt32(rdr, "ID", 0);
			attachment.BatchID = DBHelpers.ToInt32(rdr, "batchid", 0);
			attachment.Description = DBHelpers.ToString(rdr, "description", null);
			// The type and method columns hold bytes, which are cast directly to their enums.
			attachment.TypeID = (EntityAttachmentFileType)DBHelpers.ToByte(rdr, "type", 0);
			attachment.AttachMethod = (EntityAttachmentMethod)DBHelpers.ToByte(rdr, "method", 0);
			attachment.FileName = DBHelpers.ToString(rdr, "filename", null);
			// Binary data is loaded for every row, including each row read by the list query.
			attachment.BinaryData = DBHelpers.ToBinary(rdr, "binarydata", null);

			return attachment;
		}
		/// <summary>Gets the attachments for the supplied batch ID.</summary>
		public static EntityAttachmentList GetBatchAttachments(int batchID)
		{
			using (DbConnection conn = DBHelpers.GetConnection())
			{
				return GetBatchAttachments(batchID, conn);
			}
		}
		/// <summary>Gets the attachments for the supplied batch ID, using an open connection</summary>
		internal static EntityAttachmentList GetBatchAttachments(int batchID, DbConnection conn)
		{
			EntityAttachmentList list = new EntityAttachmentList();
			try
			{
				// Ordering by ID returns the attachments in ascending ID order.
				string sql = "SELECT * FROM batchattachments WHERE batchid=@BID ORDER BY ID";
				using (DbCommand cmd = DBHelpers.GetCommand(conn, System.Data.CommandType.Text, sql, null))
				{
					DBHelpers.AddParameterWithValue(cmd, "@BID", batchID, System.Data.DbType.Int32);

					using (DbDataReader rdr = DBHelpers.GetDataReader(cmd, true))
					{
						while (rdr.Read()) list.Add(FillBatch(rdr));
						rdr.Close();
					}
				}
			}
			catch (Exception exc)
			{
				LogsDA.WriteErrorLog(exc, "AttachmentDA.GetAttachments(batchID, conn)");
				// On error, null is returned instead of a partly filled list, while an empty list
				// means the batch has no attachments.
				list = null;
			}
			return list;
		}

		/// <summary>Inserts a batch attachment into the database</summary>
		public static int InsertBatchAttachment(EntityAttachment attachment, HistoryItem history)
		{
			int rows = 0;
			try
			{
				using (DbConnection conn = DBHelpers.GetConnection())
				{
					using (DbTransaction trans = conn.BeginTransaction())
					{
						// build the insert statement
						string sql = "INSERT INTO batchattachments (batchid,type,method,description,filename,binarydata) " +
									 "VALUES (@BID,@Typ,@Mtd,@Desc,@FN,@BD);";

						using (DbCommand cmd = DBHelpers.GetCommand(conn, System.Data.CommandType.Text, sql, trans))
						{
							// The batch ID is taken from attachment.Entity.ID, not from BatchID. A
							// null Entity throws here, and the outer catch turns that into -1.
							DBHelpers.AddParameterWithValue(cmd, "@BID", attachment.Entity.ID, System.Data.DbType.Int32);
							DBHelpers.AddParameterWithValue(cmd, "@Typ", attachment.TypeID, System.Data.DbType.Byte);
							DBHelpers.AddParameterWithValue(cmd, "@Mtd", attachment.AttachMethod, System.Data.DbType.Byte);
							DBHelpers.AddParameterWithValue(cmd, "@Desc", attachment.Description, System.Data.DbType.String);
							DBHelpers.AddParameterWithValue(cmd, "@FN", attachment.FileName, System.Data.DbType.String);
							// DBNullIfNull converts null binary data into a database NULL value.
							DBHelpers.AddParameterWithValue(cmd, "@BD", DBHelpers.DBNullIfNull(attachment.BinaryData), System.Data.DbType.Binary);

							// The new ID is read on the same command and transaction, and only
							// when the attachment has no ID yet. An ID that is already set is left
							// unchanged.
							rows = DBHelpers.ExecuteCmd(cmd, true);

							// check for the last inserted ID
							if (attachment.ID == 0) 
								attachment.ID = DBHelpers.GetInsertID(cmd, "batchattachments");
						}

						// insert history
						if (history != null)
							HistoryDA.AddHistory(history, conn, trans);

						// The history rows are committed or rolled back together with the insert.
						// The result is the row count on success, 0 if the commit fails, and -1 if
						// nothing was inserted or an error was caught.
						if (rows > 0)
						{
							try { trans.Commit(); }
							catch (Exception exc)
							{
								trans.Rollback();
								rows = 0;
								LogsDA.WriteErrorLog(exc, "AttachmentDA.InsertBatchAttachment.Commit()");
							}
						}
						else
						{
							trans.Rollback();
							rows = -1;
						}
					}
				}
			}
			catch (Exception exc)
			{
				LogsDA.WriteErrorLog(exc, "AttachmentDA.InsertBatchAttachment(batch)");
				rows = -1;
			}
			return rows;
		}
		
		/// <summary>Updates a batch attachment in the database</summary>
		/// <remarks>NOTE: Only updates the description of the attachment</remarks>
		public static int UpdateBatchAttachment(EntityAttachment attachment, HistoryItem history)
		{
			int rows = 0;
			try
			{
				using (DbConnection conn = DBHelpers.GetConnection())
				{
					using (DbTransaction trans = conn.BeginTransaction())
					{
						// build the update statement
						string sql = "UPDATE batchattachments SET description=@Desc WHERE ID=@ID;";

						using (DbCommand cmd = DBHelpers.GetCommand(conn, System.Data.CommandType.Text, sql, trans))
						{
							DBHelpers.AddParameterWithValue(cmd, "@ID", attachment.ID, System.Data.DbType.Int32);
							DBHelpers.AddParameterWithValue(cmd, "@Desc", attachment.Description, System.Data.DbType.String);
							
							// Updating an ID that does not exist affects 0 rows, so the else
							// branch rolls back the history and returns -1.
							rows = DBHelpers.ExecuteCmd(cmd, true);
						}

						// insert history
						if (history != null)
							HistoryDA.AddHistory(history, conn, trans);

						if (rows > 0)
						{
							try { trans.Commit(); }
							catch (Exception exc)
							{
								trans.Rollback();
								rows = 0;
								LogsDA.WriteErrorLog(exc, "AttachmentDA.UpdateBatchAttachment.Commit()");
							}
						}
						else
						{
							trans.Rollback();
							rows = -1;
						}
					}
				}
			}
			catch (Exception exc)
			{
				LogsDA.WriteErrorLog(exc, "AttachmentDA.UpdateBatchAttachment(batch)");
				rows = -1;
			}
			return rows;
		}
		
		/// <summary>Deletes the supplied attachments from the database</summary>
		public static int DeleteBatchAttachments(List<int> attachmentIDs, HistoryItemList history)
		{
			int rows = 0;
			try
			{
				using (DbConnection conn = DBHelpers.GetConnection())
				{
					using (DbTransaction trans = conn.BeginTransaction())
					{
						// build the delete statement
						string sql = "DELETE FROM batchattachments WHERE ID=@ID;";

						using (DbCommand cmd = DBHelpers.GetCommand(conn, System.Data.CommandType.Text, sql, trans))
						{
							// An empty ID list leaves rows at 0, so the transaction rolls back and
							// the method returns -1.
							foreach(int attachmentID in attachmentIDs)
							{
								// A single command is reused for every ID, so its parameters are
								// cleared each time to keep exactly one @ID.
								cmd.Parameters.Clear();
								DBHelpers.AddParameterWithValue(cmd, "@ID", attachmentID, System.Data.DbType.Int32);

								rows += DBHelpers.ExecuteCmd(cmd, true);
							}
						}

						// insert history
						if (history != null && history.Count > 0)
							HistoryDA.AddHistory(history, conn, trans);

						// The transaction commits if any delete succeeded. For example, IDs {5, 7}
						// where only 5 exists gives rows = 1, so the commit goes ahead and returns
						// 1.
						if (rows > 0)
						{
							try { trans.Commit(); }
							catch (Exception exc)
							{
								trans.Rollback();
								rows = 0;
								LogsDA.WriteErrorLog(exc, "AttachmentDA.DeleteBatchAttachments.Commit()");
							}
						}
						else
						{
							trans.Rollback();
							rows = -1;
						}
					}
				}
			}
			catch (Exception exc)
			{
				LogsDA.WriteErrorLog(exc, "AttachmentDA.DeleteBatchAttachments(ids)");
				rows = -1;
			}
			return rows;
		}

		#endregion
    }
}
