using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;
using Dalritro.MO.BO;

namespace Dalritro.MO.DA
{
    public class TransgeneDA
    {
        /// <summary>
        /// Adds one record and its history entry in a single transaction. Returns the new ID, or
        /// zero on any failure, in which case nothing is kept.
        /// </summary>
        public static int Add(Transgene transgene, HistoryItem history)
        {
            int TransgeneID = 0;  //zero is failure
            // Start a db transaction - this requires creating the DbConnection object and starting a 
            // transaction from that
            using (DbConnection conn = DBHelpers.GetConnection(null, false, false))
            {
                using (DbTransaction trans = conn.BeginTransaction())
                {
                    //call the main add routine to add the transgene
                    TransgeneID = Add(transgene, history, conn, trans);
                    // Zero means the insert or history step failed and was already logged, so the
                    // whole unit is discarded.
                    if (TransgeneID > 0)
                    {
                        //Finish the transaction successfully
                        try
                        {
                            trans.Commit();
                        }
                        catch (Exception ex)
                        {
                            trans.Rollback();
                            // A commit that throws leaves nothing saved, so callers must not see
                            // an ID.
                            TransgeneID = 0;    //we update the return flag to indicate failure
                            LogsDA.WriteErrorLog(ex, "TransgeneDA.Add(transgene).Commit()");
                        }
                    }
                    else
                    {
                        //We haven't already unwound on exceptions, so rollback here on non-exception failures
                        trans.Rollback();
                        TransgeneID = 0;    //we update the return flag to indicate failure
                    }
                }
            }
            return TransgeneID;
        }
        /// <summary>
        /// Uses the caller's connection and transaction and never commits or rolls back, so it can
        /// join a larger unit of work. Returns the record ID, or zero after logging an error.
        /// </summary>
        internal static int Add(Transgene transgene, HistoryItem history, DbConnection conn, DbTransaction trans)
        {
            int TransgeneID = 0;
            try
            {
                // SQL Insert
                string strInsert = "INSERT INTO transgenes (hostbatchid, transgenebatchid, otherdescription) " +
                               "VALUES (@HID, @TID, @Desc);";
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, strInsert, trans))
                {
                    // Create parameters and add to connection object
                    DBHelpers.AddParameterWithValue(cmd, "@HID", transgene.HostEntityID, DbType.Int32);
                    // A zero transgene batch ID is stored as NULL rather than as a reference to
                    // batch zero.
                    DBHelpers.AddParameterWithValue(cmd, "@TID", DBHelpers.DBNullIfZero(transgene.TransgeneEntityID), DbType.Int32);
                    // Null and empty descriptions are both stored as NULL.
                    DBHelpers.AddParameterWithValue(cmd, "@Desc", DBHelpers.DBNullIfNullOrEmpty(transgene.OtherDescription), DbType.String);

                    TransgeneID = DBHelpers.ExecuteCmd(cmd, true);

                    // Get the new entry's assigned ID
                    if ((TransgeneID > 0) && (transgene.ID == 0))
                        transgene.ID = DBHelpers.GetInsertID(cmd, "transgenes");
                    // The result comes from the object, so a caller-set ID is returned as given,
                    // and a failed insert with no ID returns zero.
                    TransgeneID = transgene.ID;

                    // Add the history item
                    if (history != null)
                        HistoryDA.AddHistory(history, conn, trans);
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "TransgeneDA.Add(transgene,conn,trans)");
                TransgeneID = 0;    //we update the return flag to indicate failure
                //The fault-handler of this routine should take the trans.rollback... IMPORTANT - no commit here!
            }
            return TransgeneID;
        }
        /// <summary>
        /// Deletes all listed records in one transaction and returns the total rows removed. An
        /// empty list removes nothing, returns zero and rolls back.
        /// </summary>
        public static int Delete(List<int> transgeneIDs)
        {
            int RetVal = 0;
            using (DbConnection conn = DBHelpers.GetConnection(null, false, false))
            {
                using (DbTransaction trans = conn.BeginTransaction())
                {
                    foreach (int loopitem in transgeneIDs)
                    {
                        RetVal = RetVal + Delete(loopitem, conn, trans);
                    }
                    // The commit happens whenever at least one row was removed in total.
                    if (RetVal > 0)
                    {
                        try
                        {
                            trans.Commit();
                        }
                        catch (Exception ex)
                        {
                            trans.Rollback();
                            RetVal = 0;
                            LogsDA.WriteErrorLog(ex, "TransgeneDA.Delete(transgeneIDs).Commit()");
                        }
                    }
                    else
                    {
                        //We haven't already unwound on exceptions, so rollback here on non-exception failures
                        trans.Rollback();
                        RetVal = 0;
                    }
                }
            }
            return RetVal;
        }
        /// <summary>
        /// Joins the caller's transaction without committing. Returns rows affected, so an unknown
        /// ID gives zero without an error.
        /// </summary>
        internal static int Delete(int transgeneID, DbConnection conn, DbTransaction trans)
        {
            int RetVal = 0;
            try
            {
                // SQL Delete
                string strDelete = "DELETE FROM transgenes WHERE ID=@ID;";
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, strDelete, trans))
                {
                    // Create parameters and add to connection object
                    DBHelpers.AddParameterWithValue(cmd, "@ID", transgeneID, DbType.Int32);

                    RetVal = DBHelpers.ExecuteCmd(cmd, true);

                    // No history piece (or parameter) -- this is called internally from code that does history.
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "TransgeneDA.Delete(transgeneID,conn,trans)");
                RetVal = 0;    //we update the return flag to indicate failure
                //The fault-handler of this routine should take the trans.rollback... IMPORTANT - no commit here!
            }
            return RetVal;
        }
    }
}
