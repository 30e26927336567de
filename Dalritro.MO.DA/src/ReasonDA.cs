/*
 * Reads, adds and deletes reasons, each a piece of text tied to a ReasonType that is stored as a
 * byte in the reasons table. The list readers build Reason objects straight from each row, and
 * GetAll and the internal GetMobileList share one query across all types. Adding goes through a
 * transaction wrapper around an internal insert that returns the new ID. Errors are logged through
 * LogsDA and returned as null or -1.
 */
using System;
using System.Collections.Generic;
using Dalritro.MO.BO;
using System.Data.Common;
using System.Data;

namespace Dalritro.MO.DA
{
    public class ReasonDA
    {
        #region Get

        /// <summary>
        /// Lists the reasons of one type in text order, optionally led by a placeholder with ID 0.
        /// Returns null on error.
        /// </summary>
        public static ReasonList GetList(ReasonType type, string topItemText = null)
        {
            var retVal = new ReasonList();

            try
            {
                // Text that is blank or only whitespace adds no placeholder.
                if (!String.IsNullOrWhiteSpace(topItemText))
                    retVal.Add(new Reason(0, type, topItemText));

                using (var conn = DBHelpers.GetConnection())
                {
                    string sql = "SELECT * FROM reasons WHERE type=@Type ORDER BY text;";
                    using (var cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
                    {
                        DBHelpers.AddParameterWithValue(cmd, "@Type", type, DbType.Byte);

                        using (var rdr = DBHelpers.GetDataReader(cmd))
                        {
                            while (rdr.Read())
                            {
                                var item = new Reason();
                                item.ID = DBHelpers.ToInt32(rdr, "ID");
                                // The type comes from the argument, since the query returns only
                                // that type.
                                item.Type = type;
                                item.Text = DBHelpers.ToString(rdr, "text");
                                retVal.Add(item);
                            }
                            rdr.Close();
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "ReasonDA.GetList(type)");
                retVal = null;
            }
            return retVal;
        }

        
        /// <summary>
        /// Opens a connection for GetMobileList and disposes it once the list is built.
        /// </summary>
        public static ReasonList GetAll()
        {
            using (var conn = DBHelpers.GetConnection())
            {
                return ReasonDA.GetMobileList(conn);
            }
        }

        internal static ReasonList GetMobileList(DbConnection conn)
        {
            var retVal = new ReasonList();

            try
            {
                string sql = "SELECT * FROM reasons ORDER BY text;";
                using (var cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
                {
                    using (var rdr = DBHelpers.GetDataReader(cmd))
                    {
                        while (rdr.Read())
                        {
                            var item = new Reason();
                            item.ID = DBHelpers.ToInt32(rdr, "ID");
                            // The stored byte is cast straight to ReasonType, so a value with no
                            // matching enum member still produces a Reason.
                            item.Type = (ReasonType)DBHelpers.ToByte(rdr, "type");
                            item.Text = DBHelpers.ToString(rdr, "text");
                            retVal.Add(item);
                        }
                        rdr.Close();
                    }
                }

            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "ReasonDA.GetMobileList(conn)");
                retVal = null;
            }
            return retVal;
        }

        #endregion
        #region Add
        /// <summary>
        /// Returns true when no reason of that type has exactly this text, so true means the text
        /// is free to add. An error returns false.
        /// </summary>
        public static bool CheckExists(ReasonType type, string newReason)
        {
            bool retVal = true;
            try
            {
                string sql = "SELECT * FROM reasons WHERE type=@Type AND text=@NewReason";
                using (var conn = DBHelpers.GetConnection())
                {
                    using (var cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
                    {
                        DBHelpers.AddParameterWithValue(cmd, "@Type", type, DbType.Byte);
                        DBHelpers.AddParameterWithValue(cmd, "@NewReason", newReason, DbType.String);
                        using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                        {
                            retVal = !rdr.Read();
                            rdr.Close();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "ReasonDA.CheckExists(newReason)");
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Commits whatever the insert returned, even 0 or -1. A failed commit returns -1.
        /// </summary>
        public static int Add(ReasonType type, string newReason)
        {
            using (var conn = DBHelpers.GetConnection())
            using (DbTransaction trans = conn.BeginTransaction())
            {
                int result = Add(type, newReason, conn, trans);

                try
                {
                    trans.Commit();
                }
                catch (System.Exception e)
                {
                    LogsDA.WriteErrorLog(e, "ReasonDA.Add.Commit");
                    result = -1;
                }
                return result;
            }
        }

        /// <summary>
        /// Returns the new reason's ID when exactly one row is inserted, 0 otherwise, and -1 on
        /// error.
        /// </summary>
        internal static int Add(ReasonType type, string newReason, DbConnection conn, DbTransaction trans = null)
        {
            int retVal = 0;
            try
            {
                string sql = "INSERT INTO reasons (type, text) VALUES (@Type, @Text);";

                using (var cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql, trans))
                {
                    DBHelpers.AddParameterWithValue(cmd, "@Type", type, DbType.Byte);
                    DBHelpers.AddParameterWithValue(cmd, "@Text", newReason, DbType.String);
                    int val = DBHelpers.ExecuteCmd(cmd);
                    if (val == 1)
                        retVal = DBHelpers.GetInsertID(cmd, "reasons");
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "ReasonDA.Add(type,text)");
                retVal = -1;
            }
            return retVal;
        }
        #endregion
        #region Delete
        public static int Delete(List<int> ids)
        {
            //We never care if a reason is currently in use, so in this case
            //we can simply delete it and not worry.
            return DBHelpers.DeleteByID("reasons", ids);
        }
        #endregion
    }

}
