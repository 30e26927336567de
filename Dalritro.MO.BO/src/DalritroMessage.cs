/*
 * Carries one message with its direction, sent time, sender, recipients, subject, body and read
 * flag; MessageList is a plain list of them.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace Dalritro.MO.BO
{
    public class DalritroMessage
    {
        #region Constructors
        public DalritroMessage()
        {
            
        }
        #endregion

        #region Public Properties

        public int ID { get; set; }
        public MessageDirection Direction { get; set; }

        public DateTime SentDateTime { get; set; }
        /// <summary>
        /// Formats with the "g" pattern, short date plus short time, in the current thread's UI
        /// culture, so the same SentDateTime reads differently under different UI languages.
        /// </summary>
        public string SentDateTimeText { get { return SentDateTime.ToString("g", System.Threading.Thread.CurrentThread.CurrentUICulture);}}

        public string From { get; set; }
        public string To { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public bool Read { get; set; }

        public List<String> Recipients { get; set; } 

        #endregion
    }

    #region Message List

    public class MessageList : List<DalritroMessage>
    {
        #region Constructors
        public MessageList()
        {
        }
        #endregion
    }

    #endregion
}
