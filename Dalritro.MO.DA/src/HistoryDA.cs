/*
 * Stores and reads the audit rows of the history table. Every write goes through the list overload
 * that takes an open connection and transaction, using the shared INSERT_SQL. The public
 * AddHistory overloads wrap that overload in their own transaction and commit only when every row
 * was written. The internal overloads let other data-access code add history inside its own
 * transaction. Reads return either display rows for one entity or sample, or full HistoryItem rows
 * older than a date, the latter built by FillHistoryItem.
 */
using System;
using System.Data;
using System.Data.Common;
using Dalritro.MO.BO;

namespace Dalritro.MO.DA
{
    /// <summary>
    /// Reads and writes the history table. The item type is stored as the name of its enum member
    /// ('Entity'/'Sample'), the same way ArchiveDA copies it; the action type as a byte.
    /// </summary>
    public class HistoryDA
    {
        /// <summary>
        /// One statement serves every insert. The ID column is not listed, and the readers order by
        /// that ID to break ties between equal timestamps.
        /// </summary>
        private const string INSERT_SQL = "INSERT INTO history (actiondatetime,type,itemid,itemname,actiontype,actiontypetext,details,username) VALUES (@DateTime,@Type,@ItemID,@ItemName,@ActionType,@ActionTypeText,@Details,@Username);";

        #region Add

        /// <summary>
        /// Returns the number of rows written, or -1 on error.
        /// </summary>
        public static int AddHistory(HistoryItem item)
        {
            HistoryItemList list = new HistoryItemList();
            // A single item is wrapped in a one-item list, so the transactional overload below
            // decides commit or rollback for it.
            list.Add(item);
            return AddHistory(list);
        }

        /// <summary>
        /// Writes every item in one transaction: all rows or none. Returns the rows written, or -1.
        /// </summary>
        public static int AddHistory(HistoryItemList list)
        {
            int result = 0;
            try
            {
                using (DbConnection conn = DBHelpers.GetConnection())
                using (DbTransaction trans = conn.BeginTransaction())
                {
                    result = AddHistory(list, conn, trans);
                    // Commit requires the written count to equal the list size. For example, three
                    // items where one row reports -99 sum to 1 + 1 - 99 = -97, not 3, so all three
                    // roll back. A null list gives 0 and rolls back, while an empty list gives 0
                    // == 0 and commits with no rows.
                    if (list != null && result == list.Count)
                        trans.Commit();
                    else
                    {
                        trans.Rollback();
                        // Any mismatch is reported as -1, hiding the partial sum.
                        result = -1;
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "HistoryDA.AddHistory(list)");
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Joins the caller's transaction and never commits. Returns rows written (-99 per failed
        /// row, as ExecuteCmd gives), or -1 on error.
        /// </summary>
        internal static int AddHistory(HistoryItem item, DbConnection conn, DbTransaction trans)
        {
            HistoryItemList list = new HistoryItemList();
            // A null item becomes an empty list, so the call writes nothing and returns 0.
            if (item != null) list.Add(item);
            return AddHistory(list, conn, trans);
        }

        internal static int AddHistory(HistoryItemList list, DbConnection conn, DbTransaction trans)
        {
            int result = 0;
            // A null list returns 0 before any command is made, and the public overload then
            // treats that as a failure.
            if (list == null) return result;
            try
            {
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, INSERT_SQL, trans))
                {
                    foreach (HistoryItem item in list)
                    {
                        // The command is reused across items, so its parameters are cleared on
                        // each pass.
                        cmd.Parameters.Clear();
                        DBHelpers.AddParameterWithValue(cmd, "@DateTime", item.ActionDateTime, DbType.DateTime);
                        // The enum's member name is stored, not its number. GetHistory filters
                        // with the same ToString form, so the two must stay in step.
                        DBHelpers.AddParameterWithValue(cmd, "@Type", item.Type.ToString(), DbType.String);
                        DBHelpers.AddParameterWithValue(cmd, "@ItemID", item.ItemID, DbType.Int32);
                        DBHelpers.AddParameterWithValue(cmd, "@ItemName", DBHelpers.DBNullIfNullOrEmpty(item.ItemName), DbType.String);
                        // ActionType goes in as a byte, which FillHistoryItem casts back to
                        // HistoryActionType.
                        DBHelpers.AddParameterWithValue(cmd, "@ActionType", item.ActionType, DbType.Byte);
                        DBHelpers.AddParameterWithValue(cmd, "@ActionTypeText", DBHelpers.DBNullIfNullOrEmpty(item.ActionTypeText), DbType.String);
                        DBHelpers.AddParameterWithValue(cmd, "@Details", DBHelpers.DBNullIfNullOrEmpty(item.Details), DbType.String);
                        DBHelpers.AddParameterWithValue(cmd, "@Username", DBHelpers.DBNullIfNullOrEmpty(item.UserName), DbType.String);
                        // Row counts are summed, so one failed row makes the total fall short of
                        // the item count even if later rows succeed.
                        result += DBHelpers.ExecuteCmd(cmd);
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "HistoryDA.AddHistory(list,conn,trans)");
                // An exception discards the running count and leaves the caller's transaction for
                // the caller to roll back.
                result = -1;
            }
            return result;
        }

        #endregion

        #region Get

        /// <summary>
        /// History of one entity or sample for the grids, oldest first. Returns null on error.
        /// </summary>
        public static HistoryDisplayItemList GetHistory(HistoryItemType type, int itemID)
        {
            HistoryDisplayItemList list = new HistoryDisplayItemList();
            try
            {
                // Ordering by ID after the timestamp keeps rows with equal times in ID order.
                string sql = "SELECT * FROM history WHERE type=@Type AND itemid=@ItemID ORDER BY actiondatetime, ID;";
                using (DbConnection conn = DBHelpers.GetConnection())
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
                {
                    DBHelpers.AddParameterWithValue(cmd, "@Type", type.ToString(), DbType.String);
                    DBHelpers.AddParameterWithValue(cmd, "@ItemID", itemID, DbType.Int32);
                    using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                    {
                        while (rdr.Read())
                        {
                            HistoryDisplayItem di = new HistoryDisplayItem();
                            di.ID = DBHelpers.ToInt32(rdr, "ID");
                            di.ActionDateTime = DBHelpers.ToDateTime(rdr, "actiondatetime");
                            // The displayed action is the stored text, not the byte, with an empty
                            // string in place of a missing value.
                            di.ActionType = DBHelpers.ToString(rdr, "actiontypetext", string.Empty);
                            di.Details = DBHelpers.ToString(rdr, "details");
                            di.UserName = DBHelpers.ToString(rdr, "username");
                            list.Add(di);
                        }
                        rdr.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "HistoryDA.GetHistory(type,itemID)");
                list = null;
            }
            return list;
        }

        /// <summary>
        /// Every row older than archiveDate (the rows ArchiveDA moves), oldest first; null on error.
        /// </summary>
        public static HistoryItemList GetHistory(DateTime archiveDate)
        {
            HistoryItemList list = new HistoryItemList();
            try
            {
                // The comparison is strict, so rows stamped exactly at archiveDate are not
                // included.
                string sql = "SELECT * FROM history WHERE actiondatetime < @Date ORDER BY actiondatetime, ID;";
                using (DbConnection conn = DBHelpers.GetConnection())
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
                {
                    DBHelpers.AddParameterWithValue(cmd, "@Date", archiveDate, DbType.DateTime);
                    using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                    {
                        while (rdr.Read()) list.Add(FillHistoryItem(rdr));
                        rdr.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "HistoryDA.GetHistory(archiveDate)");
                list = null;
            }
            return list;
        }

        internal static HistoryItem FillHistoryItem(DbDataReader rdr)
        {
            HistoryItem item = new HistoryItem();
            item.ID = DBHelpers.ToInt32(rdr, "ID");
            item.ActionDateTime = DBHelpers.ToDateTime(rdr, "actiondatetime");
            // The type is read as text whatever the column type, so a name or a number both parse.
            HistoryItemType type;
            // If parsing fails, type stays at the enum's default value instead of raising an
            // error.
            Enum.TryParse(Convert.ToString(DBHelpers.ToObject(rdr, "type")), out type);
            item.Type = type;
            item.ItemID = DBHelpers.ToInt32(rdr, "itemid");
            item.ItemName = DBHelpers.ToString(rdr, "itemname");
            item.ActionType = (HistoryActionType)DBHelpers.ToByte(rdr, "actiontype");
            item.ActionTypeText = DBHelpers.ToString(rdr, "actiontypetext");
            item.Details = DBHelpers.ToString(rdr, "details");
            item.UserName = DBHelpers.ToString(rdr, "username");
            return item;
        }

        #endregion
    }
}
