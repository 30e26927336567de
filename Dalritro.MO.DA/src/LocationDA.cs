/*
 * Reads and writes storage locations kept as a tree in the locations table, joined to
 * locationtypes so each row yields a Location that carries its type. The tree is stored twice: as
 * a parent ID and as a full path string whose segments are joined by " / ", and most tree queries
 * find descendants with a LIKE on that path plus " /%". Single reads can attach samples and a
 * computed grid of SubLocations. Writes go through Save, which picks Insert or Update, and Update
 * also rewrites the stored paths of all descendants. Duplicate and Move run their steps in one
 * transaction on a shared connection, and most methods log exceptions and return null, 0 or false
 * instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using Dynamite.Extensions;
using Dalritro.MO.BO;

namespace Dalritro.MO.DA
{
    /// <summary>
    /// All members are static; the one static field is written by Duplicate and its recursive
    /// helper and read back at the end of Duplicate.
    /// </summary>
    public class LocationDA
    {
        /// <summary>
        /// The query ends in a trailing space so callers can append a WHERE or ORDER BY clause
        /// directly. The joined type columns are aliased (typeid, typename,
        /// allowsamplestorage_type, typealias) so they stay distinct from the ID, name,
        /// allowsamplestorage and alias columns that locations.* may also return.
        /// </summary>
        private const string SELECT_SINGLE_BASE_SQL =
			"SELECT " +
				"locations.*, " +
                "locationtypes.ID AS typeid, locationtypes.name AS typename, locationtypes.allowsamplestorage AS allowsamplestorage_type, locationtypes.alias AS typealias, locationtypes.allowchildlocations " +
            "FROM locations INNER JOIN locationtypes ON locations.type = locationtypes.ID ";

        /// <summary>
        /// Same text as SELECT_SINGLE_BASE_SQL; the list methods append their own WHERE and ORDER
        /// BY clauses to it.
        /// </summary>
        private const string SELECT_LIST_BASE_SQL =
			"SELECT " +
				"locations.*, " +
                "locationtypes.ID AS typeid, locationtypes.name AS typename, locationtypes.allowsamplestorage AS allowsamplestorage_type, locationtypes.alias AS typealias, locationtypes.allowchildlocations " +
            "FROM locations INNER JOIN locationtypes ON locations.type = locationtypes.ID ";

        /// <summary>
        /// Collects every Location created during one Duplicate call, the renamed copy and all
        /// recursively copied children. Duplicate resets it at the start, DuplicateChildren appends
        /// to it, and Duplicate hands it back through its out parameter.
        /// </summary>
        private static LocationList DuplicatedLocations;

        #region GetSingle

		/// <summary>
		/// Retrieves a single Location.
		/// </summary>
		/// <param name="id">The Location ID.</param>
		public static Location GetSingle(int id)
		{
			// The connection lives only for this call and is disposed after the overload returns,
			// so the Location comes back with its samples and sublocations already loaded.
			using (DbConnection conn = DBHelpers.GetConnection(null))
			{
				return GetSingle(id, conn);
			}
        }

        /// <summary>
        /// Retrieves a single Location.
        /// </summary>
        /// <param name="id">The Location ID</param>
        /// <param name="conn">An existing active database connection to use</param>
        /// <returns>A Location Business Object</returns>
        internal static Location GetSingle(int id, DbConnection conn, DbTransaction trans = null)
        {
            Location loc = null;

			try
			{
				// Matches by primary key, so at most one row is read; when nothing matches, loc
				// stays null and the sample and grid loading below is skipped.
				string sql =
					SELECT_SINGLE_BASE_SQL +
					"WHERE locations.ID=@ID";

				using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql, trans))
				{
					DBHelpers.AddParameterWithValue(cmd, "@ID", id, DbType.Int32);
					using (DbDataReader rdr = DBHelpers.GetDataReader(cmd, true))
					{
						if (rdr.Read())
							loc = Fill(rdr);
						rdr.Close();
					}
				}

                if (loc != null)
                {
                    // Samples must be loaded before the grid is built, because GetSubLocations
                    // places each sample into the cell whose XY matches the sample's
                    // SubLocationXY.
                    loc.Samples = SampleDA.GetSamplesByLocation(loc, conn, trans);
                    // Only locations reporting sublocations get a grid; for all others
                    // SubLocations and AvailableSubLocations are left as the new Location set
                    // them.
                    if (loc.HasSubLocations)
                    {
                        loc.AvailableSubLocations = new SubLocationList();
                        loc.SubLocations = GetSubLocations(loc);
                        // A cell counts as available when no sample was placed in it. Example: a 2
                        // by 3 grid holding two matched samples yields 4 available cells. The lazy
                        // Where is consumed at once by the loop below.
                        IEnumerable<SubLocation> availableSLs = loc.SubLocations.Where(sl => sl.Sample == null);
                        foreach(SubLocation sl in availableSLs)
                            loc.AvailableSubLocations.Add(sl);
                    }

                }
			}
			catch (Exception ex)
			{
				// An error at any step, including sample loading, discards the partly filled
				// Location, so callers get null rather than a half-built object.
				LogsDA.WriteErrorLog(ex, "LocationDA.GetSingle(id)");
				loc = null;
			}

			return loc;
		}

        /// <summary>
        /// Retrieves the disposed location.
        /// </summary>
        public static Location GetDisposedLocation()
        {
            // Unlike GetSingle, this lookup attaches no samples or sublocations to the result.
            using (DbConnection conn = DBHelpers.GetConnection())
            {
                return GetDisposedLocation(conn);
            }
        }

        internal static Location GetDisposedLocation(DbConnection conn, DbTransaction trans = null)
        {
            Location loc = null;

			try
			{
				// Filters by type, not by ID, and reads only the first row; with no ORDER BY, if
				// several locations had the Disposed type, whichever row the database returns
				// first is used.
				string sql =
					SELECT_SINGLE_BASE_SQL +
					"WHERE locations.type=@Type";

				using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql, trans))
				{
					// The type is sent as a byte, the same width GetLocationInfo reads back from
					// the type column.
					DBHelpers.AddParameterWithValue(cmd, "@Type", LocationTypeID.Disposed, DbType.Byte);
					using (DbDataReader rdr = DBHelpers.GetDataReader(cmd, true))
					{
						if (rdr.Read())
							loc = Fill(rdr);
						rdr.Close();
					}
				}
			}
			catch (Exception ex)
			{
				LogsDA.WriteErrorLog(ex, "LocationDA.GetDisposedLocation()");
				loc = null;
			}

			return loc;
		}

        /// <summary>
        /// Retrieves the root location.
        /// </summary>
        public static Location GetRootLocation()
        {
            Location loc = null;

			try
			{
                // Same first-row lookup by type as GetDisposedLocation, but for the type constant
                // used here and on its own connection; no samples or sublocations are loaded.
                string sql =
                    SELECT_SINGLE_BASE_SQL +
					"WHERE locations.type=@Type";

                using (DbConnection conn = DBHelpers.GetConnection(null))
				{
                    using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
					{
						DBHelpers.AddParameterWithValue(cmd, "@Type", LocationTypeID.Dalritro, DbType.Byte);
						using (DbDataReader rdr = DBHelpers.GetDataReader(cmd, true))
						{
							if (rdr.Read())
								loc = Fill(rdr);
							rdr.Close();
						}
					}
				}
			}
			catch (Exception ex)
			{
				LogsDA.WriteErrorLog(ex, "LocationDA.GetRootLocation()");
				loc = null;
			}

			return loc;
		}

		#endregion GetSingle

		#region GetList

        /// <summary>
        /// Retrieves Locations
        /// </summary>
        public static LocationList GetList(string topItemText = null)
        {
            // Passes a fresh connection; the private overload also wraps it in a using block, so
            // it is closed when that overload finishes.
            using (DbConnection conn = DBHelpers.GetConnection())
            {
                return GetList(topItemText, conn);
            }
        }

		/// <summary>
		/// Retrieves Locations
		/// </summary>
		private static LocationList GetList(string topItemText = null, DbConnection conn = null)
		{
			LocationList locations = new LocationList();

			try
			{
				// An optional entry with ID 0 and only a name goes first. Example: topItemText
				// "None" puts Location { ID 0, Name "None" } ahead of every database row; it has
				// no type or path.
				if (!string.IsNullOrEmpty(topItemText))
					locations.Add(new Location { ID = 0, Name = topItemText });

                // Ordering by type, then parent, then name keeps all locations of one type
                // together, grouped by parent, with siblings in alphabetical order.
                string sql =
                    SELECT_LIST_BASE_SQL +
					"ORDER BY locations.type, parent, locations.name";

                // A missing connection is created here; either way the using block below disposes
                // the connection when the list has been read.
                if (conn == null)
                    conn = DBHelpers.GetConnection();
				using (conn)
				{
                    using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
					{
						using (DbDataReader rdr = DBHelpers.GetDataReader(cmd, true))
						{
							while (rdr.Read())
							{
								Location loc = Fill(rdr);
								// NameString is a running concatenation of each name followed by
								// its parent ID, with no separator, added to whatever NameString
								// held. Example: Freezer1 under parent 3, then Rack2 under parent
								// 5, appends "Freezer13Rack25".
								locations.NameString = locations.NameString + loc.Name + loc.ParentID.ToString();
								locations.Add(loc);
							}
							rdr.Close();
						}
					}
				}
			}
			catch (Exception ex)
			{
				LogsDA.WriteErrorLog(ex, "LocationDA.GetList()");
				// On failure the caller gets null rather than an empty or partial list, so a null
				// check is needed before use.
				locations = null;
			}

			return locations;
		}

        /// <summary>
        /// Retrieves a subset of Locations for the mobile application
        /// </summary>
        public static LocationList GetMobileList(DbConnection conn, BO.Mobile.UploadData uploadData)
        {
            LocationList locations = new LocationList();

            try
            {
                // Without a wildcard the LIKE matches the root's exact path, unless the path
                // itself holds % or _. Example: root "Site / Lab" with sub-locations returns "Site
                // / Lab" and "Site / Lab / Freezer1" but not "Site / Lab2", since the sub-path
                // pattern needs the " /" separator.
                string sql =
                    SELECT_LIST_BASE_SQL +
                    "WHERE (longlocation LIKE @FullPath) ";

                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
                {
                    if (uploadData.IncludeSubLocations)
                    {
                        // The OR clause has to be appended before the ORDER BY below, so the order
                        // of these CommandText edits matters.
                        cmd.CommandText += "OR (longlocation LIKE @SubPath) ";
                        DBHelpers.AddParameterWithValue(cmd, "@FullPath", uploadData.RootLocation.FullPath, DbType.String);
                        // The sub-path pattern adds " /%" to the root path so only real
                        // descendants match, not siblings whose names merely begin with the same
                        // text.
                        DBHelpers.AddParameterWithValue(cmd, "@SubPath", uploadData.RootLocation.FullPath + " /%", DbType.String);
                    }
                    else
                        DBHelpers.AddParameterWithValue(cmd, "@FullPath", uploadData.RootLocation.FullPath, DbType.String);

                    // Appended last so the ORDER BY follows every WHERE condition; the ordering is
                    // the same as in GetList.
                    cmd.CommandText += "ORDER BY locations.type, parent, locations.name;";
                    using (DbDataReader rdr = DBHelpers.GetDataReader(cmd, true))
                    {
                        while (rdr.Read())
                        {
                            Location loc = Fill(rdr);
                            locations.NameString = locations.NameString + loc.Name + loc.ParentID.ToString();
                            locations.Add(loc);
                        }
                        rdr.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "LocationDA.GetMobileList(conn,all,subLocs)");
                // As in GetList, a failure returns null and discards any rows already read.
                locations = null;
            }

            return locations;
        }

        /// <summary>
        /// Retrieves children for a specified parent
        /// </summary>
        public static LocationList GetChildren(Location parentLoc, bool includeSubLocs = false)
        {
            // Runs without a transaction; DuplicateChildren calls the private overload with its
            // own connection and transaction.
            using (DbConnection conn = DBHelpers.GetConnection())
            {
                return GetChildren(parentLoc, conn, null, includeSubLocs);
            }
        }

		/// <summary>
		/// Retrieves children for a specified parent
		/// </summary>
		/// <param name="parentLoc">The parent Location.</param>
        /// <param name="conn">An existing active database connection to use</param>
        /// <param name="includeSubLocs">If true, all SubLocations are included.</param>
		/// <returns>A LocationList of child Locations.</returns>
        private static LocationList GetChildren(Location parentLoc, DbConnection conn = null, DbTransaction trans = null,  bool includeSubLocs = false)
		{
			LocationList locations = new LocationList();

			try
			{
				// By default only direct children are returned, those whose parent column equals
				// the given location's ID.
				string sql =
					SELECT_LIST_BASE_SQL +
					"WHERE (parent=@ParentID) ";

                // With includeSubLocs the parent filter is replaced by a path match that returns
                // descendants at any depth. Example: parent "A / B" yields both "A / B / C" and "A
                // / B / C / D".
                if (includeSubLocs)
                    sql =
					    SELECT_LIST_BASE_SQL +
					    "WHERE (longlocation LIKE @FullPath) ";

                sql += "ORDER BY locations.type, parent, locations.name;";

                if (conn == null)
                    conn = DBHelpers.GetConnection();
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql, trans))
				{
					if (trans != null) cmd.Transaction = trans;
                    
                    // Both parameters are added whichever SQL text was chosen, since each branch
                    // needs one of them.
                    DBHelpers.AddParameterWithValue(cmd, "@ParentID", parentLoc.ID, DbType.Int32);
                    DBHelpers.AddParameterWithValue(cmd, "@FullPath", parentLoc.FullPath + " /%", DbType.String);
					
					using (DbDataReader rdr = DBHelpers.GetDataReader(cmd, true))
					{
						while (rdr.Read())
						{
                            Location loc = Fill(rdr);
                            // Rows flagged as base are dropped, so a base location is never
                            // returned as a child; under includeSubLocs this also drops base rows
                            // at any depth.
                            if (!loc.IsBase)
                                locations.Add(loc);
						}
						rdr.Close();
					}
				}
			}
			catch (Exception ex)
			{
                LogsDA.WriteErrorLog(ex, "LocationDA.GetChildren(parentLoc,conn,trans)");
				locations = null;
			}

			return locations;
		}

		#endregion GetList

        #region GetSubLocations
        /// <summary>
        /// Retrieves child SubLocations for the specified Location.
        /// </summary>
        /// <param name="box">The Location for which to create child SubLocations</param>
        /// <returns>A SubLocationList</returns>
        public static SubLocationList GetSubLocations(Location box)
        {
            // Builds the grid row by row: y runs over rows, x over columns, and id counts cells
            // from 1 in that order. Example: in a 3-column grid the cell at x=1, y=1 gets id 5.
            // Zero rows or columns give an empty list. The first branch below whose condition
            // holds decides the labels.
            int id = 0;
            SubLocationList subLocs = new SubLocationList();
			for (int y = 0; y < box.SubLocationRowCount; y++)
            {
                for (int x = 0; x < box.SubLocationColumnCount; x++)
                {
                    string colXY = null;
                    string rowXY = null;
                    id++;

                    // When both axes are numeric, each cell is labelled by its running id alone,
                    // so a 2 by 3 grid is numbered 1 to 6 rather than by row and column.
                    if (box.SubLocationColumnSequencing == SubLocDimensionSequencing.Numeric && box.SubLocationRowSequencing == SubLocDimensionSequencing.Numeric)
                    {
                        subLocs.Add(new SubLocation(id,box, id, x, y));
                    }
                    else if (box.SubLocationColumnSequencing == SubLocDimensionSequencing.Alphabetic && box.SubLocationRowSequencing == SubLocDimensionSequencing.Alphabetic && box.SubLocationRowCount == 1)
                    {
                        // A single-row box with both axes alphabetic labels cells by a column
                        // letter only: code point 65 is 'A', so x = 0, 1, 2 give A, B, C and the
                        // row label is empty.
                        colXY = char.ConvertFromUtf32(65 + x);
                        rowXY = string.Empty;
                        subLocs.Add(new SubLocation(id, box, colXY, rowXY, x, y));
                    }
                    else if (box.SubLocationColumnSequencing == SubLocDimensionSequencing.Alphabetic && box.SubLocationRowSequencing == SubLocDimensionSequencing.Alphabetic && box.SubLocationColumnCount == 1)
                    {
                        // A single-column box with both axes alphabetic takes the letter from the
                        // row index instead, so letters run down the column: y = 0, 1 give A and
                        // B.
                        colXY = char.ConvertFromUtf32(65 + y);
                        rowXY = string.Empty;
                        subLocs.Add(new SubLocation(id, box, colXY, rowXY, x, y));
                    }
                    else
                    {
                        // Other grids label each axis on its own, letters starting at A or numbers
                        // starting at 1. Example: alphabetic columns with numeric rows give x=2,
                        // y=0 the labels C and 1. A column sequencing that is neither leaves colXY
                        // null.
                        if (box.SubLocationColumnSequencing == SubLocDimensionSequencing.Alphabetic)
                            colXY = char.ConvertFromUtf32(65 + x);
                        else if (box.SubLocationColumnSequencing == SubLocDimensionSequencing.Numeric)
                            colXY = (x + 1).ToString();
                        // Rows fall back to an empty label for any other sequencing value, whereas
                        // columns do not.
                        if (box.SubLocationRowSequencing == SubLocDimensionSequencing.Alphabetic)
                            rowXY = char.ConvertFromUtf32(65 + y);
                        else if (box.SubLocationRowSequencing == SubLocDimensionSequencing.Numeric)
                            rowXY = (y + 1).ToString();
						else
							rowXY = string.Empty;
                        subLocs.Add(new SubLocation(id, box, colXY, rowXY, x, y));
                    }
                }
            }

			// Samples are matched to cells by comparing SubLocationXY with the cell's XY. Each
			// sample fills only the first matching cell, and a sample whose XY matches no cell is
			// not placed. The nested loops cost samples times cells comparisons.
			if (box.Samples != null)
			{
				foreach (Sample smp in box.Samples)
				{
					foreach (SubLocation subLoc in subLocs)
					{
						if (smp.SubLocationXY == subLoc.XY)
						{
							subLoc.Sample = smp;
							break;
						}
					}
				}
			}

            return subLocs;
        }

        #endregion GetSubLocations

        #region Private Helpers

		/// <summary>
        /// Fills a Location Business Object
        /// </summary>
        /// <param name="rdr">Database Data reader</param>
        /// <returns>Location Business Object</returns>
        private static Location Fill(DbDataReader rdr)
        {
            // Reads one joined row from the reader's current position; the type part is filled
            // first by LocationTypeDA.Fill from the same row.
            Location loc = new Location();

			try
			{
				//Type
				loc.Type = LocationTypeDA.Fill(rdr);
                loc.TypeID = loc.Type.ID;

				// The ID, name, longlocation, base and parent columns are read with typed getters
				// that throw on NULL, and any such error makes Fill return null. Optional columns
				// go through DBHelpers with defaults instead.
				loc.ID = rdr.GetInt32(rdr.GetOrdinal("ID"));
				loc.FormattedID = DBHelpers.ToString(rdr, "locationid");
                loc.Name = rdr.GetString(rdr.GetOrdinal("name"));
				loc.ExternalRef = DBHelpers.ToString(rdr, "externalref");
                loc.FullPath = rdr.GetString(rdr.GetOrdinal("longlocation"));
                loc.IsBase = rdr.GetBoolean(rdr.GetOrdinal("base"));
				loc.ParentID = rdr.GetInt32(rdr.GetOrdinal("parent"));
                loc.AllowSampleStorage = DBHelpers.ToBoolean(rdr, "allowsamplestorage");
                loc.MaxChildLocations = DBHelpers.ToNullableInt32(rdr, "maxchildlocations");
				// NULL grid dimensions read back as 0; AddInsertUpdateParas writes 0 back as NULL,
				// so both directions agree.
				loc.SubLocationColumnCount = DBHelpers.ToInt32(rdr, "sublocationcolumncount", 0);
                loc.SubLocationRowCount = DBHelpers.ToInt32(rdr, "sublocationrowcount", 0);
                // The stored byte is cast to the enum without checking it; a NULL column gives 0.
                loc.SubLocationColumnSequencing = (SubLocDimensionSequencing)DBHelpers.ToByte(rdr, "sublocationcolumnsequencing", 0);
                loc.SubLocationRowSequencing = (SubLocDimensionSequencing)DBHelpers.ToByte(rdr, "sublocationrowsequencing", 0);
            }
			catch (Exception ex)
			{
				LogsDA.WriteErrorLog(ex, "LocationDA.Fill()");
				loc = null;
			}

			return loc;
		}

		#endregion Private Helpers

		#region CheckName

        /// <summary>
        /// Checks to see if specified name already exist in specified parent
        /// </summary>
        /// <param name="newName">New Name</param>
        /// <param name="parentID">Parent ID</param>
        /// <param name="renameID">ID of location in case this is a rename action</param>
        /// <returns></returns>
		public static bool CheckName(string newName, int parentID, int renameID = 0)
		{
			// Returns true when the name is free under the parent. A database error also returns
			// false, so a failure reads the same as a name that is taken.
			bool retVal = true;

			try
			{
				string sql =
						"SELECT ID FROM locations WHERE name=@NewName AND parent=@ParentID";

				using (DbConnection conn = DBHelpers.GetConnection())
				{
					using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
					{
                        // For a rename, the location's own row is excluded so that keeping its
                        // current name isn't reported as a clash. The whole query text is replaced
                        // but still uses @NewName and @ParentID.
                        if (renameID > 0)
                        {
                            cmd.CommandText = "SELECT ID FROM locations WHERE name=@NewName AND (parent=@ParentID AND ID <> @RenameID)";
                            DBHelpers.AddParameterWithValue(cmd, "@RenameID", renameID, DbType.String);
                        }
                        DBHelpers.AddParameterWithValue(cmd, "@NewName", newName, DbType.String);
                        DBHelpers.AddParameterWithValue(cmd, "@ParentID", parentID, DbType.String);
						using (DbDataReader rdr = DBHelpers.GetDataReader(cmd, true))
						{
							// Any returned row means the name exists, so the result is the
							// negation of the first Read.
							retVal = !rdr.Read();
							rdr.Close();
						}
					}
				}
			}
			catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "LocationDA.CheckName(newName, parentid, renameid)");
				retVal = false;
			}

			return retVal;
        }

        #endregion

        #region CheckExtRef

        /// <summary>
        /// Checks to see if specified external ref already exist
        /// </summary>
        /// <param name="newRef">New External Ref</param>
        /// <param name="locationID">ID of location</param>
        /// <returns></returns>
        public static bool CheckExtRef(string newRef, int locationID)
        {
            // Returns true when no other location, under any parent, has this external ref; the
            // location's own row is excluded by its ID.
            bool retVal = true;

            try
            {
                string sql =
                        "SELECT * FROM locations WHERE externalref=@NewRef AND ID <> @LocID";

                using (DbConnection conn = DBHelpers.GetConnection())
                {
                    using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
                    {
                        DBHelpers.AddParameterWithValue(cmd, "@NewRef", newRef, DbType.String);
                        DBHelpers.AddParameterWithValue(cmd, "@LocID", locationID, DbType.String);
                        using (DbDataReader rdr = DBHelpers.GetDataReader(cmd, true))
                        {
                            // Any matching row means the ref is in use; a database error also
                            // returns false, the same as finding one.
                            retVal = !rdr.Read();
                            rdr.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "LocationDA.CheckExtRef(newRef, locationID)");
                retVal = false;
            }

            return retVal;
        }

        #endregion

        #region Save

        /// <summary>
        /// Saves a Location Business Object.
        /// </summary>
        /// <param name="location">The Location to save.</param>
        /// <param name="oldPath">(Update only) The old Full Path if the location has been moved. Ignored if ID is 0.</param>
        /// <returns>The ID of the saved Location.</returns>
        public static int Save(Location location, string oldPath = null, bool nameChanged = false)
        {
            // An ID of 0 marks a new location and goes to Insert; any other ID goes to Update with
            // oldPath, which is used to find and rewrite descendant paths. Returns the saved ID,
            // or 0 on failure.
            int retVal = 0;

            try
            {
                using (DbConnection conn = DBHelpers.GetConnection())
                {
                    if (location.ID == 0)
                        retVal = Insert(location, conn);
                    else
                        retVal = Update(location, oldPath, conn, nameChanged);
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "LocationDA.Save(location)");
                retVal = 0;
            }

            return retVal;
        }

        /// <summary>
        /// Private Insert Method. Called from Save.
        /// </summary>
        /// <param name="location">The location Business Object to save.</param>
        /// <returns>The ID of the inserted location.</returns>
        internal static int Insert(Location location, DbConnection conn, DbTransaction trans = null)
        {
            int retID = 0;

            try
            {
                string sql =
                    "INSERT INTO locations " +
                        "(name,longlocation,externalref,base,parent,type,allowsamplestorage,maxchildlocations,sublocationcolumncount,sublocationrowcount,sublocationcolumnsequencing,sublocationrowsequencing) " +
                    "VALUES " +
                        "(@Name,@Path,@Ref,@Base,@ParentID,@Type,@ASS,@MCL,@Cols,@Rows,@ColSeq,@RowSeq)";
                // When Importing, the row is written with the caller's ID instead of a generated
                // one, so the ID column is listed explicitly.
                if (location.Importing)
                {
                    sql =
                        "INSERT INTO locations " +
                            "(ID, name,longlocation,externalref,base,parent,type,allowsamplestorage,maxchildlocations,sublocationcolumncount,sublocationrowcount,sublocationcolumnsequencing,sublocationrowsequencing) " +
                        "VALUES " +
                            "(@ID, @Name,@Path,@Ref,@Base,@ParentID,@Type,@ASS,@MCL,@Cols,@Rows,@ColSeq,@RowSeq)";
                }

                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql, trans))
                {
                    // AddInsertUpdateParas supplies every parameter of both statements, including
                    // @ID and @FormID, which the plain insert text doesn't use.
                    AddInsertUpdateParas(location, cmd);
                    int rows = DBHelpers.ExecuteCmd(cmd, true);
                    // Only an insert that affected exactly one row proceeds to the ID and
                    // formatted-ID steps; otherwise 0 is returned.
                    if (rows == 1)
                    {
                        if (location.Importing)
                        {
                            retID = location.ID;
                        }
                        else
                        {
                            // The generated ID is read back through the same command and written
                            // into the object, so the caller's Location holds the new ID
                            // afterwards.
                            retID = DBHelpers.GetInsertID(cmd, "locations");
                            location.ID = retID;
                        }
                        // Update the Formatted ID
                        location.FormattedID = "L" + location.ID.ToString("00000000");
                        // The formatted ID can only be computed once the ID is known, so it needs
                        // a second UPDATE. It is "L" plus the ID padded to 8 digits: ID 42 gives
                        // L00000042, and an ID above 99999999 keeps all its digits.
                        cmd.CommandText =
                            "UPDATE locations SET " +
                                "locationid=@FormID " +
                            "WHERE ID=@ID";
                        // The insert parameters are cleared before the command is reused, so only
                        // @FormID and @ID remain for the UPDATE.
                        cmd.Parameters.Clear();
                        DBHelpers.AddParameterWithValue(cmd, "@FormID", location.FormattedID, DbType.String);
                        DBHelpers.AddParameterWithValue(cmd, "@ID", location.ID, DbType.Int32);
                        // Its affected-row count isn't checked; only an exception here turns the
                        // result into 0.
                        DBHelpers.ExecuteCmd(cmd, true);
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "LocationDA.Insert(location)");
                retID = 0;
            }

            return retID;
        }

        /// <summary>
        /// Private Update Method. Called from Save.
        /// </summary>
        /// <param name="location">The location Business Object to save.</param>
        /// <param name="oldPath">The old full path of the location</param>
        /// <returns>The ID of the updated location.</returns>
        private static int Update(Location location, string oldPath, DbConnection conn, bool nameChanged = false, DbTransaction trans = null)
        {
            int retID = 0;

            try
            {
                // Rewrites every column from the object, including locationid, rebuilt by
                // AddInsertUpdateParas from the ID, and base, which is always written as false.
                string sql =
                    "UPDATE locations SET " +
                        "locationid=@FormID, name=@Name,longlocation=@Path,externalref=@Ref,base=@Base,parent=@ParentID,type=@Type, " +
                        " sublocationcolumncount=@Cols,sublocationrowcount=@Rows,sublocationcolumnsequencing=@ColSeq,sublocationrowsequencing=@RowSeq,allowsamplestorage=@ASS,maxchildlocations=@MCL " +
                    "WHERE ID = @ID";

                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql, trans))
                {
                    AddInsertUpdateParas(location, cmd);
                    int rows = DBHelpers.ExecuteCmd(cmd, true);
                    // Descendant paths are rewritten only when the location's own row was updated.
                    if (rows == 1)
                    {
                        retID = location.ID;

                        // Update all the locations that are children
                        sql = "SELECT ID, name, longlocation, type FROM locations WHERE (longlocation LIKE @OldPath)";

                        // Descendants are found by the old path, passed through
                        // DBHelpers.CleanLike, plus " /%". Example: old path "A / B" matches "A /
                        // B / C" but not "A / BC".
                        DbCommand childrenCmd = DBHelpers.GetCommand(conn, CommandType.Text, sql, trans);
                        DBHelpers.AddParameterWithValue(childrenCmd, "@OldPath", DBHelpers.CleanLike(oldPath) + " /%", DbType.String);
                        // The descendant rows are loaded into a DataSet, edited in memory, and
                        // written back by da.Update in one pass.
                        DbDataAdapter da = DBHelpers.GetDataAdapter(childrenCmd);
                        DataSet ds = new DataSet();
                        da.Fill(ds);
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow dr in ds.Tables[0].Rows)
                            {
                                string path = dr["longlocation"].ToString();
                                // Replace swaps every occurrence of oldPath in the stored path.
                                // Example: moving "A / B" to "X / B" turns "A / B / C" into "X / B
                                // / C".
                                string newPath = path.Replace(oldPath, location.FullPath);
                                dr["longlocation"] = newPath;
                            }
                            da.Update(ds);
                        }
                        ds.Dispose();
                        da.Dispose();
                    }
                }

                // After a rename, each sample under the location gets a LocationRenamed history
                // entry; this block runs whether or not the main UPDATE changed a row. The
                // location is re-read so that samples are fetched against its stored state.
                if (nameChanged)
                {
                    Location dbloc = GetSingle(location.ID, conn, trans);
                    SampleList samples = SampleDA.GetSamplesByLocation(dbloc, conn, trans, true);
                    foreach (Sample smp in samples)
                    {
                        HistoryItem hi = new HistoryItem(HistoryItemType.Sample, HistoryActionType.LocationRenamed, smp.ID, smp.Number);
                        string subLoc = "";
                        if (!string.IsNullOrWhiteSpace(smp.SubLocationXY))
                            subLoc = " / " + smp.SubLocationXY;
                        // The Details text set by the HistoryItem constructor is used as a format
                        // string: the sample's location path without the root, then a cell suffix
                        // such as " / B3", or an empty string when the sample has no cell.
                        hi.Details = string.Format(hi.Details, smp.Location.FullPathNoRoot, subLoc);
                        HistoryDA.AddHistory(hi, conn, trans);
                    }
                }

            }
            catch (Exception ex)
            {
                // An error after the main UPDATE, such as during history writing, still makes the
                // method return 0.
                LogsDA.WriteErrorLog(ex, "LocationDA.Update(location)");
                retID = 0;
            }

            return retID;
        }

        /// <summary>
        /// Sets Insert/Update params for a given command object
        /// </summary>
        /// <param name="location">Business object with data</param>
        /// <param name="cmd">Command object</param>
        private static void AddInsertUpdateParas(Location location, DbCommand cmd)
        {
            // Adds the same fourteen parameters for both Insert and Update; any a statement
            // doesn't reference are left unused.
            DBHelpers.AddParameterWithValue(cmd, "@ID", location.ID, DbType.String);
            // Repeats the formatted-ID rule from Insert, so an Update always rewrites locationid
            // from the current ID.
            DBHelpers.AddParameterWithValue(cmd, "@FormID", "L" + location.ID.ToString("00000000"), DbType.String);
            DBHelpers.AddParameterWithValue(cmd, "@Name", location.Name, DbType.String);
            DBHelpers.AddParameterWithValue(cmd, "@Path", location.FullPath, DbType.String);
            // An empty external ref is stored as NULL, the same as a null one.
            DBHelpers.AddParameterWithValue(cmd, "@Ref", DBHelpers.DBNullIfNullOrEmpty(location.ExternalRef), DbType.String);
            DBHelpers.AddParameterWithValue(cmd, "@Base", 0, DbType.Boolean);
            DBHelpers.AddParameterWithValue(cmd, "@ParentID", location.ParentID, DbType.Int32);
            DBHelpers.AddParameterWithValue(cmd, "@Type", location.TypeID, DbType.Byte);
            DBHelpers.AddParameterWithValue(cmd, "@ASS", location.AllowSampleStorage, DbType.Boolean);
            DBHelpers.AddParameterWithValue(cmd, "@MCL", DBHelpers.DBNullIfNull(location.MaxChildLocations), DbType.Int32);
            // Zero grid dimensions and zero sequencing values are stored as NULL, which Fill reads
            // back as 0.
            DBHelpers.AddParameterWithValue(cmd, "@Cols", DBHelpers.DBNullIfZero(location.SubLocationColumnCount), DbType.Int32);
            DBHelpers.AddParameterWithValue(cmd, "@Rows", DBHelpers.DBNullIfZero(location.SubLocationRowCount), DbType.Int32);
            DBHelpers.AddParameterWithValue(cmd, "@ColSeq", DBHelpers.DBNullIfZero((byte)location.SubLocationColumnSequencing), DbType.Byte);
            DBHelpers.AddParameterWithValue(cmd, "@RowSeq", DBHelpers.DBNullIfZero((byte)location.SubLocationRowSequencing), DbType.Byte);
        }

        #endregion Save

        #region Duplicate

        /// <summary>
        /// Called by Duplicates a location and places it in the same parent with a new Name
        /// </summary>
        /// <param name="sourceLocation">Location to duplicate</param>
        /// <param name="newName">New name for the parent</param>
        /// <param name="newLocations">A LocationList containing all the new Locations</param>
        /// <returns></returns>
        public static int Duplicate(Location sourceLocation, string newName, out LocationList newLocations)
        {
            int retID = 0;
            // The shared list is reset at the start of each call; DuplicateChildren then appends
            // each copied child to it.
            DuplicatedLocations = new LocationList();

            try
            {
                // Parent Location gets the new name
                Location newLoc = new Location(0, newName, sourceLocation.TypeID);
                // Only the last segment of the path, the source's own name, is swapped for the
                // new name.
                newLoc.FullPath = sourceLocation.FullPath.Substring(0, sourceLocation.FullPath.Length - sourceLocation.Name.Length) + newName;
                // Only the parent, grid settings, storage flag and child limit are copied besides
                // name, type and path; the external ref and samples are not.
                newLoc.ParentID = sourceLocation.ParentID;
                newLoc.SubLocationColumnCount = sourceLocation.SubLocationColumnCount;
                newLoc.SubLocationRowCount = sourceLocation.SubLocationRowCount;
                newLoc.SubLocationColumnSequencing = sourceLocation.SubLocationColumnSequencing;
                newLoc.SubLocationRowSequencing = sourceLocation.SubLocationRowSequencing;
                newLoc.AllowSampleStorage = sourceLocation.AllowSampleStorage;
                newLoc.MaxChildLocations = sourceLocation.MaxChildLocations;

                using (DbConnection conn = DBHelpers.GetConnection())
                {
                    // The parent insert and every child insert share this transaction, so the
                    // copied tree is written all at once or not at all.
                    DbTransaction trans = conn.BeginTransaction();
                    int newLocationID = Insert(newLoc, conn, trans);
                    try
                    {
                        // Insert catches its own errors and returns 0, so a failed parent insert
                        // skips the children, commits an empty transaction and returns 0.
                        if (newLocationID > 0)
                        {
                            newLoc.ID = newLocationID;
                            DuplicatedLocations.Add(newLoc);
                            // Children are copied recursively under the new ID; an error in that
                            // copy reaches the catch below, which rolls the whole tree back.
                            DuplicateChildren(newLoc, sourceLocation, conn, trans);
                        }
                        trans.Commit();
                        retID = newLocationID;
                    }
                    catch (Exception exSave)
                    {
                        retID = 0;
                        trans.Rollback();
                        LogsDA.WriteErrorLog(exSave, "LocationDA.Duplicate.Rollback()");
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "LocationDA.Duplicate(location, newname)");
                retID = 0;
            }

            // Need to sort these as we are going to create a locationlist
            DuplicatedLocations.Sort("TypeID, ParentID, Name");
            // The out parameter is set on every path, including failures, because it is assigned
            // after both catch blocks.
            newLocations = DuplicatedLocations;

            return retID;
        }

        /// <summary>
        /// Internal Method called by Duplicate to duplicate children
        /// </summary>
        /// <param name="newLocation">New location created to be the parent of the duplicated locations</param>
        /// <param name="sourceLocation">The location being duplicated</param>
        /// <param name="conn">An existing SQL connection to use</param>
        /// <param name="trans">An existing SQL transaction to use</param>
        private static void DuplicateChildren(Location newLocation, Location sourceLocation, DbConnection conn, DbTransaction trans)
        {
            try
            {
                // Only direct, non-base children of the source are read, inside the same
                // transaction; each copy then recurses, so the tree is copied depth first. If
                // GetChildren fails and returns null, the Count access throws and is handled by
                // the catch below.
                LocationList locs = GetChildren(sourceLocation, conn, trans);
                if (locs.Count > 0)
                {
                    foreach (Location oldLoc in locs)
                    {
                        Location newLoc = new Location(0, oldLoc.Name, oldLoc.TypeID);
                        // Each child path is the new parent's path followed by its own name. Example:
                        // "Root / Freezer1 / Rack2" becomes "Root / Freezer2 / Rack2" when the
                        // copied freezer is renamed Freezer2.
                        newLoc.FullPath = newLocation.FullPath + " / " + oldLoc.Name;
                        // The copy is placed under the new parent's ID, not under the source's
                        // parent.
                        newLoc.ParentID = newLocation.ID;
                        newLoc.SubLocationColumnCount = oldLoc.SubLocationColumnCount;
                        newLoc.SubLocationRowCount = oldLoc.SubLocationRowCount;
                        newLoc.SubLocationColumnSequencing = oldLoc.SubLocationColumnSequencing;
                        newLoc.SubLocationRowSequencing = oldLoc.SubLocationRowSequencing;
                        newLoc.AllowSampleStorage = oldLoc.AllowSampleStorage;
                        newLoc.MaxChildLocations = oldLoc.MaxChildLocations;

                        // An insert that fails returns 0, which stops the copy so the whole tree
                        // is rolled back.
                        newLoc.ID = Insert(newLoc, conn, trans);
                        if (newLoc.ID == 0)
                            throw new Exception("Location insert returned no ID.");
                        // Added only after a successful insert, so every entry in the list has a
                        // real ID.
                        DuplicatedLocations.Add(newLoc);

                        // Look for children
                        DuplicateChildren(newLoc, oldLoc, conn, trans);
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "LocationDA.DuplicateChildren(location, conn, trans)");
                // Rethrows after logging, so the error climbs each recursion level, logged once
                // per level, up to Duplicate, which rolls everything back.
                throw;
            }
        }

        #endregion

        #region Move

        /// <summary>
        /// Moves/Update a single location to the specified new parent location.
        /// </summary>
        /// <param name="moveLocation">The Location to move.</param>
        /// <param name="newParentLocation">New Parent Location</param>
        /// <returns>The ID of the moved Location, or 0 on failure</returns>
        public static int Move(Location moveLocation, Location newParentLocation)
        {
            int retVal = 0;

            try
            {
                using (DbConnection conn = DBHelpers.GetConnection())
                {
                    DbTransaction trans = conn.BeginTransaction();
                    // The location is re-read inside the transaction, so the move starts from its
                    // stored name and path rather than the caller's copy.
                    moveLocation = LocationDA.GetSingle(moveLocation.ID, conn, trans);
                    moveLocation.ParentID = newParentLocation.ID;
                    // The original path is kept so Update can find the descendants. Example:
                    // moving "Site / Lab1 / Freezer" under "Site / Lab2" sets "Site / Lab2 /
                    // Freezer" and rewrites every "Site / Lab1 / Freezer / ..." path.
                    string origFullPath = moveLocation.FullPath;
                    moveLocation.FullPath = newParentLocation.FullPath + " / " + moveLocation.Name;
                    // nameChanged is false, so Update writes no rename history; movement history
                    // is written below instead, in the same transaction.
                    retVal = LocationDA.Update(moveLocation, origFullPath, conn, false, trans);
                    if (retVal > 0)
                    {
                        Location dbloc = LocationDA.GetSingle(moveLocation.ID, conn, trans);
                        SampleList samples = SampleDA.GetSamplesByLocation(dbloc, conn, trans, true);
                        foreach (Sample smp in samples)
                        {
                            // Each sample gets a LocationMovement entry, formatted the same way as
                            // the rename entries in Update.
                            HistoryItem hi = new HistoryItem(HistoryItemType.Sample, HistoryActionType.LocationMovement, smp.ID, smp.Number);
                            string subLoc = "";
                            if (!string.IsNullOrWhiteSpace(smp.SubLocationXY))
                                subLoc = " / " + smp.SubLocationXY;
                            hi.Details = string.Format(hi.Details, smp.Location.FullPathNoRoot, subLoc);
                            HistoryDA.AddHistory(hi, conn, trans);
                        }
                    }
                    // The commit runs only when Update succeeded; otherwise partial writes inside
                    // this transaction are rolled back.
                    try
                    {
                        if (retVal > 0)
                            trans.Commit();
                        else
                            trans.Rollback();
                    }
                    catch (Exception exSave)
                    {
                        // A failing commit also returns 0, after trying a rollback.
                        retVal = 0;
                        trans.Rollback();
                        LogsDA.WriteErrorLog(exSave, "LocationDA.Move.Commit()");
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "LocationDA.Move(moveLocation, newLocation)");
                retVal = 0;
            }

            return retVal;
        }

        #endregion

        #region CheckDelete
		/// <summary>
        /// Checks for any child locations in the specified location.
        /// </summary>
        /// <param name="locationID">The location to check for children.</param>
        /// <returns>True if there are no child locations.</returns>
        public static bool CheckDelete(int locationID)
        {
            // Returns true only when the location has no child rows and holds no samples; the
            // sample check runs only if the child check passed. Any error returns false.
            bool retVal = true;

            try
            {
                // Any row naming this location as parent counts, whatever its type, since no type
                // filter is applied.
                string sql =
                        "SELECT ID FROM locations WHERE parent=@ParentID";

                using (DbConnection conn = DBHelpers.GetConnection())
                {
                    using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
                    {
                        DBHelpers.AddParameterWithValue(cmd, "@ParentID", locationID, DbType.Int32);
                        using (DbDataReader rdr = DBHelpers.GetDataReader(cmd, true))
                        {
                            retVal = !rdr.Read();
                            rdr.Close();
                        }
                        if (retVal)
                        {
                            // Check for any samples assigned to this location
                            cmd.CommandText =
                                "SELECT * FROM samples WHERE locationid=@LocationID";
                            // The parent parameter is cleared before the command is reused for the
                            // sample query.
                            cmd.Parameters.Clear();
                            DBHelpers.AddParameterWithValue(cmd, "@LocationID", locationID, DbType.Int32);
                            using (DbDataReader rdr = DBHelpers.GetDataReader(cmd, true))
                            {
                                retVal = !rdr.Read();
                                rdr.Close();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "LocationDA.CheckDelete(locid)");
                retVal = false;
            }

            return retVal;
        }

        #endregion

		#region Delete
		/// <summary>
		/// Deletes a single location.
		/// </summary>
		/// <param name="locationID">The Location to delete.</param>
		/// <returns>Success or Fail as a boolean.</returns>
        public static bool Delete(int locationID)
        {
            // Returns true only when exactly one row was removed, so an unknown ID returns false.
            // Children and samples are not checked here; CheckDelete does those checks.
            bool retVal = false;

            try
            {
                string sql =
                        "DELETE FROM locations WHERE ID=@LocationID";  //Delete from location table

                using (DbConnection conn = DBHelpers.GetConnection())
                {
                    using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
                    {
                        DBHelpers.AddParameterWithValue(cmd, "@LocationID", locationID, DbType.Int32);
                        retVal = DBHelpers.ExecuteCmd(cmd, true) == 1;
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "LocationDA.Delete(locid)");
                retVal = false;
            }

            return retVal;
        }

		#endregion Delete

		#region GetGridViewLocation

		/// <summary>
        /// Retrieves a single Location for Grid View
		/// </summary>
		/// <param name="id">The Box ID.</param>
		public static Location GetGridViewLocation(int id)
		{
			// Same lookup by ID as GetSingle, but samples come from SampleDA.GetBoxGridViewSamples
			// and no AvailableSubLocations list is built.
			Location loc = null;

			try
			{
				string sql =
					SELECT_SINGLE_BASE_SQL +
					"WHERE locations.ID=@ID";

                using (DbConnection conn = DBHelpers.GetConnection())
                {
					using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
                    {
						DBHelpers.AddParameterWithValue(cmd, "@ID", id, DbType.Int32);
						using (DbDataReader rdr = DBHelpers.GetDataReader(cmd, true))
						{
							if (rdr.Read())
								loc = Fill(rdr);
							rdr.Close();
						}
					}

					if (loc != null)
					{
                        loc.Samples = SampleDA.GetBoxGridViewSamples(loc, conn);
						// The grid is built whatever HasSubLocations reports; a location with zero
						// rows or columns gets an empty grid.
						loc.SubLocations = GetSubLocations(loc);
					}

				}
			}
			catch (Exception ex)
			{
                LogsDA.WriteErrorLog(ex, "LocationDA.GetGridViewLocation(id)");
				loc = null;
			}

			return loc;
		}

		#endregion GetGridViewLocation

        #region GetLocationInfo
        /// <summary>
        /// Retrieves a single Location and returns a LocationInfo (Holding name/value counts only)
        /// </summary>
        /// <returns>A LocationInfo or Null if an error occurs.</returns>
        public static LocationInfo GetLocationInfo(int locationID)
        {
            LocationInfo retVal = new LocationInfo();

            try
            {
                using (DbConnection conn = DBHelpers.GetConnection())
                {
                    // GetSingle is used so that a box arrives with its samples and available cells
                    // already computed, which BoxEmptyCount reads at the end.
                    Location loc = LocationDA.GetSingle(locationID, conn);
                    // One command object serves both queries; it starts with no text, and each
                    // branch sets its own.
                    using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, null))
                    {
                        // For a box, ChildLocationCount is the number of grid cells, e.g. 9 rows
                        // by 9 columns gives 81, and no descendant query runs; a disposed location
                        // counts none.
                        if (loc.Type.ID == LocationTypeID.Box)
                        {
                            // Box is the highest we are going to go for summarization speed...
                            retVal.ChildLocationCount = loc.SubLocationRowCount * loc.SubLocationColumnCount;
                        }
                        else if (loc.IsDisposed)
                        {
                            retVal.ChildLocationCount = 0;
                        }
                        else
                        {
                            // Otherwise gather the locations
                            cmd.CommandText =
                                "SELECT ID, type FROM locations WHERE (longlocation LIKE @LongLocation)";
                            DBHelpers.AddParameterWithValue(cmd, "@LongLocation", loc.FullPath + " /%", DbType.String); // This is required to stop each box and sublocation appearing...
                            using (DbDataReader rdr = DBHelpers.GetDataReader(cmd, true))
                            {
                                while (rdr.Read())
                                {
                                    // The type is read as a byte and cast. Every descendant that
                                    // isn't of the Disposed type adds to ChildLocationCount, the
                                    // seven named types also add to their own counters, and any
                                    // other type adds only to the total.
                                    LocationTypeID type = (LocationTypeID)rdr.GetByte(rdr.GetOrdinal("type"));
                                    if (type != LocationTypeID.Disposed)
                                   		retVal.ChildLocationCount++;

                                    switch (type)
                                    {
                                        case LocationTypeID.Building:
                                            retVal.BuildingCount++;
                                            break;
                                        case LocationTypeID.Room:
                                            retVal.RoomCount++;
                                            break;
                                        case LocationTypeID.Freezer:
                                            retVal.FreezerCount++;
                                            break;
                                        case LocationTypeID.Shelf:
                                            retVal.ShelfCount++;
                                            break;
                                        case LocationTypeID.Rack:
                                            retVal.RackCount++;
                                            break;
                                        case LocationTypeID.Drawer:
                                            retVal.DrawerCount++;
                                            break;
                                        case LocationTypeID.Box:
                                            retVal.BoxCount++;
                                            break;
                                    }
                                }
                                rdr.Close();
                            }

                        }

                        // Get Samples in this location
                        cmd.CommandText =
                            "SELECT  " +
                                "samples.ID, " +
                                "batches.entitytypeid " +
                            "FROM  " +
                                "locations INNER JOIN " +
                                "samples ON locations.ID = samples.locationid INNER JOIN " +
                                "batches ON samples.batchid = batches.ID " +
                            "WHERE  " +
                                "((locations.longlocation = @FullPath) OR (locations.longlocation LIKE @LongLocation)) AND (samples.status = @Status) ";
                        // The child query's parameters are cleared first, since the sample query
                        // reuses the name @LongLocation.
                        cmd.Parameters.Clear();
                        // The exact path matches samples held directly in this location, and the
                        // " /%" pattern matches those in descendants.
                        DBHelpers.AddParameterWithValue(cmd, "@FullPath", loc.FullPath, DbType.String);
                        DBHelpers.AddParameterWithValue(cmd, "@LongLocation", loc.FullPath + " /%", DbType.String);
                        // A disposed location counts disposed samples, and any other location
                        // counts only active ones, so one query serves both cases.
                        DBHelpers.AddParameterWithValue(cmd, "@Status", loc.IsDisposed ? SampleStatus.Disposed : SampleStatus.Active, DbType.Byte);

                        // Only ID and entity type are read; these minimal Sample objects are used
                        // just for counting.
                        SampleList samples = new SampleList();
                        using(DbDataReader rdr = DBHelpers.GetDataReader(cmd, true))
                        {
                            while(rdr.Read())
                            {
                                Sample smp = new Sample();
                                smp.ID = DBHelpers.ToInt32(rdr, "ID", 0);
                                smp.EntityTypeID = (EntityTypeID)DBHelpers.ToByte(rdr, "entitytypeid", 0);
                                samples.Add(smp);
                            }
                            rdr.Close();
                        }
                        // SampleCount covers every entity type, so it is at least the sum of the
                        // eight typed counts below.
                        retVal.SampleCount = samples.Count;

                        IEnumerable<Sample> selectedSamples;
                        // Each Where makes a fresh pass over the list, so the eight counts take
                        // eight scans.
                        selectedSamples = samples.Where(sl => sl.EntityTypeID == EntityTypeID.Oligo);
                        retVal.OligoCount = selectedSamples.Count();
                        selectedSamples = samples.Where(sl => sl.EntityTypeID == EntityTypeID.Vector);
                        retVal.VectorCount = selectedSamples.Count();
                        selectedSamples = samples.Where(sl => sl.EntityTypeID == EntityTypeID.Plasmid);
                        retVal.PlasmidCount = selectedSamples.Count();
                        selectedSamples = samples.Where(sl => sl.EntityTypeID == EntityTypeID.PCRProduct);
                        retVal.PCRCount = selectedSamples.Count();
                        selectedSamples = samples.Where(sl => sl.EntityTypeID == EntityTypeID.DNA);
                        retVal.DNACount = selectedSamples.Count();
                        selectedSamples = samples.Where(sl => sl.EntityTypeID == EntityTypeID.Bacteria);
                        retVal.BacteriaCount = selectedSamples.Count();
                        selectedSamples = samples.Where(sl => sl.EntityTypeID == EntityTypeID.GlycerolStock);
                        retVal.GlycerolStockCount = selectedSamples.Count();
                        selectedSamples = samples.Where(sl => sl.EntityTypeID == EntityTypeID.Worm);
                        retVal.WormCount = selectedSamples.Count();

						// For a box this is the number of cells with no sample, from the available
						// list GetSingle built; any other type gets -1.
						if (loc.Type.ID == LocationTypeID.Box)
							retVal.BoxEmptyCount = loc.AvailableSubLocations.Count;
						else
							retVal.BoxEmptyCount = -1;
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "LocationDA.GetLocationInfo(id)");
                // Any failure returns null rather than a partly filled LocationInfo.
                retVal = null;
            }

            return retVal;
        }

        #endregion
    }
}
