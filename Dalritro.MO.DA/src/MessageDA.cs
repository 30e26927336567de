using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Dalritro.MO.BO;

namespace Dalritro.MO.DA
{
    /// <summary>
    /// Messages between users, addressed by user name. Sending writes one Sent row for the sender
    /// and one Received row per recipient, so each user reads, marks and deletes their own copy.
    /// </summary>
    public class MessageDA
    {
        private const string SELECT_SQL = "SELECT * FROM messages ";

        #region Get

        /// <summary>
        /// Null when not found or on error. markAsRead marks an unread received message as read.
        /// </summary>
        public static DalritroMessage GetSingle(int messageID, bool markAsRead)
        {
            DalritroMessage msg = null;
            try
            {
                using (DbConnection conn = DBHelpers.GetConnection())
                {
                    using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, SELECT_SQL + "WHERE ID=@ID;"))
                    {
                        DBHelpers.AddParameterWithValue(cmd, "@ID", messageID, DbType.Int32);
                        using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                        {
                            if (rdr.Read()) msg = Fill(rdr);
                            rdr.Close();
                        }
                    }
                    if (msg != null && markAsRead && !msg.Read && msg.Direction == MessageDirection.Received)
                    {
                        using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, "UPDATE messages SET isread=@Read WHERE ID=@ID;"))
                        {
                            DBHelpers.AddParameterWithValue(cmd, "@ID", messageID, DbType.Int32);
                            DBHelpers.AddParameterWithValue(cmd, "@Read", true, DbType.Boolean);
                            if (DBHelpers.ExecuteCmd(cmd) == 1) msg.Read = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "MessageDA.GetSingle(messageID, markAsRead)");
                msg = null;
            }
            return msg;
        }

        /// <summary>
        /// The user's received or sent messages, newest first; null on error.
        /// </summary>
        public static MessageList GetList(string userName, MessageDirection direction)
        {
            MessageList list = new MessageList();
            try
            {
                string sql = SELECT_SQL + (direction == MessageDirection.Received
                    ? "WHERE direction=@Dir AND tousername=@User "
                    : "WHERE direction=@Dir AND fromusername=@User ") + "ORDER BY sentdatetime DESC, ID DESC;";
                using (DbConnection conn = DBHelpers.GetConnection())
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
                {
                    DBHelpers.AddParameterWithValue(cmd, "@Dir", direction, DbType.Byte);
                    DBHelpers.AddParameterWithValue(cmd, "@User", userName, DbType.String);
                    using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                    {
                        while (rdr.Read()) list.Add(Fill(rdr));
                        rdr.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "MessageDA.GetList(userName, direction)");
                list = null;
            }
            return list;
        }

        public static void GetAll(string userName, out MessageList inbox, out MessageList sent)
        {
            inbox = GetList(userName, MessageDirection.Received);
            sent = GetList(userName, MessageDirection.Sent);
        }

        /// <summary>
        /// Number of unread received messages; 0 on error.
        /// </summary>
        public static int CheckUnread(string userName)
        {
            int count = 0;
            try
            {
                string sql = "SELECT COUNT(ID) AS unread FROM messages WHERE direction=@Dir AND tousername=@User AND isread=@Read;";
                using (DbConnection conn = DBHelpers.GetConnection())
                using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
                {
                    DBHelpers.AddParameterWithValue(cmd, "@Dir", MessageDirection.Received, DbType.Byte);
                    DBHelpers.AddParameterWithValue(cmd, "@User", userName, DbType.String);
                    DBHelpers.AddParameterWithValue(cmd, "@Read", false, DbType.Boolean);
                    count = Convert.ToInt32(cmd.ExecuteScalar());
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "MessageDA.CheckUnread(userName)");
                count = 0;
            }
            return count;
        }

        private static DalritroMessage Fill(DbDataReader rdr)
        {
            DalritroMessage msg = new DalritroMessage();
            msg.ID = DBHelpers.ToInt32(rdr, "ID");
            msg.Direction = (MessageDirection)DBHelpers.ToByte(rdr, "direction");
            msg.SentDateTime = DBHelpers.ToDateTime(rdr, "sentdatetime");
            msg.From = DBHelpers.ToString(rdr, "fromusername");
            msg.To = DBHelpers.ToString(rdr, "tousername");
            msg.Subject = DBHelpers.ToString(rdr, "subject");
            msg.Body = DBHelpers.ToString(rdr, "body");
            msg.Read = DBHelpers.ToBoolean(rdr, "isread");
            return msg;
        }

        #endregion

        #region Send / Delete

        /// <summary>
        /// Sends to message.Recipients, or to message.To when there is no list. Returns the number of
        /// recipients written, 0 when there are none, or -1 (nothing kept) on error.
        /// </summary>
        public static int Send(DalritroMessage message)
        {
            int result = 0;
            List<string> recipients = new List<string>();
            if (message.Recipients != null && message.Recipients.Count > 0)
                recipients.AddRange(message.Recipients);
            else if (!string.IsNullOrWhiteSpace(message.To))
                recipients.Add(message.To);
            if (recipients.Count == 0) return 0;
            if (message.SentDateTime == DateTime.MinValue) message.SentDateTime = DateTime.Now;

            try
            {
                string sql = "INSERT INTO messages (direction, sentdatetime, fromusername, tousername, subject, body, isread) VALUES (@Dir, @Sent, @From, @To, @Subject, @Body, @Read);";
                using (DbConnection conn = DBHelpers.GetConnection())
                using (DbTransaction trans = conn.BeginTransaction())
                {
                    using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql, trans))
                    {
                        // the sender's copy lists every recipient; it counts as read
                        int rows = Insert(cmd, message, MessageDirection.Sent, string.Join("; ", recipients), true);
                        foreach (string recipient in recipients)
                        {
                            if (rows != 1) break;
                            rows = Insert(cmd, message, MessageDirection.Received, recipient, false);
                            result++;
                        }
                        if (rows != 1) result = -1;
                    }
                    if (result > 0) trans.Commit();
                    else trans.Rollback();
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "MessageDA.Send(message)");
                result = -1;
            }
            return result;
        }

        private static int Insert(DbCommand cmd, DalritroMessage message, MessageDirection direction, string to, bool read)
        {
            cmd.Parameters.Clear();
            DBHelpers.AddParameterWithValue(cmd, "@Dir", direction, DbType.Byte);
            DBHelpers.AddParameterWithValue(cmd, "@Sent", message.SentDateTime, DbType.DateTime);
            DBHelpers.AddParameterWithValue(cmd, "@From", message.From, DbType.String);
            DBHelpers.AddParameterWithValue(cmd, "@To", to, DbType.String);
            DBHelpers.AddParameterWithValue(cmd, "@Subject", DBHelpers.DBNullIfNullOrEmpty(message.Subject), DbType.String);
            DBHelpers.AddParameterWithValue(cmd, "@Body", DBHelpers.DBNullIfNullOrEmpty(message.Body), DbType.String);
            DBHelpers.AddParameterWithValue(cmd, "@Read", read, DbType.Boolean);
            return DBHelpers.ExecuteCmd(cmd);
        }

        public static int Delete(int messageID)
        {
            return DBHelpers.DeleteByID("messages", messageID);
        }

        #endregion
    }
}
