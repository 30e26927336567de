/*
 * Reads and writes rows of the locationtypes table as LocationType business objects. GetList and
 * GetSingle each open a connection through DBHelpers and run a SELECT with the same column
 * aliases. They hand each row to Fill, which maps those aliases onto properties. Update reuses one
 * command to write a list back row by row. Every public method catches its own exceptions, logs
 * them through LogsDA and signals failure by returning null or -1 instead of throwing.
 */
using System;
using System.Data;
using System.Data.Common;

using Dalritro.MO.BO;

namespace Dalritro.MO.DA
{
    public class LocationTypeDA
    {
        #region descr
        /// <summary>
        /// returns list of all Location Types, with a numeric value based on the provided enum
        /// </summary>
        /// <returns>list object of LocationType business objects, null if error occurs</returns>
        #endregion
        public static LocationTypeList GetList(bool addableOnly  = false)
        {
            LocationTypeList list = new LocationTypeList();
            try
            {
                // These aliases must match the names Fill reads; renaming one side alone makes
                // Fill fail for every row.
                string sql = "SELECT locationtypes.ID AS typeid, locationtypes.name AS typename, locationtypes.allowsamplestorage AS allowsamplestorage_type"
                    + ", locationtypes.alias AS typealias, locationtypes.allowchildlocations "
                    + "FROM locationtypes ORDER BY typeid ";

                using (DbConnection conn = DBHelpers.GetConnection())
                {
                    using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql, null))
                    {
                        using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                        {
                            while (rdr.Read())
                            {
                                // Fill returns null when a column cannot be read; in the filtered
                                // branch, reading type.ID then throws, and the outer catch turns
                                // the whole result into null.
                                LocationType type = LocationTypeDA.Fill(rdr);
                                //don't return the root or all or nothing type IDs as we can add a new location of it
                                if (addableOnly)
                                {
                                    if(type.ID != LocationTypeID.NONE && type.ID != LocationTypeID.ALL) list.Add(type);
                                }
                                else 
                                { 
                                    list.Add(type);
                                }
                            }
                            rdr.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "LocationTypeDA.GetList()");
                list = null;
            }

            return list;
        }

        #region descr
        /// <summary>
        /// returns a single LocationType, matching the value in the passed in enum
        /// </summary>
        /// <param name="typeID">LocationTypeID from the LocationType enumeration</param>
        /// <returns>LocationType business object, null if error occurs</returns>
        #endregion
        public static LocationType GetSingle(LocationTypeID typeID)
        {
            // Starts as a new LocationType so that when no row matches the ID, the caller gets an
            // empty object rather than null; null comes only from an exception here or in Fill.
            LocationType type = new LocationType();
            try
            {
                string sql = "SELECT locationtypes.ID AS typeid, locationtypes.name AS typename, locationtypes.allowsamplestorage AS allowsamplestorage_type"
                    + ", locationtypes.alias AS typealias, locationtypes.allowchildlocations "
                    + "FROM locationtypes WHERE locationtypes.ID=@ID ";

                using (DbConnection conn = DBHelpers.GetConnection())
                {
                    using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql, null))
                    {
                        // The enum is sent as a Byte parameter, matching the byte that Fill reads
                        // back from the typeid column.
                        DBHelpers.AddParameterWithValue(cmd, "@ID", typeID, DbType.Byte);
                        using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                        {
                            if (rdr.Read())
                                type = LocationTypeDA.Fill(rdr);
                            rdr.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "LocationTypeDA.GetSingle()");
                type = null;
            }
            
            return type;
        }
        


        /// <summary>
        /// Maps the current reader row onto a new LocationType using the aliased column names from
        /// the SELECT statements above, casting the typeid byte straight to LocationTypeID. Any
        /// read or conversion error is logged and null is returned, so callers never receive a
        /// partly filled object.
        /// </summary>
        internal static LocationType Fill(DbDataReader rdr)
        {
            LocationType type = new LocationType();
            try
            {
                type.ID = (LocationTypeID)DBHelpers.ToByte(rdr, "typeid");
                type.Name = DBHelpers.ToString(rdr, "typename");
                type.Alias = DBHelpers.ToString(rdr, "typealias");
                type.AllowSampleStorage = DBHelpers.ToBoolean(rdr, "allowsamplestorage_type");
                type.AllowChildLocations = DBHelpers.ToBoolean(rdr, "allowchildlocations");
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "LocationTypeDA.Fill()");
                type = null;
            }
            return type;
        }
        #region descr
        /// <summary>
        /// attempts a bulk update to update all rows in the passed in LocationTypeList
        /// </summary>
        /// <param name="types">LocationTypeList with some number of items to update in the data source</param>
        /// <returns>the number of rows actually updated, -1 if an error occurs</returns>
        #endregion
        public static int Update(LocationTypeList types)
        {
            int affected = 0;
            try
            {
                using (DbConnection conn = DBHelpers.GetConnection())
                {
                    string sql = "UPDATE locationtypes SET alias=@AL, allowsamplestorage=@ASS, "
                        + "allowchildlocations=@ACL WHERE ID=@ID;";
                    using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql, null))
                    {
                        foreach (LocationType lt in types)
                        {
                            // The single command is reused for every item, so clearing here stops
                            // the previous item's parameters from piling up alongside the new
                            // ones.
                            cmd.Parameters.Clear();

                            DBHelpers.AddParameterWithValue(cmd, "@AL",
                                DBHelpers.DBNullIfNullOrEmpty(lt.Alias), DbType.String);
                            DBHelpers.AddParameterWithValue(cmd, "@ASS", lt.AllowSampleStorage, DbType.Boolean);
                            DBHelpers.AddParameterWithValue(cmd, "@ACL", lt.AllowChildLocations, DbType.Boolean);
                            DBHelpers.AddParameterWithValue(cmd, "@ID", lt.ID, DbType.Byte);

                            // Adds the row count reported for each item; with an empty list the
                            // total stays 0. If, say, the third of five items throws, the first
                            // two updates have already run, but the method still returns -1.
                            affected += DBHelpers.ExecuteCmd(cmd);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "LocationTypeDA.Update(types)");
                // A null list also ends here, because the foreach over null throws.
                affected = -1;
            }
            return affected;
        }
    }
}
