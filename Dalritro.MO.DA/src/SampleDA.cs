/*
 * Reads and writes sample rows, joining each sample to its location, batch, entity type, project
 * and owner so one row holds everything Fill needs to build a Sample. Public methods open their
 * own connection, and for writes a transaction, then hand it to internal or private overloads so
 * several steps share one connection and commit or roll back together. Every method catches its
 * own exceptions, logs them through LogsDA and returns null, zero or an unchanged object instead;
 * Dispose is the only one that also rethrows. Successful adds and updates raise the static
 * SampleAddedEvent and SampleUpdatedEvent, and history for each changed sample is written through
 * HistoryDA inside the same transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Dalritro.MO.BO;

namespace Dalritro.MO.DA
{
    public class SampleDA
    {
        #region Fill Event
        /// <summary>
        /// Raised once per inserted sample and once per updated sample while the transaction is
        /// still open, so listeners run before the commit and a later rollback does not call them
        /// back.
        /// </summary>
        public static event SampleAddedEventHandler SampleAddedEvent;
        public static event SampleUpdatedEventHandler SampleUpdatedEvent;

        #endregion

        #region Single

        /// <summary>
        /// Shared SELECT and joins used by every query that ends in Fill; callers append their own
        /// WHERE clause. The column aliases (batchid, typeid, type_name, owner_id and so on) are
        /// the names Fill reads, so renaming one here breaks Fill. Because the joins are INNER, a
        /// sample whose batch lacks a matching location, entity type, project or owner row is not
        /// returned.
        /// </summary>
        private const string SELECT_BASE_SQL =
            "SELECT samples.*, locations.name,locations.longlocation, batches.ID AS batchid, " +
            "batches.name AS batch_name, batches.concentrationunit, entitytypes.ID AS typeid, entitytypes.name AS type_name, " +
            "entitytypes.displaycolor, batches.projectid, projects.projectname, " +
            "users.ID AS owner_id, users.username AS owner_name " +
            "FROM samples INNER JOIN locations ON samples.locationid = locations.ID " +
            "INNER JOIN batches ON samples.batchid = batches.ID " +
            "INNER JOIN entitytypes ON batches.entitytypeid = entitytypes.ID " +
            "INNER JOIN projects ON batches.projectid = projects.ID " +
            "INNER JOIN users ON batches.ownerid = users.ID ";

        /// <summary>
        /// Opens a connection for a single lookup and disposes it after the private overload
        /// returns; returns null when no row matches or the read fails.
        /// </summary>
        public static Sample GetSingle(int id)
        {
            using (var conn = DBHelpers.GetConnection())
            {
                return GetSingle(id, conn);
            }
        }

        /// <summary>
        /// Reads at most one row; a second matching row would be ignored because only one Read is
        /// done.
        /// </summary>
        private static Sample GetSingle(int id, DbConnection conn)
        {
            Sample sample = null;
            try
            {
                string sql = SELECT_BASE_SQL + "WHERE samples.ID=@ID;";
                using (var cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
                {
                    DBHelpers.AddParameterWithValue(cmd, "@ID", id, DbType.String);
                    using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                    {
                        if (rdr.Read())
                            sample = Fill(rdr);

                        rdr.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one inside Fill, is logged and turned into a null result,
                // so callers cannot tell "not found" from "error".
                LogsDA.WriteErrorLog(ex, "SampleDA.GetSingle(id,conn)");

                sample = null;
            }

            return sample;
        }

        /// <summary>
        /// Looks a sample up by its sample number rather than its database ID, with the same
        /// null-on-missing-or-error rule as the ID lookup.
        /// </summary>
        public static Sample GetSingle(string number)
        {
            using (var conn = DBHelpers.GetConnection())
            {
                return GetSingle(number, conn);
            }
        }

        /// <summary>
        /// When several samples share a number, only the first row returned is filled, and without
        /// an ORDER BY that row is whatever the database returns first.
        /// </summary>
        private static Sample GetSingle(string number, DbConnection conn)
        {
            Sample sample = null;
            try
            {
                string sql = SELECT_BASE_SQL + "WHERE samples.samplenumber=@NumberLink";
                using (var cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
                {
                    DBHelpers.AddParameterWithValue(cmd, "@NumberLink", number, DbType.String);
                    using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                    {
                        if (rdr.Read())
                            sample = Fill(rdr);

                        rdr.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "SampleDA.GetSingle(number,conn)");
                sample = null;
            }

            return sample;
        }

        /// <summary>
        /// Public entry point, which includes sub-locations by default, while the internal overload
        /// defaults to the exact location only.
        /// </summary>
        public static SampleList GetSamplesByLocation(Location location, bool includeSubLocs = true)
        {
            using (var conn = DBHelpers.GetConnection())
            {
                return GetSamplesByLocation(location, conn, null, includeSubLocs);
            }
        }

        /// <summary>
        /// Returns samples stored directly in the location and, when includeSubLocs is set, in
        /// every location beneath it, ordered by sample ID. It takes an optional transaction so it
        /// can run inside a caller's write. Returns null on failure and an empty list when nothing
        /// matches.
        /// </summary>
        internal static SampleList GetSamplesByLocation(Location location, DbConnection conn, DbTransaction trans = null, bool includeSubLocs = false)
        {
            SampleList sampleList = new SampleList();
            try
            {
                string sql = SELECT_BASE_SQL + "WHERE (samples.locationid = @LocationID) ";
                // Sub-locations are matched by the path prefix in longlocation rather than by
                // walking parent IDs.
                if (includeSubLocs)
                    sql += "OR (longlocation LIKE @FullPath) ";

                sql += "ORDER BY samples.ID;";
                using (var cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql, trans))
                {
                    DBHelpers.AddParameterWithValue(cmd, "@LocationID", location.ID, DbType.String);
                    // Bound even when the OR clause is left out. The " /" separator keeps siblings
                    // with a shared prefix apart: for FullPath "Freezer1" the pattern "Freezer1
                    // /%" matches "Freezer1 /Rack2" but not "Freezer10 /Rack2".
                    DBHelpers.AddParameterWithValue(cmd, "@FullPath", location.FullPath + " /%", DbType.String);
                    using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                    {
                        while (rdr.Read())
                            sampleList.Add(Fill(rdr));

                        rdr.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "SampleDA.GetSamplesByLocation(loc,conn)");
                sampleList = null;
            }

            // The flags and joined sample numbers are only built for a non-empty list, because
            // SetListProperties trims two characters and would fail on an empty string.
            if (sampleList != null && sampleList.Count > 0)
                SetListProperties(sampleList);

            return sampleList;
        }

        /// <summary>
        /// Builds the list for a box grid. It always includes sub-locations and adds display fields
        /// that the base SELECT lacks. Unlike the other list readers it does not call
        /// SetListProperties, so the list-level flags and SampleNumbers stay unset.
        /// </summary>
        internal static SampleList GetBoxGridViewSamples(Location location, DbConnection conn)
        {
            SampleList sampleList = new SampleList();
            try
            {
                // The self-joins on batches are LEFT OUTER so batches without a host or construct
                // still return their samples, with null names for those columns. The columns also
                // cover everything Fill reads.
                var sql = "SELECT samples.*, entitytypes.ID AS typeid, entitytypes.name AS type_name, " +
                          "batches.ID AS batchid, batches.name AS batch_name, batches.cele_outcrosscount, " +
                          "batch_gs_construct.name AS gs_construct_name, batch_gs_host.name AS gs_host_name, " +
                          "entitytypes.displaycolor, locations.name,locations.longlocation, batches.projectid, projects.projectname, " +
                          "users.ID AS owner_id, users.username AS owner_name, batches.concentrationunit " +
                          "FROM samples INNER JOIN locations ON samples.locationid = locations.ID " +
                          "INNER JOIN batches ON samples.batchid = batches.ID " +
                          "INNER JOIN entitytypes ON batches.entitytypeid = entitytypes.ID " +
                          "INNER JOIN projects ON batches.projectid = projects.ID " +
                          "INNER JOIN users ON batches.ownerid = users.ID " +
                          "LEFT OUTER JOIN batches AS batch_gs_host ON batches.gs_hostid = batch_gs_host.ID " +
                          "LEFT OUTER JOIN batches AS batch_gs_construct ON batches.gs_constructid = batch_gs_construct.ID " +
                          "WHERE (samples.locationid = @LocationID) OR (locations.longlocation LIKE @FullPath);";
                using (var cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
                {
                    DBHelpers.AddParameterWithValue(cmd, "@LocationID", location.ID, DbType.String);
                    DBHelpers.AddParameterWithValue(cmd, "@FullPath", location.FullPath + " /%", DbType.String);
                    using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                    {
                        while (rdr.Read())
                        {
                            // If Fill returns null for a row, the property assignments that follow
                            // throw and the catch turns the whole result into null instead of
                            // skipping the row.
                            Sample sample = Fill(rdr);
                            sample.EntityTypeName = DBHelpers.ToString(rdr, "type_name", null);
                            sample.GSConstructEntityName = DBHelpers.ToString(rdr, "gs_construct_name", null);
                            sample.GSHostEntityName = DBHelpers.ToString(rdr, "gs_host_name", null);
                            sample.WormOutXCount = DBHelpers.ToInt32(rdr, "cele_outcrosscount", 0);
                            sample.ProjectName = DBHelpers.ToString(rdr, "projectname", null);
                            sample.OwnerName = DBHelpers.ToString(rdr, "owner_name", null);
                            sampleList.Add(sample);
                        }

                        rdr.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "SampleDA.GetBoxGridViewSamples(loc,conn)");
                sampleList = null;
            }

            return sampleList;
        }
        #endregion

        #region Multiple

        public static SampleList GetDetailedList(List<int> sampleIDs)
        {
            using (var conn = DBHelpers.GetConnection())
            {
                return GetDetailedList(sampleIDs, conn);
            }
        }

        /// <summary>
        /// Runs one query per id on the same connection, in the order of sampleIDs. An id that is
        /// not found is left out.
        /// </summary>
        private static SampleList GetDetailedList(List<int> sampleIDs, DbConnection conn)
        {
            SampleList sampleList = new SampleList();
            foreach (int id in sampleIDs)
            {
                Sample sample = GetSingle(id, conn);
                if (sample != null)
                    sampleList.Add(sample);
            }

            // Sets the list-level flags and joined number text only when at least one ID was
            // found, for the same empty-string reason as in GetSamplesByLocation.
            if (sampleList.Count > 0)
                SetListProperties(sampleList);

            return sampleList;
        }

        /// <summary>
        /// Loads many samples with a single IN query. The lockEdit argument is passed on but is not
        /// read by the overload.
        /// </summary>
        public static SampleList GetList(List<int> sampleIDs, bool lockEdit = false)
        {
            using (var conn = DBHelpers.GetConnection())
            {
                return GetList(sampleIDs, conn, null, lockEdit);
            }
        }

        /// <summary>
        /// Rows come back in database order, not in the order of sampleIDs, because the query has
        /// no ORDER BY. Returns null on failure.
        /// </summary>
        private static SampleList GetList(List<int> sampleIDs, DbConnection conn, DbTransaction trans = null, bool lockEdit = false)
        {
            SampleList sampleList = new SampleList();
            try
            {
                // Builds one parameter name per ID, so the IDs are bound as parameters rather than
                // written into the SQL: IDs 5 and 9 give "@5,@9,", trimmed to "@5,@9".
                string idCollection = "";
                foreach (int id in sampleIDs)
                    idCollection += "@" + id + ",";

                // With an empty sampleIDs the string is empty, Substring is given length -1 and
                // throws, and the catch logs the exception and returns null.
                idCollection = idCollection.Substring(0, idCollection.Length - 1);
                string sql = SELECT_BASE_SQL + "WHERE samples.ID IN (" + idCollection + ")";
                using (var cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql, trans))
                {
                    // Each ID is bound under the parameter name built from that same ID, so the
                    // names and values line up one to one.
                    foreach (int id in sampleIDs)
                        DBHelpers.AddParameterWithValue(cmd, "@" + id, id, DbType.String);

                    using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                    {
                        while (rdr.Read())
                        {
                            var sample = Fill(rdr);
                            sampleList.Add(sample);
                        }

                        rdr.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "SampleDA.GetList(ids)");

                sampleList = null;
            }

            if (sampleList != null && sampleList.Count > 0)
                SetListProperties(sampleList);

            return sampleList;
        }

        /// <summary>
        /// Opens its own connection and reads every sample row in ID order, filling only the ID of
        /// each new Sample. Returns null on failure.
        /// </summary>
        public static SampleList GetImportValidationList()
        {
            SampleList sampleList = new SampleList();
            try
            {
                const string sql = "SELECT ID, projectid, samplenumber, externalref " +
                                   "FROM samples ORDER BY ID;";
                using (DbConnection conn = DBHelpers.GetConnection())
                using (var cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
                using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                {
                    while (rdr.Read())
                    {
                        Sample sample = new Sample();
                        sample.ID = DBHelpers.ToInt32(rdr, "ID", 0);
                        sampleList.Add(sample);
                    }

                    rdr.Close();
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "SampleDA.GetImportValidationList()");
                sampleList = null;
            }

            return sampleList;
        }

        /// <summary>
        /// Precondition: samples is non-empty. Any disposed, edit-locked or audit-locked member
        /// sets the matching list flag; the flags are only set to true here, never cleared.
        /// </summary>
        private static void SetListProperties(SampleList samples)
        {
            foreach (Sample sample in samples)
            {
                if (sample.Status == SampleStatus.Disposed)
                    samples.ContainsDisposed = true;

                if (sample.LockStatus == SampleLockStatus.LockedEdit)
                    samples.ContainsLockedEdit = true;

                if (sample.LockStatus == SampleLockStatus.LockedAudit)
                    samples.ContainsLockedAudit = true;

                // String concatenation treats a null SampleNumbers as empty, and each number is
                // followed by ", ". Numbers "A1" and "A2" give "A1, A2, ".
                samples.SampleNumbers = samples.SampleNumbers + sample.Number + ", ";
            }
            // Removes the trailing ", ", so "A1, A2, " becomes "A1, A2". This relies on the loop
            // having run at least once.
            samples.SampleNumbers = samples.SampleNumbers.Substring(0, samples.SampleNumbers.Length - 2);
        }
        #endregion

        #region GridList

        /// <summary>
        /// Opens a connection and returns display rows for one batch's samples; null on failure.
        /// </summary>
        public static SampleDisplayList GetGridList(int batchID, SampleGridListFilter filter)
        {
            using (var conn = DBHelpers.GetConnection())
            {
                return GetGridList(batchID, filter, conn);
            }
        }

        /// <summary>
        /// Builds a lightweight SampleDisplayItem for each sample row instead of a full Sample,
        /// reading only the columns the grid shows.
        /// </summary>
        internal static SampleDisplayList GetGridList(int batchID, SampleGridListFilter filter, DbConnection conn)
        {
            SampleDisplayList gridList = new SampleDisplayList();
            try
            {
                string sql =
                    "SELECT samples.ID,samples.status,samples.samplenumber,samples.frozendatetime,samples.concentration," +
                    "samples.locationid,locations.longlocation,samples.sublocation FROM samples " +
                    "INNER JOIN locations ON samples.locationid = locations.ID " +
                    "WHERE (samples.batchid = @BatchID) ";

                // @Status is always bound. With the All filter it is not referenced in the SQL, so
                // the Active default has no effect.
                SampleStatus status = SampleStatus.Active;
                if (filter != SampleGridListFilter.All)
                {
                    sql += " AND (status=@Status) ";
                    if (filter == SampleGridListFilter.Active)
                        status = SampleStatus.Active;
                    else if (filter == SampleGridListFilter.Disposed)
                        status = SampleStatus.Disposed;    
                }

                // Rows are grouped by location ID and then sorted by sample number within each
                // location.
                sql += "ORDER BY locations.ID, samples.samplenumber;";
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
                {
                    DBHelpers.AddParameterWithValue(cmd, "@Status", status, DbType.Byte);
                    DBHelpers.AddParameterWithValue(cmd, "@BatchID", batchID, DbType.String);
                    using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                    {
                        while (rdr.Read())
                        {
                            SampleDisplayItem item = new SampleDisplayItem();
                            item.SampleID = DBHelpers.ToInt32(rdr, "ID", 0);

                            // The frozen date is formatted as day-month-year text and left unset
                            // when the column is null.
                            var frozenDateTime = DBHelpers.ToNullableDateTime(rdr, "frozendatetime");
                            if (frozenDateTime != null)
                                item.FrozenDate = frozenDateTime.Value.ToString("dd-MM-yyyy");

                            // A null, zero or negative concentration leaves the display text
                            // unset, so the grid shows a blank rather than 0.
                            var concentration = DBHelpers.ToNullableDecimal(rdr, "concentration");
                            if (concentration != null && concentration > 0)
                                item.Concentration = concentration.Value.ToString("G");

                            // Both hyperlinks share one Location built from the row, so the
                            // location and sub-location cells point at the same place.
                            var loc = new Location(DBHelpers.ToInt32(rdr, "locationid", 0), DBHelpers.ToString(rdr, "longlocation", null));
                            item.Location = new Hyperlink(HyperlinkActionType.GotoLocation, loc.FullPathNoRoot, loc);
                            item.SubLocation = new Hyperlink(HyperlinkActionType.GotoSublocation, DBHelpers.ToString(rdr, "sublocation", null), loc);
                            // A null status reads as 0 and is cast to SampleStatus as is.
                            item.Status = (SampleStatus)DBHelpers.ToByte(rdr, "status", 0);
                            gridList.Add(item);
                        }

                        rdr.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "SampleDA.GetGridList()");
                gridList = null;
            }

            return gridList;
        }
        #endregion

        #region GStock Samples
        /// <summary>
        /// Opens a connection and returns display rows for the samples under a construct batch's
        /// child batches; null on failure.
        /// </summary>
        public static GStockSampleDisplayList GetGStockSamplesGridList(int batchID, SampleGridListFilter filter)
        {
            using (var conn = DBHelpers.GetConnection())
            {
                return GetGStockSamplesGridList(batchID, filter, conn);
            }
        }

        /// <summary>
        /// Produces at least one row for every child batch of the construct given by batchID, even
        /// one without samples.
        /// </summary>
        internal static GStockSampleDisplayList GetGStockSamplesGridList(int batchID, SampleGridListFilter filter, DbConnection conn)
        {
            GStockSampleDisplayList gridList = new GStockSampleDisplayList();
            try
            {
                //For Gs sample grid we need ALL children from Gs, reaadless of if Gs has samples or not. So start our query at the construct batches table
                string sql =
                    "SELECT samples.ID, batch_host.ID AS hostid, batch_host.name AS hostname, samples.status AS samplestatus, " +
                    "samples.samplenumber, samples.frozendatetime, locations.longlocation, samples.sublocation, samples.locationid, batches_gs.id AS batch_gs_id, batches_gs.name AS batch_gs_name, batches_gs.trivialname AS batch_gs_trivname " +
                    "FROM batches AS batch_construct INNER JOIN batches AS batches_gs ON batch_construct.ID = batches_gs.gs_constructid LEFT OUTER JOIN samples " +
                    "INNER JOIN locations ON samples.locationid = locations.ID ON batches_gs.ID = samples.batchid INNER JOIN batches AS batch_host " +
                    "ON batches_gs.gs_hostid = batch_host.ID WHERE (batch_construct.ID = @BatchID) ";

                // As in GetGridList, @Status is always bound and only matters when a filter other
                // than All adds the clause below.
                SampleStatus status = SampleStatus.Active;
                if (filter != SampleGridListFilter.All)
                {
                    // "IS NULL" keeps the rows of child batches that have no samples, whose joined
                    // sample columns are null; without it the status filter would drop them.
                    sql += " AND (samples.status=@Status OR samples.status IS NULL) ";
                    if (filter == SampleGridListFilter.Active)
                        status = SampleStatus.Active;
                    else if (filter == SampleGridListFilter.Disposed)
                        status = SampleStatus.Disposed;
                }

                // Sorted by host name first so each host's entities are grouped, and then by
                // sample number.
                sql += "ORDER BY hostname, samples.samplenumber;";
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
                {
                    DBHelpers.AddParameterWithValue(cmd, "@Status", status, DbType.Byte);
                    DBHelpers.AddParameterWithValue(cmd, "@BatchID", batchID, DbType.String);
                    using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                    {
                        while (rdr.Read())
                        {
                            GStockSampleDisplayItem item = new GStockSampleDisplayItem();

                            item.SampleID = DBHelpers.ToInt32(rdr, "ID", 0);
                            // EntityID comes from the child batch, not from the sample, so it is
                            // set even on rows without a sample.
                            item.EntityID = DBHelpers.ToInt32(rdr, "batch_gs_id", 0);

                            item.EcoliHostName = new Hyperlink(HyperlinkActionType.OpenBatch, 
                                DBHelpers.ToString(rdr, "hostname", null), DBHelpers.ToInt32(rdr, "hostid", 0));

                            item.EntityName = DBHelpers.ToString(rdr, "batch_gs_name", null);
                            // A non-blank trivial name is added in brackets, for example "Name"
                            // with trivial name "abc" becomes "Name (abc)".
                            string trivname = DBHelpers.ToString(rdr, "batch_gs_trivname", null);
                            if (!string.IsNullOrWhiteSpace(trivname))
                                item.EntityName += " (" + trivname + ")";

                            // A null sample ID reads as 0, which marks a child batch with no
                            // samples. For those rows the date, location and status stay unset.
                            if (item.SampleID == 0)
                            {
                                item.NoSamples = true;
                            }
                            else
                            {
                                var frozenDateTime = DBHelpers.ToNullableDateTime(rdr, "frozendatetime");
                                if (frozenDateTime != null)
                                    item.FrozenDate = frozenDateTime.Value.ToString("dd-MM-yyyy");

                                var loc = new Location(DBHelpers.ToInt32(rdr, "locationid", 0), DBHelpers.ToString(rdr, "longlocation", null));

                                item.Location = new Hyperlink(HyperlinkActionType.GotoLocation, loc.FullPathNoRoot, loc);
                                item.SubLocation = new Hyperlink(HyperlinkActionType.GotoSublocation, DBHelpers.ToString(rdr, "sublocation", null), loc);
                                item.Status = (SampleStatus)DBHelpers.ToByte(rdr, "samplestatus", 0);
                            }
                            gridList.Add(item);
                        }

                        rdr.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "SampleDA.GetGStockSamplesGridList()");
                gridList = null;
            }

            return gridList;
        }
        #endregion

        #region Fill

        /// <summary>
        /// Maps one reader row, which must carry the aliases from SELECT_BASE_SQL or the grid
        /// query, onto a new Sample and its nested Entity, Location, Project and Owner objects.
        /// Returns null if any column read throws.
        /// </summary>
        internal static Sample Fill(DbDataReader rdr)
        {
            Sample sample = null;
            try
            {
                // The type is read first because the Sample constructor takes it, and the nested
                // Entity and EntityType objects it sets up are filled in below.
                var typeid = (EntityTypeID)DBHelpers.ToByte(rdr, "typeid", 0);
                sample = new Sample(typeid);
                sample.ID = DBHelpers.ToInt32(rdr, "ID", 0);
                sample.Status = (SampleStatus)DBHelpers.ToByte(rdr, "status", 0);

                sample.Entity.EntityType.ID = typeid;
                sample.Entity.EntityType.Name = DBHelpers.ToString(rdr, "type_name", null);

                // The batch is the sample's entity here, so the batch ID also becomes Entity.ID.
                sample.BatchID = DBHelpers.ToInt32(rdr, "batchid", 0);
                sample.Entity.ID = sample.BatchID;
                sample.Entity.EntityTypeID = typeid;
                sample.Entity.Name = DBHelpers.ToString(rdr, "batch_name", null);
                sample.Entity.SampleConcentrationUnit = DBHelpers.ToString(rdr, "concentrationunit", null);

                // "name" is locations.name from the join, because samples.* comes first and the
                // location name is the only other plain "name" column.
                sample.LocationID = DBHelpers.ToInt32(rdr, "locationid", 0);
                sample.Location.ID = sample.LocationID;
                sample.Location.Name = DBHelpers.ToString(rdr, "name", null);
                sample.Location.FullPath = DBHelpers.ToString(rdr, "longlocation", null);;

                sample.SubLocationXY = DBHelpers.ToString(rdr, "sublocation", null);

                // The project ID is copied to three places, so the sample, its entity and the
                // entity's Project object all agree.
                sample.ProjectID = DBHelpers.ToInt32(rdr, "projectid", 0);
                sample.Entity.ProjectID = sample.ProjectID;
                sample.Entity.Project.ID = sample.ProjectID;
                sample.Entity.Project.Name = DBHelpers.ToString(rdr, "projectname", null);

                sample.Entity.Owner.ID = DBHelpers.ToInt32(rdr, "owner_id", 0);
                sample.Entity.Owner.UserName = DBHelpers.ToString(rdr, "owner_name", null);

                // Lock status, lock time and lock user come straight from the row; a null
                // lockstatus reads as 0.
                sample.AddedDateTime = DBHelpers.ToDateTime(rdr, "addeddatetime");
                sample.LockStatus = (SampleLockStatus)DBHelpers.ToByte(rdr, "lockstatus", 0);
                sample.LockDateTime = DBHelpers.ToNullableDateTime(rdr, "lockdatetime");
                sample.LockUser = DBHelpers.ToString(rdr, "lockuser", null);
                sample.FrozenDateTime = DBHelpers.ToNullableDateTime(rdr, "frozendatetime"); 
                sample.Concentration = DBHelpers.ToNullableDecimal(rdr, "concentration");

                // The Old values are read from the same columns, so right after loading they equal
                // FrozenDateTime and Concentration.
                sample.OldFrozenDateTime = DBHelpers.ToNullableDateTime(rdr, "frozendatetime");
                sample.OldConcentration = DBHelpers.ToNullableDecimal(rdr, "concentration");

                // The stored integer is taken as a packed 32-bit ARGB value; a null column gives
                // 0, which is a fully transparent colour.
                int dispColor = DBHelpers.ToInt32(rdr, "displaycolor", 0);
                sample.DisplayColor = System.Drawing.Color.FromArgb(dispColor);
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "SampleDA.Fill()");
                sample = null;
            }

            return sample;
        }

        #endregion

        #region Add/Update

        /// <summary>
        /// Inserts all samples in one transaction and returns how many were added. The transaction
        /// is committed only when at least one insert succeeded and is rolled back otherwise, so a
        /// partial failure that throws inside the internal Add undoes the whole batch.
        /// </summary>
        public static int Add(SampleList samples, HistoryItem batchHistoryItem)
        {
            int newCount = 0;
            try
            {
                using (DbConnection conn = DBHelpers.GetConnection())
                using (DbTransaction trans = conn.BeginTransaction())
                {
                    newCount = Add(samples, batchHistoryItem, conn, trans);
                    // The internal Add returns 0 when it catches an exception, and that 0 sends
                    // control to the rollback branch.
                    if (newCount > 0)
                    {
                        try
                        {
                            trans.Commit();
                        }
                        catch (Exception ex)
                        {
                            trans.Rollback();
                            newCount = 0;
                            LogsDA.WriteErrorLog(ex, "SampleDA.Add.Commit()");
                        }
                    }
                    else
                    {
                        trans.Rollback();
                        newCount = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "SampleDA.Add(samples, qty)");
                newCount = 0;
            }

            return newCount;
        }

        /// <summary>
        /// Inserts each sample, sets its number, writes its history, then writes the batch history
        /// item once for the whole list. It must run on the given connection and transaction so
        /// that everything can be rolled back together.
        /// </summary>
        internal static int Add(SampleList samples, HistoryItem batchHistoryItem, DbConnection conn, DbTransaction trans)
        {
            int newCount = 0;
            try
            {
                // The samplenumber column is not part of the insert; it is filled by a second
                // statement once the new row's ID is known.
                const string sql = "INSERT INTO samples (batchid,locationid,sublocation,frozendatetime,concentration" +
                                   ",status,addeddatetime) VALUES (@BID,@LID,@SL,@FDT,@CON" +
                                   ",@STA,@ADT)";
                using (var cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql, trans))
                {
                    foreach (Sample o in samples)
                    {
                        // One command object is reused for every sample, so the INSERT text must
                        // be restored here because the UPDATE below replaces it.
                        cmd.CommandText = sql;
                        cmd.Parameters.Clear();
                        DBHelpers.AddParameterWithValue(cmd, "@BID", o.Entity.ID, DbType.Int32);
                        DBHelpers.AddParameterWithValue(cmd, "@LID", o.Location.ID, DbType.Int32);
                        DBHelpers.AddParameterWithValue(cmd, "@SL", DBHelpers.DBNullIfNullOrEmpty(o.SubLocationXY), DbType.String);
                        DBHelpers.AddParameterWithValue(cmd, "@FDT", DBHelpers.DBNullIfNull(o.FrozenDateTime), DbType.DateTime);
                        DBHelpers.AddParameterWithValue(cmd, "@CON", DBHelpers.DBNullIfNull(o.Concentration), DbType.Decimal);
                        DBHelpers.AddParameterWithValue(cmd, "@STA", o.Status, DbType.Byte);
                        DBHelpers.AddParameterWithValue(cmd, "@ADT", o.AddedDateTime, DbType.DateTime);

                        int result = DBHelpers.ExecuteCmd(cmd);
                        if (result == 1)
                        {
                            // The generated ID is read straight after the insert on the same
                            // command and transaction, before another statement runs.
                            o.ID = DBHelpers.GetInsertID(cmd, "samples");

                            //Set Expid/Form ID
                            cmd.CommandText = "UPDATE samples SET samplenumber=@FormID WHERE ID=@ID";
                            cmd.Parameters.Clear();
                            DBHelpers.AddParameterWithValue(cmd, "@FormID", o.Number, DbType.String);
                            DBHelpers.AddParameterWithValue(cmd, "@ID", o.ID, DbType.Int32);
                            DBHelpers.ExecuteCmd(cmd);

                            // Every history entry of the sample is stamped with the new ID and
                            // number before it is saved, since neither existed when the entries
                            // were created.
                            foreach (HistoryItem h in o.History)
                            {
                                h.ItemID = o.ID;
                                h.ItemName = o.Number;
                            }

                            // Each sample's history is saved only when its insert changed exactly
                            // one row; a sample whose insert affected no rows is skipped without
                            // any error.
                            HistoryDA.AddHistory(o.History, conn, trans);
                            newCount++;
                            // The batch history item gathers the number of each added sample and
                            // is written once, after the loop.
                            batchHistoryItem.AppendDetails(o.Number, true);
                            if (SampleAddedEvent != null)
                                SampleAddedEvent();
                        }
                    }
                }

                // This runs even when no sample was inserted; in that case the public Add rolls
                // the entry back together with the rest.
                HistoryDA.AddHistory(batchHistoryItem, conn, trans);
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "SampleDA.Add(samples,batch,conn,trans)");
                newCount = 0;
            }

            return newCount;
        }

        /// <summary>
        /// Writes only the frozen date and concentration of one sample and returns the affected row
        /// count, or 0 when it fails. History and the update event follow only when exactly one row
        /// changed.
        /// </summary>
        internal static int Update(Sample sample, DbConnection conn, DbTransaction trans)
        {
            int count = 0;
            try
            {
                const string sql = "UPDATE samples SET frozendatetime=@FDT, concentration=@CCT WHERE ID=@ID";
                using (var cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql, trans))
                {
                    cmd.CommandText = sql;
                    cmd.Parameters.Clear();
                    DBHelpers.AddParameterWithValue(cmd, "@ID", sample.ID, DbType.Int32);
                    DBHelpers.AddParameterWithValue(cmd, "@FDT", DBHelpers.DBNullIfNull(sample.FrozenDateTime), DbType.DateTime);
                    DBHelpers.AddParameterWithValue(cmd, "@CCT", DBHelpers.DBNullIfNull(sample.Concentration), DbType.Decimal);

                    int result = DBHelpers.ExecuteCmd(cmd);
                    if (result == 1)
                    {
                        HistoryDA.AddHistory(sample.History, conn, trans);
                        if (SampleUpdatedEvent != null)
                            SampleUpdatedEvent();
                    }

                    // The raw row count is returned, so the public Update can add the counts up
                    // across the list.
                    count = result;
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "SampleDA.Update(sample,conn,trans)");

                count = 0;
            }

            return count;
        }

        /// <summary>
        /// Updates every sample in one transaction and commits when the summed row count is above
        /// zero; when no row changed, the transaction is rolled back and 0 is returned.
        /// </summary>
        public static int Update(SampleList samples)
        {
            int updated = 0;
            try
            {
                using (DbConnection conn = DBHelpers.GetConnection())
                using (DbTransaction trans = conn.BeginTransaction())
                {
                    foreach (Sample sample in samples)
                    {
                        updated += Update(sample, conn, trans);
                    }

                    if (updated > 0)
                    {
                        try
                        {
                            trans.Commit();
                        }
                        catch (Exception ex)
                        {
                            trans.Rollback();
                            updated = 0;
                            LogsDA.WriteErrorLog(ex, "SampleDA.Update.Commit()");
                        }
                    }
                    else
                    {
                        trans.Rollback();
                        updated = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "SampleDA.Update(samples)");
                updated = 0;
            }

            return updated;
        }
        #endregion

        #region Lock
        /// <summary>
        /// Runs without a transaction on its own connection. Errors are logged and swallowed, so
        /// the caller can only see failure through sample.LockStatus staying unchanged.
        /// </summary>
        public static void SetLockStatus(Sample sample, SampleLockStatus newStatus)
        {
            using (DbConnection conn = DBHelpers.GetConnection())
            {
                SetLockStatus(sample, newStatus, conn);
            }
        }

        /// <summary>
        /// Applies the lock to each sample and then commits. Because the internal call swallows its
        /// own errors, the commit happens even when some samples were not updated.
        /// </summary>
        public static void SetLockStatus(SampleList samples, SampleLockStatus newStatus)
        {
            using (DbConnection conn = DBHelpers.GetConnection())
            using (DbTransaction trans = conn.BeginTransaction())
            {
                foreach (Sample sample in samples)
                    SetLockStatus(sample, newStatus, conn, trans);

                try
                {
                    trans.Commit();
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    LogsDA.WriteErrorLog(ex, "SampleDA.SetLockStatus.Commit()");
                }
            }
        }

        /// <summary>
        /// Changes the lock columns of one row. Unlocking clears the lock time and user to NULL,
        /// and any other status stamps the local current time and the current user's name.
        /// </summary>
        internal static void SetLockStatus(Sample sample, SampleLockStatus newStatus, DbConnection conn, DbTransaction trans = null)
        {
            try
            {
                const string sql = "UPDATE samples SET lockstatus=@ST, lockdatetime=@DT, lockuser=@USR WHERE ID=@ID";
                using (var cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql, trans))
                {

                    DBHelpers.AddParameterWithValue(cmd, "@ID", sample.ID, DbType.Int32);
                    DBHelpers.AddParameterWithValue(cmd, "@ST", newStatus, DbType.Byte);
                    if (newStatus == SampleLockStatus.Unlocked)
                    {
                        DBHelpers.AddParameterWithValue(cmd, "@DT", DBNull.Value, DbType.String);
                        DBHelpers.AddParameterWithValue(cmd, "@USR", DBNull.Value, DbType.String);
                    }
                    else
                    {
                        DBHelpers.AddParameterWithValue(cmd, "@DT", DateTime.Now, DbType.DateTime);
                        DBHelpers.AddParameterWithValue(cmd, "@USR", Config.CurrentUser.UserName, DbType.String);
                    }
                    int result = DBHelpers.ExecuteCmd(cmd);
                    // The in-memory lock status only changes when the database row was actually
                    // updated, so the object and the row stay in step.
                    if (result == 1)
                        sample.LockStatus = newStatus;
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "SampleDA.SetLockStatus(sample,newStatus,conn,trans)");
            }
        }

        /// <summary>
        /// Opens a connection and reads the IDs of rows whose lockstatus is above zero, in ID
        /// order. Returns an empty string when none match and null on failure.
        /// </summary>
        public static string GetLockedIDString()
        {
            string ids = String.Empty;
            try
            {
                const string sql = "SELECT ID FROM samples WHERE (lockstatus > 0) ORDER BY ID";
                using (DbConnection conn = DBHelpers.GetConnection())
                using (var cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
                using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                {
                    while (rdr.Read())
                        ids += DBHelpers.ToInt32(rdr, "ID", 0);

                    rdr.Close();
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "SampleDA.GetLockedIDString()");
                ids = null;
            }

            return ids;
        }
        
        #endregion

        #region Move/Dispose

        /// <summary>
        /// Moves every sample to one location in a single transaction. subLocs is matched to
        /// samples by position and is only read when the target is a box, in which case it must
        /// hold at least samples.Count entries.
        /// </summary>
        public static int Move(SampleList samples, Location moveToLocation, SubLocationList subLocs)
        {
            int count = 0;
            try
            {
                using (DbConnection conn = DBHelpers.GetConnection())
                using (DbTransaction trans = conn.BeginTransaction())
                {
                    const string sql = "UPDATE samples SET locationid=@LocID, sublocation=@SubLoc WHERE ID=@SampleID";
                    using (var cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql, trans))
                    {
                        for (int i = 0; i < samples.Count; i++)
                        {
                            cmd.Parameters.Clear();
                            DBHelpers.AddParameterWithValue(cmd, "@LocID", moveToLocation.ID, DbType.Int32);
                            DBHelpers.AddParameterWithValue(cmd, "@SampleID", samples[i].ID, DbType.Int32);
                            string subLocXy = null;
                            // A sub-location is only kept for box targets; for any other location
                            // type the column is set to NULL.
                            if (moveToLocation.Type.ID == LocationTypeID.Box)
                                subLocXy = subLocs[i].XY;

                            DBHelpers.AddParameterWithValue(cmd, "@SubLoc", DBHelpers.DBNullIfNullOrEmpty(subLocXy), DbType.String);

                            int result = DBHelpers.ExecuteCmd(cmd);
                            // A sample's history is saved only when its row was actually moved.
                            if (result == 1)
                                HistoryDA.AddHistory(samples[i].History, conn, trans);
                        }
                    }

                    try
                    {
                        trans.Commit();
                        // After a successful commit the whole list count is returned, not the
                        // number of rows that changed; it stays 0 if the commit fails.
                        count = samples.Count;
                    }
                    catch (Exception ex)
                    {
                        trans.Rollback();
                        LogsDA.WriteErrorLog(ex, "SampleDA.Move.Commit()");
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "SampleDA.Move(samples,subLocs,fullLocation)");
                count = 0;
            }

            return count;
        }

        /// <summary>
        /// Marks each sample as disposed, moves it to the disposed location, clears its
        /// sub-location and unlocks it, all in one transaction.
        /// </summary>
        public static SampleUpdateResult Dispose(SampleList samples)
        {
            SampleUpdateResult result = new SampleUpdateResult();
            try
            {
                using (DbConnection conn = DBHelpers.GetConnection())
                using (DbTransaction trans = conn.BeginTransaction())
                {
                    const string sql = "UPDATE samples SET status=@Disposed, locationid=@DisposedLocID, sublocation=NULL " +
                                       "WHERE ID=@SampleID";
                    using (var cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql, trans))
                    {
                        // The disposed location is looked up once, inside the same transaction,
                        // and reused for every sample.
                        Location disposeLoc = LocationDA.GetDisposedLocation(conn, trans);
                        foreach (Sample sample in samples)
                        {
                            cmd.Parameters.Clear();
                            DBHelpers.AddParameterWithValue(cmd, "@Disposed", SampleStatus.Disposed, DbType.Byte);
                            DBHelpers.AddParameterWithValue(cmd, "@SampleID", sample.ID, DbType.Int32);
                            DBHelpers.AddParameterWithValue(cmd, "@DisposedLocID", disposeLoc.ID, DbType.Int32);
                            int rowsUpdated = DBHelpers.ExecuteCmd(cmd);

                            result.SuccessCount++;
                            if (rowsUpdated == 1)
                                HistoryDA.AddHistory(sample.History, conn, trans);

                            // Unlocking runs on the same transaction, so a failed commit also
                            // undoes the unlock in the database; sample.LockStatus, however, has
                            // already been set in memory.
                            SetLockStatus(sample, SampleLockStatus.Unlocked, conn, trans);
                        }
                    }

                    try
                    {
                        trans.Commit();
                    }
                    catch (Exception ex)
                    {
                        trans.Rollback();
                        // When the commit fails, the result is reset so the caller sees no
                        // successes, even though SuccessCount was counted during the loop.
                        result.SuccessCount = 0;
                        result.Success = false;
                        LogsDA.WriteErrorLog(ex, "SampleDA.Dispose.Commit()");
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "SampleDA.Dispose(samples)");
                result = new SampleUpdateResult{ Success = false};
                // Unlike the other write methods, this one rethrows after logging, so the caller
                // gets the exception and the new result object is never returned.
                throw;
            }

            return result;
        }

        #endregion
    }
}
