/*
 * Reads and writes alert rows with ADO.NET commands built through DBHelpers. Each alert query
 * joins the project, entity type, batch and sample tables, so Fill can set both the ids and the
 * display names from one reader row. The list and lookup methods each open their own connection,
 * while the private GetSingle and the internal Save run on a connection and transaction the caller
 * supplies. Errors caught inside a method are logged through LogsDA and reported by the return
 * value instead of being thrown: null for reads, 0 for saves and -1 for a delete. GetGridList
 * turns an alert's type into filters on the samples the current user can see in the alert's
 * project.
 */
using System;
using System.Collections.Generic;
using Dalritro.MO.BO;
using System.Data.Common;
using System.Data;

namespace Dalritro.MO.DA
{
    /// <summary>
    /// Static data-access methods for alerts and for the lookup lists (entity types, batches,
    /// samples) used when defining an alert.
    /// </summary>
    public class AlertDA
    {
        #region "GetSingle"

        /// <summary>
        /// Opens a connection, loads the alert on it and disposes the connection when done; returns
        /// null if the row is missing or any step fails.
        /// </summary>
        public static Alert GetSingle(int alertID)
        {
            using (DbConnection conn = DBHelpers.GetConnection())
            {
                return GetSingle(alertID, conn);
            }
        }
        /// <summary>
        /// Runs on the caller's connection and optional transaction, and never disposes either of
        /// them. The joined project name is only a placeholder until the full project is loaded
        /// below.
        /// </summary>
        private static Alert GetSingle(int alertID, DbConnection conn, DbTransaction trans = null)
        {
            Alert alert = null;

            try
            {
                // The project is an INNER JOIN, so an alert whose projectid matches no project is
                // not returned. Sample, batch and entity type are LEFT OUTER JOINs, so a missing
                // row there only leaves that name empty.
                string sql = "SELECT alerts.*, projects.projectname, entitytypes.name AS entitytypename, batches.name AS entityname, samples.samplenumber FROM alerts INNER JOIN projects ON alerts.projectid = projects.ID LEFT OUTER JOIN samples ON alerts.sampleid = samples.ID LEFT OUTER JOIN batches ON alerts.entityid = batches.ID LEFT OUTER JOIN entitytypes ON alerts.entitytypeid = entitytypes.ID WHERE alerts.ID=@ID";
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql, trans))
                {
                    DBHelpers.AddParameterWithValue(cmd, "@ID", alertID, DbType.String);
                    using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                    {
                        // Only the first row is used; ID is the key, so at most one should match.
                        if (rdr.Read()) alert = Fill(rdr);
                        rdr.Close();
                    }

                    // The reader is already closed, which frees the connection for this second
                    // query. The full project then replaces the stub that Fill built from the
                    // joined columns.
                    if (alert != null) alert.Project = ProjectDA.GetSingle(alert.ProjectID, conn);
                }
            }
            catch (Exception ex)
            {
                // A failure in either query, including the project load, discards the whole alert.
                LogsDA.WriteErrorLog(ex, "AlertDA.GetSingle(id)");
                alert = null;
            }

            return alert;
        }

        #endregion "GetSingle"

        #region "Get List"

        /// <summary>
        /// Returns every alert ordered by name, or null if anything fails; an empty table gives an
        /// empty list, not null.
        /// </summary>
        public static AlertList GetList()
        {
            AlertList list = new AlertList();

            try
            {
                string sql = "SELECT alerts.*, projects.projectname, entitytypes.name AS entitytypename, batches.name AS entityname, samples.samplenumber FROM alerts INNER JOIN projects ON alerts.projectid = projects.ID LEFT OUTER JOIN samples ON alerts.sampleid = samples.ID LEFT OUTER JOIN batches ON alerts.entityid = batches.ID LEFT OUTER JOIN entitytypes ON alerts.entitytypeid = entitytypes.ID ORDER BY alerts.name";
                using (DbConnection conn = DBHelpers.GetConnection())
                {
                    using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql, null))
                    {
                        using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                        {
                            while (rdr.Read()) list.Add(Fill(rdr));
                            rdr.Close();
                        }

                        // Runs after the reader is closed, so this pass only touches the in-memory
                        // list.
                        foreach (Alert alert in list)
                        {
                            // Alerts with no fixed date are relative to a sample date. The label
                            // names which date field they use, and only this method sets it. A
                            // DateFieldID that matches neither case leaves the label unset.
                            if (!alert.Date.HasValue)
                            {
                                switch (alert.DateFieldID)
                                {
                                    case AlertDateField.AddedDateTime: alert.DateFieldDisplayName = "Introduction date"; break;
                                    case AlertDateField.FrozenDate: alert.DateFieldDisplayName = "Frozen date"; break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "AlertDA.GetList()");
                list = null;
            }

            return list;
        }

        #endregion "Get List"

        #region "Fill"

        /// <summary>
        /// Maps the current reader row to an Alert. It also sets the ID and name on the Project,
        /// EntityType and Entity objects hanging off the new Alert, so those objects must already
        /// exist. Otherwise the catch logs the error and the method returns null.
        /// </summary>
        private static Alert Fill(DbDataReader rdr)
        {
            Alert alert = new Alert();

            try
            {
                // Each numeric read passes 0 as the fallback argument. Zero ids are what Save
                // later sends through DBNullIfZero.
                alert.ID = DBHelpers.ToInt32(rdr, "ID", 0);
                alert.Name = DBHelpers.ToString(rdr, "name");

                // type, datefieldid and intervalid are read as bytes and cast straight to their
                // enums, so a stored value with no enum member is kept as an unnamed enum value.
                alert.Type = (AlertType)DBHelpers.ToByte(rdr, "type", 0);

                alert.ProjectID = DBHelpers.ToInt32(rdr, "projectid", 0);
                alert.Project.ID = alert.ProjectID;
                alert.Project.Name = DBHelpers.ToString(rdr, "projectname");

                alert.EntityTypeID = DBHelpers.ToInt32(rdr, "entitytypeid", 0);
                alert.EntityType.ID = alert.EntityTypeID;
                alert.EntityType.Name = DBHelpers.ToString(rdr, "entitytypename");

                alert.EntityID = DBHelpers.ToInt32(rdr, "entityid", 0);
                alert.Entity.ID = alert.EntityID;
                alert.Entity.Name = DBHelpers.ToString(rdr, "entityname");

                alert.SampleID = DBHelpers.ToInt32(rdr, "sampleid", 0);

                alert.DateFieldID = (AlertDateField)DBHelpers.ToByte(rdr, "datefieldid", 0);
                // alertdate is nullable. A null date marks an alert that follows a sample date
                // field, as used in GetList.
                alert.Date = DBHelpers.ToNullableDateTime(rdr, "alertdate");
                alert.IntervalType = (AlertIntervalType)DBHelpers.ToByte(rdr, "intervalid", 0);
                alert.Intervals = DBHelpers.ToInt32(rdr, "intervals", 0);
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "AlertDA.Fill()");
                alert = null;
            }

            return alert;
        }

        #endregion "Fill"

        #region "Save"

        /// <summary>
        /// Wraps the internal Save in its own connection and transaction. A result above 0 commits;
        /// anything else rolls back and returns 0, so callers can treat 0 as nothing saved. Errors
        /// opening the connection or transaction are not caught here.
        /// </summary>
        public static int Save(Alert alert)
        {
            int result = 0;

            using (DbConnection conn = DBHelpers.GetConnection())
            {
                using (DbTransaction trans = conn.BeginTransaction())
                {
                    result = Save(alert, conn, trans);

                    // A failure inside the inner Save is already logged there and comes back as 0,
                    // so this branch only has to roll back.
                    if (result > 0)
                    {
                        try
                        {
                            trans.Commit();
                        }
                        catch (Exception ex)
                        {
                            // If Commit throws, the rollback and a 0 result keep the return value
                            // consistent with the database state.
                            trans.Rollback();
                            result = 0;
                            LogsDA.WriteErrorLog(ex, "AlertDA.Save.Commit()");
                        }
                    }
                    else
                    {
                        trans.Rollback();
                        result = 0;
                    }
                }
            }

            return result;
        }
        /// <summary>
        /// Writes on the caller's connection and transaction and never commits or rolls back, so
        /// the caller decides the outcome. Returns the value from DBHelpers.ExecuteCmd, or 0 after
        /// logging an error.
        /// </summary>
        internal static int Save(Alert alert, DbConnection conn, DbTransaction trans)
        {
            int result = 0;

            try
            {
                //Build query
                string sql = "INSERT INTO alerts (name,type,projectid,entitytypeid,entityid,sampleid,datefieldid,alertdate,intervalid,intervals) VALUES (@Name,@Type,@PID,@ETID,@EID,@SID,@DateField,@Date,@IntType,@Intervals);";
                // The statement depends on Importing and ID. An importing alert is inserted with
                // its own ID, for example ID 12 goes in as row 12. Otherwise an ID above 0, such
                // as 12, becomes an UPDATE ... WHERE ID=12, and an ID of 0 becomes a plain INSERT
                // that lets the database assign the key.
                if (alert.Importing)
                {
                    sql = "INSERT INTO alerts (ID,name,type,projectid,entitytypeid,entityid,sampleid,datefieldid,alertdate,intervalid,intervals) VALUES (@ID,@Name,@Type,@PID,@ETID,@EID,@SID,@DateField,@Date,@IntType,@Intervals);";
                }
                else
                {
                    if (alert.ID > 0) //modified
                    {
                        sql = "UPDATE alerts SET name=@Name,type=@Type,projectid=@PID,entitytypeid=@ETID,entityid=@EID,sampleid=@SID,datefieldid=@DateField,alertdate=@Date,intervalid=@IntType,intervals=@Intervals WHERE ID=@ID;";
                    }
                }

                // @ID is added for all three statements, although the plain INSERT does not
                // reference it.
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql, trans))
                {
                    //Add command parameters
                    DBHelpers.AddParameterWithValue(cmd, "@ID", alert.ID, DbType.Int32);
                    DBHelpers.AddParameterWithValue(cmd, "@Name", alert.Name, DbType.String);
                    DBHelpers.AddParameterWithValue(cmd, "@Type", alert.Type, DbType.Byte);
                    DBHelpers.AddParameterWithValue(cmd, "@PID", alert.ProjectID, DbType.Int32);
                    // Entity type, entity and sample ids go through DBNullIfZero, so an alert with
                    // no entity type, entity or sample keeps 0 in memory but is stored through
                    // that helper's conversion.
                    DBHelpers.AddParameterWithValue(cmd, "@ETID", DBHelpers.DBNullIfZero(alert.EntityTypeID), DbType.String);
                    DBHelpers.AddParameterWithValue(cmd, "@EID", DBHelpers.DBNullIfZero(alert.EntityID), DbType.String);
                    DBHelpers.AddParameterWithValue(cmd, "@SID", DBHelpers.DBNullIfZero(alert.SampleID), DbType.Int32);
                    DBHelpers.AddParameterWithValue(cmd, "@DateField", alert.DateFieldID, DbType.Byte);

                    // A missing date is written as DBNull, matching the nullable read in Fill.
                    if (alert.Date.HasValue) { DBHelpers.AddParameterWithValue(cmd, "@Date", alert.Date.Value, DbType.DateTime); }
                    else { DBHelpers.AddParameterWithValue(cmd, "@Date", DBNull.Value, DbType.DateTime); }

                    DBHelpers.AddParameterWithValue(cmd, "@IntType", alert.IntervalType, DbType.Byte);
                    DBHelpers.AddParameterWithValue(cmd, "@Intervals", alert.Intervals, DbType.Int32);

                    //Finalize
                    result = DBHelpers.ExecuteCmd(cmd);
                }
            }
            catch (Exception ex)
            {
                // Any build or execute error yields 0, which makes the public Save roll back.
                LogsDA.WriteErrorLog(ex, "AlertDA.Save(alert)");
                result = 0;
            }

            return result;
        }

        #endregion "Save"

        #region "Delete"

        /// <summary>
        /// Returns the value from ExecuteCmd. An exception returns -1, so callers can tell an error
        /// apart from a delete that matched no row.
        /// </summary>
        public static int Delete(int alertID)
        {
            int result = 0;

            try
            {
                //Build query
                string sql = "DELETE FROM alerts WHERE ID=@ID";

                using (DbConnection conn = DBHelpers.GetConnection())
                {
                    using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql, null))
                    {
                        //Add command parameters
                        DBHelpers.AddParameterWithValue(cmd, "@ID", alertID, DbType.String);

                        //Finalize
                        result = DBHelpers.ExecuteCmd(cmd);
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "AlertDA.Delete(id)");
                result = -1;
            }

            return result;
        }

        #endregion "Delete"

		#region "Entities"

        /// <summary>
        /// Loads all entity types ordered by ID. Returns null on error and an empty list when the
        /// table is empty.
        /// </summary>
        public static AlertEntityTypeList GetEntityTypes()
		{
            AlertEntityTypeList list = new AlertEntityTypeList();

            try
            {
                string sql = "SELECT ID, name FROM entitytypes ORDER BY ID;";
                using (DbConnection conn = DBHelpers.GetConnection())
                {
                    using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql, null))
                    {
                        using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                        {
                            while (rdr.Read())
                            {
                                AlertEntityType et = new AlertEntityType();
                                // IDs are read as bytes, while Fill reads entitytypeid as an
                                // Int32.
                                et.ID = DBHelpers.ToByte(rdr, "ID", 0);
                                et.Name = DBHelpers.ToString(rdr, "name");

                                list.Add(et);
                            }

                            rdr.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "AlertDA.GetEntityTypes()");
                list = null;
            }

            return list;
		}
        /// <summary>
        /// Entities here are rows of the batches table, the same table Fill joins for entityname.
        /// Only batches in the given project and of the given entity type are returned, ordered by
        /// name.
        /// </summary>
        public static AlertEntityList GetEntities(int projectID, int entityTypeID)
        {
            AlertEntityList list = new AlertEntityList();

            try
            {
                string sql = "SELECT ID, name FROM batches WHERE (projectid=@ProjectID AND entitytypeid=@TypeID) ORDER BY batches.name;";
                using (DbConnection conn = DBHelpers.GetConnection())
                {
                    using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql, null))
                    {
                        DBHelpers.AddParameterWithValue(cmd, "@ProjectID", projectID, DbType.Int32);
                        DBHelpers.AddParameterWithValue(cmd, "@TypeID", entityTypeID, DbType.Int32);
                        using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                        {
                            while (rdr.Read())
                            {
                                AlertEntity et = new AlertEntity();
                                et.ID = DBHelpers.ToInt32(rdr, "ID", 0);
                                et.Name = DBHelpers.ToString(rdr, "name");

                                list.Add(et);
                            }

                            rdr.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "AlertDA.GetEntities(projectID, entityTypeID)");
                list = null;
            }

            return list;
        }
        /// <summary>
        /// Returns only sample IDs for one batch, ordered by ID. No other sample fields are filled.
        /// </summary>
        public static SampleList GetSamples(int batchID)
        {
            SampleList list = new SampleList();

            try
            {
                string sql = "SELECT ID FROM samples WHERE (batchid=@BatchID) ORDER BY ID";
                using (DbConnection conn = DBHelpers.GetConnection())
                {
                    using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql, null))
                    {
                        DBHelpers.AddParameterWithValue(cmd, "@BatchID", batchID, DbType.String);
                        using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                        {
                            while (rdr.Read())
                            {
                                Sample item = new Sample();
                                item.ID = DBHelpers.ToInt32(rdr, "ID", 0);

                                list.Add(item);
                            }

                            rdr.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "AlertDA.GetSamples(batchID)");
                list = null;
            }

            return list;
        }

        #endregion "Entities"

        #region "GetGridList"

        /// <summary>
        /// Builds the grid of samples an alert covers. The rows are limited to the alert's project
        /// and to projects the current user is linked to through projectusers. Returns null on
        /// error.
        /// </summary>
        public static AlertSampleViewList GetGridList(Alert alert)
        {
            AlertSampleViewList list = new AlertSampleViewList();

            try
            {
                //Get the samples
                string sql = "SELECT samples.ID AS sampleid, samples.samplenumber, samples.addeddatetime, samples.frozendatetime, entitytypes.name AS entitytypename, batches.ID AS batchid, batches.name AS entityname, users.username AS ownername, locations.longlocation AS fulllocation, samples.sublocation FROM projectusers INNER JOIN projects ON projectusers.projectid = projects.ID INNER JOIN batches ON projects.ID = batches.projectid INNER JOIN entitytypes ON batches.entitytypeid = entitytypes.ID INNER JOIN samples ON batches.ID = samples.batchid INNER JOIN users ON batches.ownerid = users.ID INNER JOIN locations ON samples.locationid = locations.ID WHERE (projectusers.userid = @UserID) AND (batches.projectid = @ProjectID) ";
                // All the joins in the base query are INNER JOINs, so a sample whose batch has no
                // matching owner, or whose location is missing, does not appear.
                using (DbConnection conn = DBHelpers.GetConnection())
                {
                    using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql, null))
                    {
                        // Parameters are bound before the SQL text is finished; only their names
                        // have to match the clauses appended below.
                        DBHelpers.AddParameterWithValue(cmd, "@UserID", Config.CurrentUser.ID, DbType.Int32);
                        DBHelpers.AddParameterWithValue(cmd, "@ProjectID", alert.ProjectID, DbType.Int32);
                 
                        // Unless disposed samples are included by configuration, only rows with
                        // samples.status=0 are kept.
                        if (!Config.AlertsIncludeDisposed) sql += "AND (samples.status=0) ";

                        // EntityType alerts narrow to one entity type and Entity alerts narrow to
                        // one batch. Any other alert type adds no filter and covers every visible
                        // sample in the project.
                        switch (alert.Type)
                        {
                            case AlertType.EntityType:
                                sql += "AND (batches.entitytypeid=@EntityTypeID) ";
                                DBHelpers.AddParameterWithValue(cmd, "@EntityTypeID", alert.EntityTypeID, DbType.Int32);
                                break;
                            case AlertType.Entity:
                                sql += "AND (batchid=@EntityID) ";
                                DBHelpers.AddParameterWithValue(cmd, "@EntityID", alert.EntityID, DbType.Int32);
                                break;
                        }

                        // Sorts by entity type name, then batch name, then sample ID, so one
                        // batch's samples appear together.
                        sql += "ORDER BY entitytypes.name, batches.name, samples.ID;";

                        // The command was created with the base text; appending to the local
                        // string does not change it, so the final text must be assigned here
                        // before executing.
                        cmd.CommandText = sql;

                        using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                        {
                            while (rdr.Read())
                            {
                                AlertSampleView item = new AlertSampleView();
                                item.SampleID = DBHelpers.ToInt32(rdr, "sampleid", 0);
                                item.EntityTypeName = DBHelpers.ToString(rdr, "entitytypename");
                                item.EntityName = DBHelpers.ToString(rdr, "entityname");
                                item.OwnerName = DBHelpers.ToString(rdr, "ownername");

                                // Location and sublocation are joined for display; for example
                                // "Freezer A" with sublocation "Rack 2" becomes "Freezer A / Rack
                                // 2". An empty sublocation leaves just the location.
                                item.FullLocation = DBHelpers.ToString(rdr, "fulllocation"); string sl = DBHelpers.ToString(rdr, "sublocation");
                                if (!string.IsNullOrEmpty(sl)) item.FullLocation += " / " + sl;

                                item.SampleNumber = DBHelpers.ToString(rdr, "samplenumber");
                                item.AddedDateTime = DBHelpers.ToDateTime(rdr, "addeddatetime");
                                item.FrozenDateTime = DBHelpers.ToNullableDateTime(rdr, "frozendatetime");

                                // Dates are shown as day-month-year with dashes. A sample with no
                                // frozen date leaves FrozenDateTimeText unset.
                                item.AddedDateTimeText = item.AddedDateTime.ToString("dd-MM-yyyy");
                                if (item.FrozenDateTime.HasValue) { item.FrozenDateTimeText = item.FrozenDateTime.Value.ToString("dd-MM-yyyy"); }

                                list.Add(item);
                            }

                            rdr.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "AlertDA.GetGridList(alert)");
                list = null;
            }

            return list;
        }

        #endregion "GetGridList"
    }
}
