/*
 * Composes a message to one or more users. Load lists the current users' names in a checked list.
 * In Reply mode with ReplyTo set, it checks the original sender, prefixes the subject with "RE: "
 * and quotes the original body below two blank lines. CheckedCount, kept up to date by the
 * ItemCheck handler, and a non-blank subject together decide whether Send is enabled. Send builds
 * a DalritroMessage from the current user and the checked names, and closes with OK only when
 * MessageManager.Send returns a positive value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dalritro.MO.BL;
using Dalritro.MO.BO;
using Obledor.Globalizer;

namespace Dalritro.MO.UI
{
    /// <summary>
    /// Writes a new message, or a reply, to one or more users through MessageManager.
    /// </summary>
    public partial class frmMessage : Form
    {
        #region Properties

        public MessageSendMode Mode { get; set; }

        /// <summary>
        /// The message answered in Reply mode.
        /// </summary>
        public DalritroMessage ReplyTo { get; set; }

        /// <summary>
        /// Holds the recipient count as it will be after the pending check change, since
        /// CheckedItems still shows the old state during ItemCheck.
        /// </summary>
        private int CheckedCount { get; set; }

        #endregion

        #region Constructor

        public frmMessage()
        {
            InitializeComponent();
        }

        #endregion

        #region Form level

        private void frmMessage_Load(object sender, EventArgs e)
        {
            Common.SetForm(this);

            UserList users = SecurityManager.GetUserList(UserListFilter.Current);
            foreach (SystemUser user in users)
                clbRecipients.Items.Add(user.UserName);

            if (Mode == MessageSendMode.Reply && ReplyTo != null)
            {
                lblTitle.Text = Translator.GetString("REPLY", "Reply");
                int index = clbRecipients.FindStringExact(ReplyTo.From);
                // Checking the sender raises ItemCheck, so CheckedCount is already 1 when the
                // subject is filled, and the subject's TextChanged then enables Send. A sender
                // missing from the list leaves nothing checked and Send disabled.
                if (index >= 0) clbRecipients.SetItemChecked(index, true);
                txtSubject.Text = "RE: " + ReplyTo.Subject;
                txtBody.Text = string.Format("\r\n\r\n----- {0} ({1}) -----\r\n{2}", ReplyTo.From, ReplyTo.SentDateTimeText, ReplyTo.Body);
                // Puts the caret at the start so the reply is typed above the quoted text.
                txtBody.Select(0, 0);
            }
        }

        #endregion

        #region Controls

        /// <summary>
        /// With two names checked, checking a third gives 2 + 1 = 3, while unchecking one instead
        /// gives 2 - 1 = 1.
        /// </summary>
        private void clbRecipients_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // The check state changes only after this event, so the new count is worked out here.
            CheckedCount = clbRecipients.CheckedItems.Count + (e.NewValue == CheckState.Checked ? 1 : -1);
            EnableSend(sender, e);
        }

        private void EnableSend(object sender, EventArgs e)
        {
            // The subject must be non-blank after trimming; the body may be empty.
            cmdSend.Enabled = CheckedCount > 0 && txtSubject.Text.Trim().Length > 0;
        }

        private void cmdSend_Click(object sender, EventArgs e)
        {
            DalritroMessage message = new DalritroMessage();
            message.Direction = MessageDirection.Sent;
            message.SentDateTime = DateTime.Now;
            message.From = Config.CurrentUser.UserName;
            message.Recipients = clbRecipients.CheckedItems.Cast<string>().ToList();
            // To is a display string joined with "; ", while Recipients keeps the separate names.
            message.To = string.Join("; ", message.Recipients);
            message.Subject = txtSubject.Text.Trim();
            message.Body = txtBody.Text;

            // Zero or a negative result counts as failure, and the dialog stays open with the
            // input intact.
            if (MessageManager.Send(message) <= 0)
            {
                Messaging.ShowExclamation("The message could not be sent.", "Send Message", "MESSAGE_NOT_SENT", "SEND_MESSAGE");
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion
    }
}
