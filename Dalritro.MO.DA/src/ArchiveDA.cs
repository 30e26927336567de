/*
 * Moves history rows older than a cutoff out of the main database into the archive database opened
 * with GetConnection(null, false, true), and searches that archive afterwards. Archive copies
 * first and deletes second, each step in its own transaction. The delete only runs when every
 * copied row was inserted, and it commits only when it removes exactly as many rows as were
 * copied. GetRecordCount counts the rows a cutoff would select. Caught errors are logged through
 * LogsDA and turned into 0 or null results.
 */
using System;
using System.Data;
using System.Data.Common;
using Dalritro.MO.BO;

namespace Dalritro.MO.DA
{
    public class ArchiveDA
    {
        #region "Get Record Counts"

        /// <summary>
        /// Counts main-database history rows with actiondatetime strictly before the cutoff, the
        /// same rows Archive would move. Returns 0 on error, which cannot be told apart from an
        /// empty result.
        /// </summary>
        public static int GetRecordCount(DateTime archiveDate)
        {
            int result = 0;

            try
            {
                //Build query
                string sql = "SELECT ID FROM history WHERE actiondatetime < @Date;";

                using (DbConnection conn = DBHelpers.GetConnection())
                {
                    using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql, null))
                    {
                        //Add command parameters
                        DBHelpers.AddParameterWithValue(cmd, "@Date", archiveDate, DbType.DateTime);

                        //Finalize
                        result = DBHelpers.GetRecordCount(cmd);
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "ArchiveDA.GetRecordCount(archiveDate)");
                result = 0;
            }

            return result;
        }

        #endregion "Get Record Counts"

        #region "Archive"

        /// <summary>
        /// Returns the number of history rows deleted from the main database, or 0 when nothing was
        /// archived or any step failed.
        /// </summary>
        public static int Archive(DateTime archiveDate)
        {
            int result = 0;

            try
            {
                //First put history in the archive db
                int actInsert = 0;
                // The rows to copy are read once here. Their count is the figure both the insert
                // and the delete are checked against.
                HistoryItemList list = HistoryDA.GetHistory(archiveDate);

                // This connection goes to the archive database, the same one GetHistory below
                // searches.
                using (DbConnection conn = DBHelpers.GetConnection(null, false, true))
                {
                    using (DbTransaction trans = conn.BeginTransaction())
                    {
                        string sql = "INSERT INTO history (actiondatetime,type,itemid,itemname,actiontype,actiontypetext,details,username) VALUES (@DateTime,@Type,@ItemID,@ItemName,@ActionType,@ActionTypeText,@Details,@Username)";
                        using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql, trans))
                        {
                            foreach (HistoryItem item in list)
                            {
                                // One command is reused for every row, so the previous row's
                                // parameters must be cleared first or the names would be added
                                // twice.
                                cmd.Parameters.Clear();

                                //Add command parameters
                                DBHelpers.AddParameterWithValue(cmd, "@DateTime", item.ActionDateTime, DbType.DateTime);
                                // Type is stored as its ToString() text, while ActionType goes in
                                // as a byte with its text kept alongside in ActionTypeText.
                                DBHelpers.AddParameterWithValue(cmd, "@Type", item.Type.ToString(), DbType.String);
                                DBHelpers.AddParameterWithValue(cmd, "@ItemID", item.ItemID, DbType.Int32);
                                DBHelpers.AddParameterWithValue(cmd, "@ItemName", DBHelpers.DBNullIfNullOrEmpty(item.ItemName), DbType.String);
                                DBHelpers.AddParameterWithValue(cmd, "@ActionType", item.ActionType, DbType.Byte);
                                DBHelpers.AddParameterWithValue(cmd, "@ActionTypeText", item.ActionTypeText, DbType.String);
                                DBHelpers.AddParameterWithValue(cmd, "@Details", item.Details, DbType.String);
                                DBHelpers.AddParameterWithValue(cmd, "@Username", item.UserName, DbType.String);

                                //Finalize
                                actInsert += DBHelpers.ExecuteCmd(cmd);
                            }
                        }
                        // The copy commits only if every row inserted. On a shortfall the
                        // transaction is disposed without Commit, and the count check below also
                        // skips the delete.
                        if (actInsert == list.Count)
                        {
                            try
                            {
                                trans.Commit();
                            }
                            catch (Exception ex)
                            {
                                trans.Rollback();
                                // Zeroing actInsert after a failed commit stops the delete step
                                // below, unless the list was empty.
                                actInsert = 0;
                                result = 0;
                                LogsDA.WriteErrorLog(ex, "ArchiveDA.Archive.Commit()");
                            }
                        }
                    }
                }

                //Delete history from the main db
                if (actInsert == list.Count)
                {
                    // The delete uses the default connection, the main database, in a separate
                    // transaction from the copy.
                    using (DbConnection conn = DBHelpers.GetConnection())
                    {
                        using (DbTransaction trans = conn.BeginTransaction())
                        {
                            //Build query
                            string sql = "DELETE FROM history WHERE actiondatetime < @Date;";

                            using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql, trans))
                            {
                                //Add command parameters
                                DBHelpers.AddParameterWithValue(cmd, "@Date", archiveDate, DbType.DateTime);

                                //Finalize
                                result = DBHelpers.ExecuteCmd(cmd);
                            }

                            // The delete commits only when it removed exactly the rows that were
                            // copied. For example, with 40 copied rows but 41 now older than the
                            // cutoff, it rolls back and returns 0. With an empty list, both counts
                            // are 0, so the delete commits only if it removes nothing.
                            if (result == list.Count)
                            {
                                try
                                {
                                    trans.Commit();
                                }
                                catch (Exception ex)
                                {
                                    trans.Rollback();
                                    result = 0;
                                    LogsDA.WriteErrorLog(ex, "ArchiveDA.Archive.Commit()");
                                }
                            }
                            else
                            {
                                trans.Rollback();
                                result = 0;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "ArchiveDA.Archive(archiveDate)");
                result = 0;
            }

            return result;
        }

        #endregion "Archive"

        #region "Search Archive"

        /// <summary>
        /// Searches the archive between two dates inclusive, since the query uses BETWEEN. Sample
        /// and batch filters are optional, and an empty or null string skips that filter. Returns
        /// null on error.
        /// </summary>
        public static HistoryItemList GetHistory(DateTime archiveDateFrom, DateTime archiveDateTo, string sampleNo, string batchNo)
        {
            HistoryItemList list = new HistoryItemList();

            try
            {
                //Build query
                string sql = "SELECT * FROM history WHERE actiondatetime BETWEEN @FromDate AND @ToDate ";
                using (DbConnection conn = DBHelpers.GetConnection(null, false, true))
                {
                    using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql, null))
                    {
                        DBHelpers.AddParameterWithValue(cmd, "@FromDate", archiveDateFrom, DbType.DateTime);
                        DBHelpers.AddParameterWithValue(cmd, "@ToDate", archiveDateTo, DbType.DateTime);

                        //Add a specific sample number search if required
                        if (!string.IsNullOrEmpty(sampleNo))
                        {
                            sql += "AND (samplenumber LIKE @SampleNo) ";
                            // The term is wrapped in % on both sides, so "123" matches any sample
                            // number containing 123.
                            DBHelpers.AddParameterWithValue(cmd, "@SampleNo", "%" + DBHelpers.CleanLike(sampleNo) + "%", DbType.String);
                        }

                        //Add a specific batch number search if required
                        if (!string.IsNullOrEmpty(batchNo))
                        {
                            sql += "AND (batchname LIKE @BatchName) ";
                            DBHelpers.AddParameterWithValue(cmd, "@BatchName", "%" + DBHelpers.CleanLike(batchNo) + "%", DbType.String);
                        }

                        //Conclude query
                        sql += "ORDER BY actiondatetime;";
                        // The command still holds the base text, so the completed string with the
                        // optional filters and ORDER BY must be assigned before executing.
                        cmd.CommandText = sql;

                        //Finalize
                        using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                        {
                            while (rdr.Read()) list.Add(HistoryDA.FillHistoryItem(rdr));
                            rdr.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "ArchiveDA.GetHistory(fromDate,todate,sampno,batchno)");
                list = null;
            }

            return list;
        }

        #endregion "Search Archive"
    }
}
