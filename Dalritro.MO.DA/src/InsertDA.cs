using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Dalritro.MO.BO;

namespace Dalritro.MO.DA
{
    /// <summary>
    /// Plasmid inserts (inserts: hostbatchid, insertbatchid NULL for "Other", otherdescription);
    /// the same shape as TransgeneDA.
    /// </summary>
    public class InsertDA
    {
        /// <summary>
        /// Adds the insert and its history entry in one transaction. Returns the new ID, or zero on
        /// any failure, in which case nothing is kept.
        /// </summary>
        public static int Add(Insert insert, HistoryItem history)
        {
            int insertID = 0;
            try
            {
                using (DbConnection conn = DBHelpers.GetConnection())
                using (DbTransaction trans = conn.BeginTransaction())
                {
                    insertID = Add(insert, history, conn, trans);
                    if (insertID > 0)
                        trans.Commit();
                    else
                        trans.Rollback();
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "InsertDA.Add(insert,history)");
                insertID = 0;
            }
            return insertID;
        }

        /// <summary>
        /// Joins the caller's transaction and never commits. Returns the ID, or zero after logging.
        /// </summary>
        internal static int Add(Insert insert, HistoryItem history, DbConnection conn, DbTransaction trans)
        {
            int insertID = 0;
            try
            {
                string sql = "INSERT INTO inserts (hostbatchid, insertbatchid, otherdescription) VALUES (@HID, @IID, @Desc);";
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql, trans))
                {
                    DBHelpers.AddParameterWithValue(cmd, "@HID", insert.HostEntityID, DbType.Int32);
                    // Insert batch 0 is an "Other" insert, stored as NULL.
                    DBHelpers.AddParameterWithValue(cmd, "@IID", DBHelpers.DBNullIfZero(insert.InsertEntityID), DbType.Int32);
                    DBHelpers.AddParameterWithValue(cmd, "@Desc", DBHelpers.DBNullIfNullOrEmpty(insert.OtherDescription), DbType.String);
                    if (DBHelpers.ExecuteCmd(cmd, true) == 1)
                        insert.ID = DBHelpers.GetInsertID(cmd, "inserts");
                    else
                        insert.ID = 0;
                    insertID = insert.ID;

                    if (insertID > 0 && history != null)
                        HistoryDA.AddHistory(history, conn, trans);
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "InsertDA.Add(insert,conn,trans)");
                insertID = 0;
            }
            return insertID;
        }

        /// <summary>
        /// Deletes all listed inserts in one transaction; returns the rows removed (0 and nothing
        /// removed when any delete fails).
        /// </summary>
        public static int Delete(List<int> insertIDs)
        {
            int result = 0;
            try
            {
                using (DbConnection conn = DBHelpers.GetConnection())
                using (DbTransaction trans = conn.BeginTransaction())
                {
                    using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, "DELETE FROM inserts WHERE ID=@ID;", trans))
                    {
                        foreach (int id in insertIDs)
                        {
                            cmd.Parameters.Clear();
                            DBHelpers.AddParameterWithValue(cmd, "@ID", id, DbType.Int32);
                            int rows = DBHelpers.ExecuteCmd(cmd, true);
                            if (rows < 0) { result = -1; break; }
                            result += rows;
                        }
                    }
                    if (result > 0)
                        trans.Commit();
                    else
                    {
                        trans.Rollback();
                        result = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "InsertDA.Delete(insertIDs)");
                result = 0;
            }
            return result;
        }
    }
}
