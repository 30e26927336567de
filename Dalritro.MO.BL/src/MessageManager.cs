/*
 * Hands message reading, listing, sending, deleting and unread counting straight to MessageDA
 * without any added logic. The markAsRead option on GetSingle and the message direction on GetList
 * are passed through unchanged.
 */
using Dalritro.MO.BO;
using Dalritro.MO.DA;

namespace Dalritro.MO.BL
{
    public class MessageManager
    {
        public static DalritroMessage GetSingle(int messageID, bool markAsRead = false)
        {
            return MessageDA.GetSingle(messageID, markAsRead);
        }
        public static MessageList GetList(string userName, MessageDirection direction)
        {
            return MessageDA.GetList(userName, direction);
        }
        /// <summary>
        /// Fills the inbox and sent lists in a single call, for when both are needed.
        /// </summary>
        public static void GetAll(string userName, out MessageList inboxList, out MessageList sentList)
        {
            MessageDA.GetAll(userName, out inboxList, out sentList);
        }
        public static int Send(DalritroMessage message)
        {
            return MessageDA.Send(message);
        }
        public static int Delete(int messageID)
        {
            return MessageDA.Delete(messageID);
        }
        public static int CheckUnread(string userName)
        {
            return MessageDA.CheckUnread(userName);
        }
    }
}
