/*
 * Reads and writes audits, their audit locations and their per-sample audit results through
 * DBHelpers, returning business objects from Dalritro.MO.BO. Loading an audit reads the audit row
 * first, then its locations, then each location's results, all on one connection. Fill and
 * FillDetail turn reader rows into objects. Saving goes through the internal Save, which inserts
 * or updates the audit and, for new or imported audits, inserts locations, results and optional
 * sample locks inside the caller's transaction. The public entry points own the connection and
 * transaction and decide from the returned count whether to commit. Most errors are caught, logged
 * through LogsDA and turned into null, 0 or -1.
 */
using System;
using System.Data;
using Dalritro.MO.BO;

namespace Dalritro.MO.DA
{
    /// <summary>
    /// All members are static and hold no state; connections and transactions are passed between
    /// methods explicitly.
    /// </summary>
    public class AuditDA
    {
        /// <summary>
        /// Returns the audit with the given ID together with its locations and each location's
        /// results, or null when no row matches or any step throws.
        /// </summary>
        public static Audit GetSingle(int auditID)
        {
            Audit item = null;

            try
            {
                using (var conn = DBHelpers.GetConnection())
                {                    
                    String strSql = "SELECT * FROM audits WHERE audits.ID=@AuditID";

                    using (var cmd = DBHelpers.GetCommand(conn, CommandType.Text, strSql))
                    {
                        DBHelpers.AddParameterWithValue(cmd, "@AuditID", auditID);

                        // The reader is closed before the follow-up queries reuse conn, so no
                        // reader is still active on the connection when the next command runs.
                        using (var rdr = DBHelpers.GetDataReader(cmd, true))
                        {
                            if (rdr.Read())
                                item = Fill(rdr);

                            rdr.Close();
                        }
                    } // end using sqlcmd

                    // Locations and details are loaded only when the audit row was found. Each
                    // location's results come from the private GetDetails, which also sets
                    // item.HasExceptions when any result carries an exception.
                    if (item != null)
                    {
                        item.Locations = GetLocations(item, conn);

                        foreach (var loc in item.Locations)
                        { loc.AuditDetails = GetDetails(item, loc, conn); }
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure, including one while loading locations or details, discards the
                // partly built audit, so callers see null.
                LogsDA.WriteErrorLog(e, "AuditDA.GetSingle(id)");
                item = null;
            }

            return item;
        }

        /// <summary>
        /// Returns audits with the given status, ordered by description. When topItemText is
        /// non-empty, a placeholder audit with ID 0 and that text as its description is placed
        /// first, ahead of the sorted rows.
        /// </summary>
        public static AuditList GetList(AuditStatus status, String topItemText = null)
        {
            AuditList list = new AuditList();

            try
            {
                if (!String.IsNullOrEmpty(topItemText))
                    list.Add(new Audit { ID = 0, Description = topItemText });

                using (var conn = DBHelpers.GetConnection())
                {
                    String strSql = "SELECT * " +
                            " FROM audits" +
                            " WHERE status=@Status" +
                            " ORDER BY description;";

                    using (var cmd = DBHelpers.GetCommand(conn, CommandType.Text, strSql))
                    {
                        // The enum is sent as DbType.Byte, matching Fill, which reads the status
                        // column back with ToByte.
                        DBHelpers.AddParameterWithValue(cmd, "@Status", status, DbType.Byte);

                        using (var rdr = DBHelpers.GetDataReader(cmd, true))
                        {
                            while (rdr.Read())
                                list.Add(Fill(rdr));

                            rdr.Close();
                        }
                    } // end using sqlcmd
                }
            }
            catch (Exception e)
            {
                LogsDA.WriteErrorLog(e, "AuditDA.GetList(status)");
                // On error the whole list, including any placeholder, is replaced by null.
                list = null;
            }

            return list;
        }

        /// <summary>
        /// Returns audits ordered by description. The inner join on audits.locationid leaves out
        /// any audit that has no matching row in locations.
        /// </summary>
        public static AuditList GetAll()
        {
            AuditList list = new AuditList();

            try
            {
                using (var conn = DBHelpers.GetConnection())
                {
                    String strSql = "SELECT audits.*, locations.location, locations.longlocation" +
                            " FROM audits" +
                            " INNER JOIN locations" +
                            " ON audits.locationid = locations.ID" +
                            " ORDER BY description;";

                    using (var cmd = DBHelpers.GetCommand(conn, CommandType.Text, strSql))
                    {
                        using (var rdr = DBHelpers.GetDataReader(cmd, true))
                        {
                            while (rdr.Read())
                                list.Add(Fill(rdr));

                            rdr.Close();
                        }
                    } // end using sqlcmd
                }
            }
            catch (Exception e)
            {
                LogsDA.WriteErrorLog(e, "AuditDA.GetAll()");
                // A failure returns null instead of a partial list.
                list = null;
            }

            return list;
        }

        /// <summary>
        /// Loads one audit's auditlocations rows on the caller's connection, sorted by
        /// longlocation, without a transaction. Returns null on error; the caller keeps conn open
        /// for the duration of the call.
        /// </summary>
        private static LocationList GetLocations(Audit audit, System.Data.Common.DbConnection conn)
        {
            LocationList list = new LocationList();

            try
            {
                String strSql = "SELECT * FROM auditlocations WHERE auditlocations.auditid=@AuditID ORDER BY longlocation;";

                using (var cmd = DBHelpers.GetCommand(conn, CommandType.Text, strSql))
                {
                    DBHelpers.AddParameterWithValue(cmd, "@AuditID", audit.ID);

                    using (var rdr = DBHelpers.GetDataReader(cmd, true))
                    {

                        while (rdr.Read())
                        {
                            // Each Location keeps a back reference to its audit and carries two
                            // IDs. AuditLocationID is the auditlocations row key, which results
                            // point to. ID is the location itself, which GetDetails filters by.
                            Location item = new Location();
                            item.Audit = audit;
                            item.AuditLocationID = DBHelpers.ToInt32(rdr, "ID", 0);
                            item.ID = DBHelpers.ToInt32(rdr, "locationid", 0);
                            item.FullPath = DBHelpers.ToString(rdr, "longlocation", null);
                            item.AuditDone = DBHelpers.ToBoolean(rdr, "done");

                            list.Add(item);
                        }

                        rdr.Close();
                    }
                } // end using sqlcmd
            }
            catch (Exception e)
            {
                LogsDA.WriteErrorLog(e, "AuditDA.GetLocations(audit,conn)");
                list = null;
            }

            return list;
        }

        /// <summary>
        /// Opens a connection just for this call and disposes of it when the private overload
        /// returns. Exceptions from opening the connection are not caught here.
        /// </summary>
        public static AuditDetailList GetDetails(Audit audit, Location location)
        {
            using (var conn = DBHelpers.GetConnection())
            {
                return GetDetails(audit, location, conn);
            }
        }

        /// <summary>
        /// Loads the results of one audit at one location. Projects inner-joined with samples sit
        /// on the right side of a LEFT OUTER JOIN. A result whose sample is missing, or whose
        /// sample has no project, therefore still appears, with null projectid, projectname and
        /// batchnumber.
        /// </summary>
        private static AuditDetailList GetDetails(Audit audit, Location location, System.Data.Common.DbConnection conn)
        {
            AuditDetailList list = new AuditDetailList();

            try
            {
                String strSql = "SELECT auditresults.*, samples.projectid, projects.projectname, samples.batchnumber" +
                        " FROM auditlocations" +
                        " INNER JOIN auditresults" +
                        " ON auditlocations.ID = auditresults.auditlocationid" +
                        " LEFT OUTER JOIN projects" +
                        " INNER JOIN samples" +
                        " ON projects.ID = samples.projectid" +
                        " ON auditresults.sampleid = samples.ID" +
                        " WHERE (auditlocations.auditid = @AID) AND (auditlocations.locationid = @LID)";

                using (var cmd = DBHelpers.GetCommand(conn, CommandType.Text, strSql))
                {
                    DBHelpers.AddParameterWithValue(cmd, "@AID", audit.ID);
                    // The location filter uses Location.ID, the location key, not AuditLocationID.
                    DBHelpers.AddParameterWithValue(cmd, "@LID", location.ID);

                    using (var rdr = DBHelpers.GetDataReader(cmd, true))
                    {
                        while (rdr.Read())
                        {
                            AuditDetail detail = FillDetail(rdr);

                            // This method only ever sets HasExceptions to true and never clears
                            // it.
                            if (detail.Exception != AuditException.None)
                                audit.HasExceptions = true;

                            list.Add(detail);
                        }

                        rdr.Close();
                    }
                } // end using sqlcmd
            }
            catch (Exception e)
            {
                LogsDA.WriteErrorLog(e, "AuditDA.GetDetails(audit,conn)");
                // On error null is returned, and any HasExceptions already set on the audit stays
                // set.
                list = null;
            }

            return list;
        }

        /// <summary>
        /// Looks up one result by audit location row and sample on a fresh connection, with no
        /// transaction.
        /// </summary>
        public static AuditDetail GetDetail(int auditLocationID, int sampleID)
        {
            using (var conn = DBHelpers.GetConnection())
            {
                return GetDetail(auditLocationID, sampleID, conn, null);
            }
        }

        /// <summary>
        /// Returns the auditresults row for the given auditlocations ID and sample ID, or null when
        /// none exists or on error. The optional trans lets the query run inside a caller's
        /// transaction, so it sees rows that transaction has written.
        /// </summary>
        internal static AuditDetail GetDetail(int auditLocationID, int sampleID, System.Data.Common.DbConnection conn, System.Data.Common.DbTransaction trans = null)
        {
            AuditDetail detail = null;

            try
            {
                // The RIGHT OUTER JOIN keeps the result row even when its sample, or the sample's
                // project, is absent; the sample and project columns are then null.
                String strSql = "SELECT auditresults.*, samples.projectid, projects.projectname, samples.batchnumber" +
                        " FROM projects" +
                        " INNER JOIN samples" +
                        " ON projects.ID = samples.projectid" +
                        " RIGHT OUTER JOIN auditresults" +
                        " ON samples.ID = auditresults.sampleid" +
                        " WHERE auditresults.auditlocationid=@ALID AND sampleid=@SID;";

                using (var cmd = DBHelpers.GetCommand(conn, CommandType.Text, strSql, trans))
                {
                    DBHelpers.AddParameterWithValue(cmd, "@ALID", auditLocationID);
                    DBHelpers.AddParameterWithValue(cmd, "@SID", sampleID);

                    using (var rdr = DBHelpers.GetDataReader(cmd, true))
                    {
                        if (rdr.Read())
                            detail = FillDetail(rdr);

                        rdr.Close();
                    }
                } // end using sqlcmd
            }
            catch (Exception e)
            {
                LogsDA.WriteErrorLog(e, "AuditDA.GetDetail(auditID,sampleID)");
                detail = null;
            }

            return detail;
        }

        /// <summary>
        /// Returns the auditlocations row ID for an audit and location. It returns 0 when no row
        /// matches and -1 when the query fails, so callers must treat both as no valid ID.
        /// </summary>
        public static Int32 GetAuditLocationID(Int32 auditID, Int32 locationID)
        {
            Int32 id = 0;

            try
            {
                String strSql = "SELECT ID FROM auditlocations WHERE auditid=@AID AND locationid=@LID;";

                using (var conn = DBHelpers.GetConnection())
                {
                    using (var cmd = DBHelpers.GetCommand(conn, CommandType.Text, strSql))
                    {
                        DBHelpers.AddParameterWithValue(cmd, "@AID", auditID);
                        DBHelpers.AddParameterWithValue(cmd, "@LID", locationID);

                        using (var rdr = DBHelpers.GetDataReader(cmd, true))
                        {
                            if (rdr.Read())
                                id = DBHelpers.ToInt32(rdr, "ID", 0);

                            rdr.Close();
                        }
                    } // end using sqlcmd
                }
            }
            catch (Exception e)
            {
                LogsDA.WriteErrorLog(e, "AuditDA.GetAuditLocationID(auditID,locationID)");
                id = -1;
            }

            return id;
        }

        /// <summary>
        /// Maps one audits row to an Audit. The defaults passed in are 0 for IDs and status and
        /// null for strings, and ClosedDateTime is read as nullable. Any read error is logged, and
        /// null is returned instead of a half-filled object.
        /// </summary>
        private static Audit Fill(System.Data.Common.DbDataReader rdr)
        {
            Audit o = new Audit();
            try
            {
                o.ID = DBHelpers.ToInt32(rdr, "ID", 0);
                o.Description = DBHelpers.ToString(rdr, "description", null);
                o.OpenedDateTime = DBHelpers.ToDateTime(rdr, "openeddatetime");
                // RootLocation is written in place, not replaced. Its ID and path come from the
                // audit row's own rootlocationid and rootlonglocation columns.
                o.RootLocation.ID = DBHelpers.ToInt32(rdr, "rootlocationid", 0);
                o.RootLocation.FullPath = DBHelpers.ToString(rdr, "rootlonglocation", null);
                o.IncludeSubLocations = DBHelpers.ToBoolean(rdr, "includesubs");
                o.LockSamples = DBHelpers.ToBoolean(rdr, "locksamples");
                o.ClosedDateTime = DBHelpers.ToNullableDateTime(rdr, "closeddatetime");
                // Status is stored as a byte and cast to AuditStatus, so a byte outside the enum's
                // members is kept as that raw value.
                o.Status = (AuditStatus)DBHelpers.ToByte(rdr, "status", 0);
            }
            catch (Exception e)
            {
                LogsDA.WriteErrorLog(e, "AuditDA.Fill()");
                o = null;
            }

            return o;
        }

        /// <summary>
        /// Maps one auditresults row, as produced by GetDetails or GetDetail, to an AuditDetail.
        /// Errors are handled as in Fill: logged, with null returned.
        /// </summary>
        private static AuditDetail FillDetail(System.Data.Common.DbDataReader rdr)
        {
            AuditDetail o = new AuditDetail();
            try
            {
                o.ID = DBHelpers.ToInt32(rdr, "ID", 0);
                o.AuditLocationID = DBHelpers.ToInt32(rdr, "auditlocationid", 0);
                o.Sample.ID = DBHelpers.ToInt32(rdr, "sampleid", 0);

                // A location ID of 0, the default for a null column, means no system location. In
                // that case neither SystemLocation nor SystemSublocation is assigned here.
                Int32 locID = DBHelpers.ToInt32(rdr, "systemlocationid", 0);
                if (locID > 0)
                {
                    o.SystemLocation = new Location(locID, DBHelpers.ToString(rdr, "systemlonglocation", null));
                    o.SystemSublocation = DBHelpers.ToString(rdr, "systemsublocation", null);
                }

                // The actual location follows the same rule. For example, actuallocationid 0
                // leaves ActualLocation unassigned, while 17 builds a Location with ID 17 and the
                // stored path.
                locID = DBHelpers.ToInt32(rdr, "actuallocationid", 0);
                if (locID > 0)
                {
                    o.ActualLocation = new Location(locID, DBHelpers.ToString(rdr, "actuallonglocation", null));
                }

                o.ScannedDateTime = DBHelpers.ToNullableDateTime(rdr, "scanneddatetime");
                // The scanner's name is read from the username column.
                o.ScannedUserName = DBHelpers.ToString(rdr, "username", null);
                o.Exception = (AuditException)DBHelpers.ToByte(rdr, "exception", 0);
                o.Status = (AuditDetailStatus)DBHelpers.ToByte(rdr, "status", 0);

            }
            catch (Exception e)
            {
                LogsDA.WriteErrorLog(e, "AuditDA.FillDetail()");
                o = null;
            }

            return o;
        }

        /// <summary>
        /// Saves an audit in its own transaction, committing only when the internal Save returns a
        /// positive value. That value is the row count for an update or the audit ID for an insert;
        /// 0 or -1 rolls back and 0 is returned. For example, a new audit given ID 42 returns 42,
        /// while an update whose ID matches no row returns 0 and nothing is written.
        /// </summary>
        public static Int32 Save(Audit audit)
        {
            Int32 rowsAffected = 0;

            using (var conn = DBHelpers.GetConnection())
            {
                // GetConnection and BeginTransaction are outside any try here, so errors from them
                // reach the caller.
                using (var trans = conn.BeginTransaction())
                {
                    rowsAffected = Save(audit, conn, trans);

                    if (rowsAffected > 0)
                    {
                        try
                        {
                            trans.Commit();
                        }
                        catch (Exception ex)
                        {
                            // A failed commit is rolled back and reported as 0, the same as a
                            // refused save.
                            trans.Rollback();
                            rowsAffected = 0;

                            LogsDA.WriteErrorLog(ex, "AuditDA.Save.Commit()");
                        }
                    }
                    else
                    {
                        trans.Rollback();
                        rowsAffected = 0;
                    }
                }
            }

            return rowsAffected;
        }

        /// <summary>
        /// Writes an audit inside a caller's connection and transaction and never commits or rolls
        /// back itself.
        /// </summary>
        internal static Int32 Save(Audit audit, System.Data.Common.DbConnection conn, System.Data.Common.DbTransaction trans)
        {
            Int32 rowsAffected = 0;

            try
            {
                // The default statement is a plain insert that lets the database assign ID. It is
                // used for non-imported audits whose ID is 0 or less.
                string strSql = "INSERT INTO audits (description, openeddatetime, rootlocationid, rootlonglocation, includesubs, locksamples, status)"
                        + " VALUES (@Desc, @OpenedDate, @RootLocID, @RootLong, @Subs, @Lock, @Status);";

                // Imported audits keep their existing ID, so this insert names the ID column
                // explicitly.
                if (audit.Importing)
                {
                    strSql = "INSERT INTO audits (ID, description, openeddatetime, rootlocationid, rootlonglocation, includesubs, locksamples, status)"
                        + " VALUES (@ID, @Desc, @OpenedDate, @RootLocID, @RootLong, @Subs, @Lock, @Status);";
                }
                else
                {
                    // Only the update writes closeddatetime; both inserts omit it.
                    if (audit.ID > 0)
                        strSql = "UPDATE audits SET description=@Desc,openeddatetime=@OpenedDate,rootlocationid=@RootLocID,rootlonglocation=@RootLong,includesubs=@Subs,locksamples=@Lock,closeddatetime=@ClosedDate,status=@Status"
                                + " WHERE ID=@ID;";
                }

                using (var cmd = DBHelpers.GetCommand(conn, CommandType.Text, strSql, trans))
                {

                    // Every parameter is added for each variant, although each statement
                    // references only some of them. For example, the plain insert does not
                    // reference @ID or @ClosedDate.
                    DBHelpers.AddParameterWithValue(cmd, "@ID", audit.ID, DbType.Int32);
                    DBHelpers.AddParameterWithValue(cmd, "@Desc", audit.Description);
                    DBHelpers.AddParameterWithValue(cmd, "@OpenedDate", audit.OpenedDateTime, DbType.DateTime);
                    DBHelpers.AddParameterWithValue(cmd, "@RootLocID", audit.RootLocation.ID, DbType.Int32);
                    DBHelpers.AddParameterWithValue(cmd, "@RootLong", audit.RootLocation.FullPath);
                    DBHelpers.AddParameterWithValue(cmd, "@Subs", audit.IncludeSubLocations, DbType.Boolean);
                    DBHelpers.AddParameterWithValue(cmd, "@Lock", audit.LockSamples, DbType.Boolean);
                    // DBNullIfNull turns a missing ClosedDateTime into a database null.
                    DBHelpers.AddParameterWithValue(cmd, "@ClosedDate", DBHelpers.DBNullIfNull(audit.ClosedDateTime), DbType.DateTime);
                    DBHelpers.AddParameterWithValue(cmd, "@Status", audit.Status, DbType.Byte);

                    rowsAffected = DBHelpers.ExecuteCmd(cmd, true);

                    // Child rows are written only after a successful insert, new or imported. An
                    // update changes the audit row alone, returns its row count and leaves
                    // locations and results as they are.
                    if ((audit.ID == 0 || audit.Importing) && rowsAffected > 0)
                    {
                        // For an import, audit.ID already holds the inserted key, so only new
                        // audits read back the generated one.
                        if (!audit.Importing)
                            audit.ID = DBHelpers.GetInsertID(cmd, "audits");

                        // From here the return value is the audit ID, not a row count; public Save
                        // relies on it being positive.
                        rowsAffected = audit.ID;

                        // Save Location list
                        foreach (Location loc in audit.Locations)
                        {                            
                            // The same command object is reused, so the old parameters are cleared
                            // before each location's set is added. Every location starts with done
                            // set to false.
                            cmd.CommandText = "INSERT INTO auditlocations (auditid, locationid, longlocation, done)"
                                    + " VALUES (@AuditID, @LocID, @LocPath, @Done)";

                            cmd.Parameters.Clear();

                            DBHelpers.AddParameterWithValue(cmd, "@AuditID", audit.ID, DbType.Int32);
                            DBHelpers.AddParameterWithValue(cmd, "@LocID", loc.ID, DbType.Int32);
                            DBHelpers.AddParameterWithValue(cmd, "@LocPath", loc.FullPath);
                            DBHelpers.AddParameterWithValue(cmd, "@Done", false, DbType.Boolean);

                            // A failed location insert returns -1 so the caller rolls back.
                            // Otherwise the audit ID stays as the returned value.
                            if (DBHelpers.ExecuteCmd(cmd, true) <= 0)
                                return -1;
                            // The generated auditlocations key is read right after this location's
                            // insert and becomes the AuditLocationID of each of its results.
                            Int32 auditLocID = DBHelpers.GetInsertID(cmd, "auditlocations");

                            // A location without a detail list gets only its auditlocations row.
                            if (loc.AuditDetails == null)
                                continue;

                            // Save detail list
                            foreach (AuditDetail detail in loc.AuditDetails)
                            {
                                // The detail object is changed in place, so the caller's
                                // AuditDetail keeps the new foreign key.
                                detail.AuditLocationID = auditLocID;
                                // A failed detail insert returns -1 so the caller rolls back.
                                if (InsertResult(detail, conn, trans) <= 0)
                                    return -1;

                                // Lock sample
                                if (audit.LockSamples)
                                    SampleDA.SetLockStatus(detail.Sample, SampleLockStatus.LockedAudit, conn, trans);
                            }
                        }

                    }
                } // end using sqlCmd
            }
            catch (Exception e)
            {
                LogsDA.WriteErrorLog(e, "AuditDA.Save(audit,conn,trans)");
                // Any exception yields -1, which public Save treats as failure and rolls back.
                rowsAffected = -1;
            }

            return rowsAffected;
        }

        /// <summary>
        /// Applies a batch of result changes and history items in one transaction. Details with ID
        /// 0 are inserted and the others updated, and the sum of their returned counts must equal
        /// the number of details for a commit. For example, three details where one update matches
        /// no row sum to 2, not 3, so everything, history included, is rolled back and 0 is
        /// returned. A -1 from a failed detail also lowers the sum. With an empty detail list the
        /// sum and count are both 0, so the history items alone are committed.
        /// </summary>
        public static Int32 SaveMobileTransactions(AuditDetailList auditDetails, HistoryItemList historyItems)
        {            
            Int32 rowsAffected = 0;

            try
            {
                using (var conn = DBHelpers.GetConnection())
                {
                    using (var trans = conn.BeginTransaction())
                    {
                        // Save details
                        foreach (AuditDetail detail in auditDetails)
                        {
                            if (detail.ID == 0)
                                rowsAffected += InsertResult(detail, conn, trans);
                            else
                                rowsAffected += UpdateResult(detail, conn, trans);
                        }

                        // Save history
                        HistoryDA.AddHistory(historyItems, conn, trans);

                        // Transactions
                        if (rowsAffected == auditDetails.Count)
                        {
                            try
                            {
                                trans.Commit();
                            }
                            catch (Exception ex)
                            {
                                trans.Rollback();
                                rowsAffected = 0;

                                LogsDA.WriteErrorLog(ex, "AuditDA.SaveMobileTransactions.Commit()");
                            }
                        }
                        else
                        {
                            // Rolling back also undoes the history written above.
                            trans.Rollback();
                            rowsAffected = 0;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogsDA.WriteErrorLog(e, "AuditDA.SaveMobileTransactions(auditDetails)");
                // Exceptions escaping the detail loop, the history call or the connection setup
                // return -1.
                rowsAffected = -1;
            }

            return rowsAffected;
        }

        /// <summary>
        /// Inserts one auditresults row and returns its row count, or -1 on error. AuditLocationID
        /// and Sample.ID are taken from the detail as they are, which is why Save sets
        /// AuditLocationID before calling this.
        /// </summary>
        internal static Int32 InsertResult(AuditDetail detail, System.Data.Common.DbConnection conn, System.Data.Common.DbTransaction trans)
        {
            Int32 rowsAffected = 0;

            try
            {
                string strSql = "INSERT INTO auditresults (auditlocationid,sampleid,samplenumber,systemlocationid,systemlonglocation,systemsublocation,actuallocationid,actuallonglocation,exception,status,scanneddatetime,username)"
                        + " VALUES (@AID, @SID, @SN, @SLID, @SLL, @SSL, @ALID, @ALL, @EX, @ST, @SDT, @UN)";

                using (var cmd = DBHelpers.GetCommand(conn, CommandType.Text, strSql, trans))
                {
                    DBHelpers.AddParameterWithValue(cmd, "@AID", detail.AuditLocationID, DbType.Int32);
                    DBHelpers.AddParameterWithValue(cmd, "@SID", detail.Sample.ID, DbType.Int32);
                    DBHelpers.AddParameterWithValue(cmd, "@SN", detail.Sample.Number);

                    // Without a system location, its ID, path and sublocation are all stored as
                    // null. With one, an empty sublocation is also stored as null.
                    if (detail.SystemLocation != null)
                    {
                        DBHelpers.AddParameterWithValue(cmd, "@SLID", detail.SystemLocation.ID, DbType.Int32);
                        DBHelpers.AddParameterWithValue(cmd, "@SLL", detail.SystemLocation.FullPath);
                        DBHelpers.AddParameterWithValue(cmd, "@SSL", DBHelpers.DBNullIfNullOrEmpty(detail.SystemSublocation));
                    }
                    else
                    {
                        DBHelpers.AddParameterWithValue(cmd, "@SLID", DBNull.Value, DbType.Int32);
                        DBHelpers.AddParameterWithValue(cmd, "@SLL", DBNull.Value);
                        DBHelpers.AddParameterWithValue(cmd, "@SSL", DBNull.Value);
                    }
                    if (detail.ActualLocation != null)
                    {
                        DBHelpers.AddParameterWithValue(cmd, "@ALID", detail.ActualLocation.ID, DbType.Int32);
                        DBHelpers.AddParameterWithValue(cmd, "@ALL", detail.ActualLocation.FullPath);
                    }
                    else
                    {
                        DBHelpers.AddParameterWithValue(cmd, "@ALID", DBNull.Value, DbType.Int32);
                        DBHelpers.AddParameterWithValue(cmd, "@ALL", DBNull.Value);
                    }
                    
                    DBHelpers.AddParameterWithValue(cmd, "@EX", detail.Exception, DbType.Byte);
                    DBHelpers.AddParameterWithValue(cmd, "@ST", detail.Status, DbType.Byte);

                    // A missing scan time is stored as null, and an empty or missing user name
                    // becomes null through DBNullIfNullOrEmpty.
                    if (detail.ScannedDateTime.HasValue)
                        DBHelpers.AddParameterWithValue(cmd, "@SDT", detail.ScannedDateTime, DbType.DateTime);
                    else
                        DBHelpers.AddParameterWithValue(cmd, "@SDT", DBNull.Value, DbType.DateTime);

                    DBHelpers.AddParameterWithValue(cmd, "@UN", DBHelpers.DBNullIfNullOrEmpty(detail.ScannedUserName));

                    rowsAffected = DBHelpers.ExecuteCmd(cmd, true);
                } // end using sqlCmd
            }
            catch (Exception e)
            {                
                LogsDA.WriteErrorLog(e, "AuditDA.InsertResult(detail,conn,trans)");
                rowsAffected = -1;
            }

            return rowsAffected;
        }

        /// <summary>
        /// Updates an existing result matched by ID and returns the row count: 0 when no row has
        /// that ID, or -1 on error. Only the actual location, scan time, user, exception and status
        /// change; sample and system location fields stay as inserted.
        /// </summary>
        private static Int32 UpdateResult(AuditDetail detail, System.Data.Common.DbConnection conn, System.Data.Common.DbTransaction trans)
        {
            Int32 rowsAffected = 0;

            try
            {
                string strSql = "UPDATE auditresults SET actuallocationid=@ALID,actuallonglocation=@ALL,scanneddatetime=@SDT,username=@UN,exception=@EX, status=@ST"
                        + " WHERE ID=@ID;";

                using (var cmd = DBHelpers.GetCommand(conn, CommandType.Text, strSql, trans))
                {
                    DBHelpers.AddParameterWithValue(cmd, "@ID", detail.ID, DbType.Int32);

                    if (detail.ActualLocation != null)
                    {
                        // An ActualLocation with ID 0 or an empty path is written as null, the
                        // same as having no ActualLocation.
                        DBHelpers.AddParameterWithValue(cmd, "@ALID", DBHelpers.DBNullIfZero(detail.ActualLocation.ID), DbType.Int32);
                        DBHelpers.AddParameterWithValue(cmd, "@ALL", DBHelpers.DBNullIfNullOrEmpty(detail.ActualLocation.FullPath));
                    }
                    else
                    {
                        DBHelpers.AddParameterWithValue(cmd, "@ALID", DBNull.Value, DbType.Int32);
                        DBHelpers.AddParameterWithValue(cmd, "@ALL", DBNull.Value);
                    }
                    
                    if (detail.ScannedDateTime.HasValue)
                        DBHelpers.AddParameterWithValue(cmd, "@SDT", detail.ScannedDateTime, DbType.DateTime);
                    else
                        DBHelpers.AddParameterWithValue(cmd, "@SDT", DBNull.Value);

                    DBHelpers.AddParameterWithValue(cmd, "@UN", DBHelpers.DBNullIfNullOrEmpty(detail.ScannedUserName), DbType.String);                    
                    DBHelpers.AddParameterWithValue(cmd, "@EX", detail.Exception, DbType.Byte);
                    DBHelpers.AddParameterWithValue(cmd, "@ST", detail.Status, DbType.Byte);

                    rowsAffected = DBHelpers.ExecuteCmd(cmd, true);
                } // end using sqlCmd
            }
            catch (Exception e)
            {
                LogsDA.WriteErrorLog(e, "AuditDA.UpdateResult(detail,conn,trans)");
                rowsAffected = -1;
            }

            return rowsAffected;
        }

        /// <summary>
        /// Writes the audit through the internal Save in its own transaction and commits whatever
        /// Save did, whatever its result; the public Save does not. The values that mark the audit
        /// closed, such as ClosedDateTime and Status, must already be set on the object. For an
        /// existing audit they reach the database through Save's update.
        /// </summary>
        public static Int32 Close(Audit audit)
        {
            Int32 rc = 0;

            try
            {
                using (var conn = DBHelpers.GetConnection())
                {
                    using (var trans = conn.BeginTransaction())
                    {
                        // rc is Save's result: the row count for an update, the new ID for an
                        // insert, or -1 on error.
                        rc = Save(audit, conn, trans);

                        try
                        {
                            trans.Commit();
                        }
                        catch (Exception ex)
                        {
                            // A failed commit is rolled back and logged, but rc keeps the value
                            // Save returned.
                            trans.Rollback();
                            LogsDA.WriteErrorLog(ex, "AuditDA.Close.Commit()");
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogsDA.WriteErrorLog(e, "AuditDA.Close(audit)");
                // -1 reports errors raised while opening the connection or starting the
                // transaction.
                rc = -1;
            }

            return rc;
        }

    }
}
