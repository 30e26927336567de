/*
 * Reads and writes rows of the concentrationunits table, turning each row into a ConcentrationUnit
 * through the private Fill helper. The two read methods log and then rethrow any error.
 * CheckExists, Add and Update instead log the error and return a sentinel: true, -1 and -1. Add
 * and Update come in pairs: the public overload opens and disposes its own connection, then hands
 * it to the internal overload. The internal overload also accepts an optional transaction, so
 * several writes can share one connection and commit together. GetSingle takes its connection from
 * the caller and leaves it undisposed.
 */
using System;
using Dalritro.MO.BO;

using MySql.Data.MySqlClient;
using System.Data.Common;
using System.Data;

namespace Dalritro.MO.DA
{
    public class ConcentrationUnitDA
    {
        #region GetList: used for filling listbox

        /// <summary>
        /// Builds the complete unit list sorted by text. When topItemText is non-empty, a
        /// placeholder with ID 0 is put first. For example, GetList("(All)") yields "(All)"
        /// followed by every row alphabetically, while null or "" adds no placeholder.
        /// </summary>
        public static ConcentrationUnitList GetList(string topItemText = null)
        {
            ConcentrationUnitList objList = new ConcentrationUnitList();
            try
            {
                if (!String.IsNullOrEmpty(topItemText)) { objList.Add(new ConcentrationUnit { ID = 0, Text = topItemText }); }
                using (DbConnection conn = DBHelpers.GetConnection())
                {
                    string query =
                        @"SELECT * FROM concentrationunits ORDER BY text;";
                    using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, query))
                    {
                        using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                        {
                            while (rdr.Read())
                            {
                                objList.Add(Fill(rdr));
                            }
                            rdr.Close();
                        }
                    }
                }
            }
            catch (Exception err)
            {
                LogsDA.WriteErrorLog(err, "ConcentrationUnitDA.GetList(topItemText)");
                objList = null;
                // Rethrowing after logging means the assignment of null above is never returned to
                // a caller.
                throw;
            }
            return objList;
        }

        #endregion

        #region GetSingle: detail for editing
        /// <summary>
        /// ID 0 returns an unsaved "(None)" unit without querying, which matches the ID 0
        /// placeholder that GetList can add. An ID with no matching row returns null.
        /// </summary>
        public static ConcentrationUnit GetSingle(int id, DbConnection conn)
        {
            ConcentrationUnit objConcentrationUnit = null;
            if (id == 0) { return new ConcentrationUnit(0, "(None)"); }
            try
            {
                string query =
                    @"SELECT * FROM concentrationunits WHERE ID=@ID;";
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, query))
                {
                    DBHelpers.AddParameterWithValue(cmd, "@ID", id, DbType.Int32);
                    using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                    {
                        // ID is assumed unique, so only the first row read is mapped.
                        if (rdr.Read())
                        {
                            objConcentrationUnit = Fill(rdr);
                        }
                        rdr.Close();
                    }
                }
            }
            catch (Exception err)
            {
                LogsDA.WriteErrorLog(err, "ConcentrationUnitDA.GetSingle(id)");
                objConcentrationUnit = null;
                throw;
            }
            return objConcentrationUnit;
        }
        #endregion

        /// <summary>
        /// Expects the reader to be positioned on a row that has ID and text columns; DBHelpers
        /// performs the column conversions.
        /// </summary>
        private static ConcentrationUnit Fill(DbDataReader rdr)
        {
            ConcentrationUnit objConcentrationUnit = new ConcentrationUnit();
            objConcentrationUnit.ID = DBHelpers.ToInt32(rdr, "ID");
            objConcentrationUnit.Text = DBHelpers.ToString(rdr, "text");
            return objConcentrationUnit;
        }

        /// <summary>
        /// Returns true when some other row already uses this text. For an existing record (id &gt;
        /// 0), that record's own row is excluded. For example, saving unit 5 with its unchanged
        /// text is not a duplicate, but giving it the text of unit 7 is. An id of 0 or less checks
        /// every row.
        /// </summary>
        public static bool CheckExists(int id, string text)
        {
            bool duplicateFlag = true;
            try
            {
                string query = "SELECT ID FROM concentrationunits WHERE text=@NewValue";
                if (id > 0) { query = "SELECT ID FROM concentrationunits WHERE ID <> @ID AND text=@NewValue"; }
                using (DbConnection conn = DBHelpers.GetConnection())
                {
                    using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, query))
                    {
                        // @ID is bound in both cases; when id is 0 or less the chosen query simply
                        // never references it.
                        DBHelpers.AddParameterWithValue(cmd, "@ID", id, DbType.Int32);
                        DBHelpers.AddParameterWithValue(cmd, "@NewValue", text, DbType.String);
                        using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                        {
                            duplicateFlag = rdr.Read();
                            rdr.Close();
                        }
                    }
                }
            }
            catch (Exception err)
            {
                LogsDA.WriteErrorLog(err, "MarkerDA.ConcentrationUnitDA(id, text)");
                // A failed check reports a duplicate, so a caller that refuses to save on true
                // will not save when the check could not run.
                duplicateFlag = true;
            }
            return duplicateFlag;
        }

        public static int Add(string newConcUnitText)
        {
            using (DbConnection conn = DBHelpers.GetConnection())
            {
                return Add(newConcUnitText, conn);
            }
        }
        /// <summary>
        /// Returns the new row's ID. It returns 0 if the insert affected anything other than one
        /// row, or -1 after logging an error; it never rethrows. Passing trans makes the insert
        /// part of the caller's transaction.
        /// </summary>
        internal static int Add(string newConcUnitText, DbConnection conn, DbTransaction trans = null)
        {
            int recordID = 0;
            try
            {
                string query =
                    @"INSERT INTO concentrationunits (text) VALUES (@Text);";
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, query, trans))
                {
                        DBHelpers.AddParameterWithValue(cmd, "@Text", newConcUnitText, DbType.String);
                        int affectedCount = DBHelpers.ExecuteCmd(cmd);
                        // The insert ID is fetched through the same command immediately after the
                        // insert succeeds, so it belongs to this row.
                        if (affectedCount == 1) recordID = DBHelpers.GetInsertID(cmd, "concentrationunits");
                }
            }
            catch (Exception err)
            {
                LogsDA.WriteErrorLog(err, "ConcentrationUnitDA.Add(text)");
                recordID = -1;
            }
            return recordID;
        }


        public static int Update(ConcentrationUnit concUnit)
        {
            using (DbConnection conn = DBHelpers.GetConnection())
            {
                return Update(concUnit, conn);
            }
        }
        /// <summary>
        /// Returns rows affected. That is 1 normally, 0 when no row has concUnit.ID, or -1 after a
        /// logged error.
        /// </summary>
        internal static int Update(ConcentrationUnit concUnit, DbConnection conn, DbTransaction trans = null)
        {
            int affectedCount = 0;
            try
            {
                string query =
                    @"UPDATE concentrationunits SET text=@Text WHERE ID=@ID;";
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, query, trans))
                {
                    DBHelpers.AddParameterWithValue(cmd, "@ID", concUnit.ID, DbType.Int32);
                    DBHelpers.AddParameterWithValue(cmd, "@Text", concUnit.Text, DbType.String);
                    affectedCount = DBHelpers.ExecuteCmd(cmd);
                }
            }
            catch (Exception err)
            {
                LogsDA.WriteErrorLog(err, "ConcentrationUnitDA.Update(concUnit)");
                affectedCount = -1;
            }
            return affectedCount;
        }

        /// <summary>
        /// Whatever DBHelpers.DeleteByID returns for this table and ID is passed straight back to
        /// the caller.
        /// </summary>
        public static int Delete(int id)
        {
            return DBHelpers.DeleteByID("concentrationunits", id);
        }

    }
}
