using System;
using System.Data;
using System.Data.Common;
using Dalritro.MO.BO;

namespace Dalritro.MO.DA
{
    /// <summary>
    /// Marker lookup (markers: ID, name) and the markers of a batch (markerdetails).
    /// </summary>
    public class MarkerDA
    {
        #region Get

        /// <summary>
        /// All markers sorted by name, after an optional entry with ID 0. Returns null on error.
        /// </summary>
        public static MarkerList GetList(string topItemText = null)
        {
            MarkerList list = new MarkerList();
            try
            {
                if (!string.IsNullOrWhiteSpace(topItemText))
                    list.Add(new Marker(0, topItemText));
                using (DbConnection conn = DBHelpers.GetConnection())
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, "SELECT * FROM markers ORDER BY name;"))
                using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                {
                    while (rdr.Read())
                        list.Add(new Marker(DBHelpers.ToInt32(rdr, "ID"), DBHelpers.ToString(rdr, "name")));
                    rdr.Close();
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "MarkerDA.GetList(topItemText)");
                list = null;
            }
            return list;
        }

        public static MarkerList GetBatchMarkers(int batchID)
        {
            using (DbConnection conn = DBHelpers.GetConnection())
            {
                return GetBatchMarkers(batchID, conn);
            }
        }

        /// <summary>
        /// The batch's markers sorted by name, each with IsInherited from markerdetails. Null on error.
        /// </summary>
        internal static MarkerList GetBatchMarkers(int entityID, DbConnection conn)
        {
            MarkerList list = new MarkerList();
            try
            {
                string sql = "SELECT markers.ID, markers.name, markerdetails.inherited FROM markerdetails INNER JOIN markers ON markerdetails.markerid = markers.ID WHERE markerdetails.batchid = @BID ORDER BY markers.name;";
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
                {
                    DBHelpers.AddParameterWithValue(cmd, "@BID", entityID, DbType.Int32);
                    using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                    {
                        while (rdr.Read())
                        {
                            Marker m = new Marker(DBHelpers.ToInt32(rdr, "ID"), DBHelpers.ToString(rdr, "name"));
                            m.IsInherited = DBHelpers.ToBoolean(rdr, "inherited");
                            list.Add(m);
                        }
                        rdr.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "MarkerDA.GetBatchMarkers(entityID,conn)");
                list = null;
            }
            return list;
        }

        #endregion

        #region Add / Update / Delete

        /// <summary>
        /// True when another marker (ID other than id) already has this name; errors also give true.
        /// </summary>
        public static bool CheckExists(int id, string description)
        {
            bool exists = true;
            try
            {
                string sql = "SELECT ID FROM markers WHERE ID <> @ID AND name=@Name;";
                using (DbConnection conn = DBHelpers.GetConnection())
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
                {
                    DBHelpers.AddParameterWithValue(cmd, "@ID", id, DbType.Int32);
                    DBHelpers.AddParameterWithValue(cmd, "@Name", description, DbType.String);
                    using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                    {
                        exists = rdr.Read();
                        rdr.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "MarkerDA.CheckExists(id, description)");
                exists = true;
            }
            return exists;
        }

        /// <summary>
        /// Returns the new marker's ID, 0 if no row was inserted, -1 on error.
        /// </summary>
        public static int Add(string markerName)
        {
            int recordID = 0;
            try
            {
                using (DbConnection conn = DBHelpers.GetConnection())
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, "INSERT INTO markers (name) VALUES (@Name);"))
                {
                    DBHelpers.AddParameterWithValue(cmd, "@Name", markerName, DbType.String);
                    if (DBHelpers.ExecuteCmd(cmd) == 1)
                        recordID = DBHelpers.GetInsertID(cmd, "markers");
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "MarkerDA.Add(markerName)");
                recordID = -1;
            }
            return recordID;
        }

        public static int Update(Marker marker)
        {
            int affected = 0;
            try
            {
                using (DbConnection conn = DBHelpers.GetConnection())
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, "UPDATE markers SET name=@Name WHERE ID=@ID;"))
                {
                    DBHelpers.AddParameterWithValue(cmd, "@ID", marker.ID, DbType.Int32);
                    DBHelpers.AddParameterWithValue(cmd, "@Name", marker.Description, DbType.String);
                    affected = DBHelpers.ExecuteCmd(cmd);
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "MarkerDA.Update(marker)");
                affected = -1;
            }
            return affected;
        }

        /// <summary>
        /// A marker may be deleted only while no batch carries it; errors give false.
        /// </summary>
        public static bool CanDelete(int markerID)
        {
            bool allowed = false;
            try
            {
                using (DbConnection conn = DBHelpers.GetConnection())
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, "SELECT COUNT(ID) AS usecount FROM markerdetails WHERE markerid=@ID;"))
                {
                    DBHelpers.AddParameterWithValue(cmd, "@ID", markerID, DbType.Int32);
                    allowed = Convert.ToInt32(cmd.ExecuteScalar()) == 0;
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "MarkerDA.CanDelete(markerID)");
                allowed = false;
            }
            return allowed;
        }

        public static int Delete(int markerID)
        {
            return DBHelpers.DeleteByID("markers", markerID);
        }

        #endregion
    }
}
