/*
 * Keeps process-wide static settings that control error logging, and Write uses them to record an
 * exception. Write builds one timestamped text line from the exception, its inner exception's
 * message and any extra info. It appends that line to a monthly log file in LogFolder. When
 * AutoSendEmail is set, it also mails the line over SMTP without waiting for delivery.
 * SmtpClient_OnCompleted reports the mail outcome to debug output. Callers should set LogErrors
 * and LogFolder before calling Write.
 */
using System;

namespace Obledor.Logging
{
    public class RuntimeErrorLog
    {
        /// <summary>
        /// Static fields, so every caller in the process shares one configuration; nothing is
        /// written until LogErrors is true.
        /// </summary>
        private static bool _LogErrors;
        private static string _LogFolder;
        private static bool _AutoSendEmail;
        private static string _SMTPServerName;
        private static string _SMTPToEmailAddress;
        private static string _SMTPUserName;
        private static string _SMTPPassword;

        public static bool LogErrors { get { return _LogErrors; } set { _LogErrors = value; } }
        public static string LogFolder { get { return _LogFolder; } set { _LogFolder = value; } }
        public static bool AutoSendEmail { get { return _AutoSendEmail; } set { _AutoSendEmail = value; } }
        public static string SMTPServerName { get { return _SMTPServerName; } set { _SMTPServerName = value; } }
        public static string SMTPToEmailAddress { get { return _SMTPToEmailAddress; } set { _SMTPToEmailAddress = value; } }
        public static string SMTPUserName { get { return _SMTPUserName; } set { _SMTPUserName = value; } }
        public static string SMTPPassword { get { return _SMTPPassword; } set { _SMTPPassword = value; } }

        public static void Write(Exception ex, string additionalInfo)
        {

            if (!LogErrors) return;
            try
            {
                string WholeLogString = ex.ToString();
                // Only the inner exception's Message is appended, after the full ToString text of
                // the outer exception.
                if (ex.InnerException != null) WholeLogString = WholeLogString + " (Inner exception: " + ex.InnerException.Message + ")";
                if (additionalInfo.Length > 0) WholeLogString += '\t' + additionalInfo;
                // Prefixes the local time as day-month-year and 24-hour time, separated from the
                // message by a space.
                WholeLogString = DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss") + " " + WholeLogString;
                // -- LogFolder exists? -----------
                if (!System.IO.Directory.Exists(LogFolder)) System.IO.Directory.CreateDirectory(LogFolder);
                if (System.IO.Directory.Exists(LogFolder))
                {
                    // Assigns back to the shared setting, so after the first call LogFolder itself
                    // ends with a backslash and the slash is added only once.
                    if (!LogFolder.EndsWith("\\")) LogFolder = LogFolder + "\\";
                    // The file name embeds year and month, so each calendar month gets its own
                    // file in the folder.
                    string s_File_Full = LogFolder + "Runtime_Errors." + DateTime.Today.ToString("yyyyMM") + ".log";
                    // The true argument opens in append mode, creating the file if absent.
                    System.IO.StreamWriter sw_error_Log = new System.IO.StreamWriter(s_File_Full, true);
                    sw_error_Log.WriteLine(WholeLogString);
                    sw_error_Log.Close();
                }
                if (AutoSendEmail)
                {
                    // The SMTP user name doubles as the sender address and, below, as the login.
                    var fromAddress = new System.Net.Mail.MailAddress(SMTPUserName, "Remote Diagnostics");
                    System.Net.Mail.MailMessage mailMsg = new System.Net.Mail.MailMessage();
                    mailMsg.To.Add(SMTPToEmailAddress);
                    mailMsg.IsBodyHtml = false;
                    mailMsg.From = fromAddress;
                    mailMsg.Subject = "Runtime Error Notification";
                    mailMsg.Body = WholeLogString;
                    System.Net.Mail.SmtpClient objSMTP = new System.Net.Mail.SmtpClient(SMTPServerName);
                    objSMTP.SendCompleted += new System.Net.Mail.SendCompletedEventHandler(SmtpClient_OnCompleted);

                    // sending message 
                    object userState = mailMsg;
                    objSMTP.DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.Network;
                    objSMTP.UseDefaultCredentials = false;
                    objSMTP.Credentials = new System.Net.NetworkCredential(SMTPUserName, SMTPPassword);


                    try
                    {
                        // Returns before delivery; success, cancellation or error arrives later
                        // through SmtpClient_OnCompleted.
                        objSMTP.SendAsync(mailMsg, userState);
                    }
                    catch (System.Exception)
                    {
                    }
                }
            }
            catch (Exception logEx)
            {
                // File or mail-setup failures are printed to debug output and then rethrown to the
                // caller.
                System.Diagnostics.Debug.Print(logEx.Message);
                throw;
            }
        }
        public static void SmtpClient_OnCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // The cast relies on Write having passed the MailMessage as user state.
            System.Net.Mail.MailMessage msg = (System.Net.Mail.MailMessage)e.UserState;

            if (e.Cancelled) System.Diagnostics.Debug.Print("Send cancelled");

            if (e.Error != null) System.Diagnostics.Debug.Print(e.Error.Message);
        }
        
    }
}
