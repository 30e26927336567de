/*
 * Data access for the plasmid type lookup table: listing, single reads, insert, rename, a usage
 * check against batches, and delete. Rows become PlasmidType objects through Fill, which reads the
 * ID and name columns. The single-row read comes in two forms, one opening its own connection and
 * one reusing the caller's; the add, update and usage methods each open a fresh connection.
 * Failures inside the try blocks are logged through LogsDA.WriteErrorLog and turned into null, -1
 * or false.
 */
using System;
using System.Data;
using System.Data.Common;
using Dalritro.MO.BO;

namespace Dalritro.MO.DA
{
    /// <summary>
    /// Plasmid type lookup (plasmidtypes: ID, name), referenced by batches.plas_typeid.
    /// </summary>
    public class PlasmidTypeDA
    {
        /// <summary>
        /// All types sorted by name; null on error.
        /// </summary>
        public static PlasmidTypeList GetList()
        {
            PlasmidTypeList list = new PlasmidTypeList();
            try
            {
                using (DbConnection conn = DBHelpers.GetConnection())
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, "SELECT * FROM plasmidtypes ORDER BY name;"))
                using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                {
                    while (rdr.Read()) list.Add(Fill(rdr));
                    rdr.Close();
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "PlasmidTypeDA.GetList()");
                list = null;
            }
            return list;
        }

        /// <summary>
        /// Opens and disposes its own connection around the internal overload; a failure while
        /// opening the connection is not caught here.
        /// </summary>
        public static PlasmidType GetSingle(int typeID)
        {
            using (DbConnection conn = DBHelpers.GetConnection())
            {
                return GetSingle(typeID, conn);
            }
        }

        /// <summary>
        /// Null when no row has the ID (e.g. a plasmid saved without a type) or on error.
        /// </summary>
        internal static PlasmidType GetSingle(int typeID, DbConnection conn)
        {
            // The caller's connection is used and left open; the caller disposes it.
            PlasmidType item = null;
            try
            {
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, "SELECT * FROM plasmidtypes WHERE ID=@ID;"))
                {
                    DBHelpers.AddParameterWithValue(cmd, "@ID", typeID, DbType.Int32);
                    using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                    {
                        if (rdr.Read()) item = Fill(rdr);
                        rdr.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "PlasmidTypeDA.GetSingle(typeID,conn)");
                item = null;
            }
            return item;
        }

        private static PlasmidType Fill(DbDataReader rdr)
        {
            return new PlasmidType(DBHelpers.ToInt32(rdr, "ID"), DBHelpers.ToString(rdr, "name"));
        }

        /// <summary>
        /// Returns the new ID (also set on type), 0 if nothing was inserted, -1 on error.
        /// </summary>
        public static int Add(PlasmidType type)
        {
            int recordID = 0;
            try
            {
                using (DbConnection conn = DBHelpers.GetConnection())
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, "INSERT INTO plasmidtypes (name) VALUES (@Name);"))
                {
                    DBHelpers.AddParameterWithValue(cmd, "@Name", type.Name, DbType.String);
                    // If the insert reports anything other than one affected row, recordID stays 0
                    // and GetInsertID is skipped.
                    if (DBHelpers.ExecuteCmd(cmd) == 1)
                        recordID = DBHelpers.GetInsertID(cmd, "plasmidtypes");
                    // The passed object is updated only for a positive ID, so after a 0 or -1
                    // result it keeps its previous ID.
                    if (recordID > 0) type.ID = recordID;
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "PlasmidTypeDA.Add(type)");
                recordID = -1;
            }
            return recordID;
        }

        /// <summary>
        /// Renames by ID and returns the affected-row count: 0 when no row has that ID, and -1
        /// after a logged exception.
        /// </summary>
        public static int Update(PlasmidType type)
        {
            int affected = 0;
            try
            {
                using (DbConnection conn = DBHelpers.GetConnection())
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, "UPDATE plasmidtypes SET name=@Name WHERE ID=@ID;"))
                {
                    DBHelpers.AddParameterWithValue(cmd, "@ID", type.ID, DbType.Int32);
                    DBHelpers.AddParameterWithValue(cmd, "@Name", type.Name, DbType.String);
                    affected = DBHelpers.ExecuteCmd(cmd);
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "PlasmidTypeDA.Update(type)");
                affected = -1;
            }
            return affected;
        }

        /// <summary>
        /// Allowed only while no plasmid uses the type; errors give false.
        /// </summary>
        public static bool IsDeleteAllowed(PlasmidType type)
        {
            bool allowed = false;
            try
            {
                using (DbConnection conn = DBHelpers.GetConnection())
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, "SELECT COUNT(ID) AS usecount FROM batches WHERE plas_typeid=@ID;"))
                {
                    DBHelpers.AddParameterWithValue(cmd, "@ID", type.ID, DbType.Int32);
                    // The COUNT result is converted to int; one or more referencing batches makes
                    // the type undeletable.
                    allowed = Convert.ToInt32(cmd.ExecuteScalar()) == 0;
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "PlasmidTypeDA.IsDeleteAllowed(type)");
                allowed = false;
            }
            return allowed;
        }

        /// <summary>
        /// Does not consult IsDeleteAllowed, so callers check it first to avoid leaving a batch
        /// pointing at a removed type; the result is whatever DBHelpers.DeleteByID returns.
        /// </summary>
        public static int Delete(int typeID)
        {
            return DBHelpers.DeleteByID("plasmidtypes", typeID);
        }
    }
}
