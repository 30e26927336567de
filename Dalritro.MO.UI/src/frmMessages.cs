/*
 * Lists the current user's messages from either the inbox or the sent folder, chosen by two radio
 * buttons, and shows the body of the selected one. FillList fetches both folders from
 * MessageManager, shows one and resets the body and buttons. Folder switches, Refresh, a
 * successful delete and a new message sent while Sent is showing all reload through it. Selecting
 * a row loads the message by the ID kept in the item's Tag, and New and Reply open frmMessage as a
 * modal dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dalritro.MO.BL;
using Dalritro.MO.BO;
using Obledor.Globalizer;

namespace Dalritro.MO.UI
{
    /// <summary>
    /// The current user's received and sent messages: read, reply, delete.
    /// </summary>
    public partial class frmMessages : Form
    {
        #region Constructor

        public frmMessages()
        {
            InitializeComponent();
        }

        #endregion

        #region Form level

        private void frmMessages_Load(object sender, EventArgs e)
        {
            Common.SetForm(this);
            FillList();
        }

        private void FillList()
        {
            MessageList inbox, sent;
            // Both folders are fetched on every call, and the one not shown is discarded.
            MessageManager.GetAll(Config.CurrentUser.UserName, out inbox, out sent);
            MessageList list = radInbox.Checked ? inbox : sent;
            // The first column names the sender in the inbox and the recipient in the sent folder.
            colUser.Text = radInbox.Checked ? Translator.GetString("FROM", "From") : Translator.GetString("TO", "To");

            lvwMessages.BeginUpdate();
            lvwMessages.Items.Clear();
            txtBody.Clear();
            if (list != null)
            {
                foreach (DalritroMessage message in list)
                {
                    ListViewItem item = new ListViewItem(radInbox.Checked ? message.From : message.To);
                    // The message ID is stored as an int; GetSelectedMessage and tsbDelete_Click
                    // cast it back, so it must stay an int.
                    item.Tag = message.ID;
                    item.SubItems.Add(message.Subject);
                    item.SubItems.Add(message.SentDateTimeText);
                    // Unread received messages are shown in bold.
                    if (radInbox.Checked && !message.Read)
                        item.Font = new Font(lvwMessages.Font, FontStyle.Bold);
                    lvwMessages.Items.Add(item);
                }
            }
            lvwMessages.EndUpdate();
            // The rebuilt list has no selection, so this turns Reply and Delete off.
            EnableButtons();
        }

        private void EnableButtons()
        {
            bool selected = lvwMessages.SelectedItems.Count > 0;
            // Only received messages can be replied to, while Delete works in both folders.
            tsbReply.Enabled = selected && radInbox.Checked;
            tsbDelete.Enabled = selected;
        }

        private DalritroMessage GetSelectedMessage(bool markAsRead)
        {
            if (lvwMessages.SelectedItems.Count == 0) return null;
            return MessageManager.GetSingle((int)lvwMessages.SelectedItems[0].Tag, markAsRead);
        }

        #endregion

        #region Controls

        private void Folder_CheckedChanged(object sender, EventArgs e)
        {
            // Switching folders raises CheckedChanged on both radio buttons, and this test reloads
            // the list just once.
            if (((RadioButton)sender).Checked) FillList();
        }

        private void lvwMessages_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableButtons();
            // Inbox messages are marked read when opened, and sent messages are loaded without
            // marking.
            DalritroMessage message = GetSelectedMessage(radInbox.Checked);
            txtBody.Text = (message != null) ? message.Body : null;
            // Drops the bold to match the message's new read state.
            if (message != null && radInbox.Checked)
                lvwMessages.SelectedItems[0].Font = lvwMessages.Font;
        }

        private void tsbNew_Click(object sender, EventArgs e)
        {
            using (frmMessage frm = new frmMessage())
            {
                frm.Mode = MessageSendMode.New;
                // A new message shows up only in the sent folder, so the list reloads only when
                // that folder is showing.
                if (frm.ShowDialog() == DialogResult.OK && radSent.Checked) FillList();
            }
        }

        private void tsbReply_Click(object sender, EventArgs e)
        {
            DalritroMessage message = GetSelectedMessage(false);
            if (message == null) return;
            using (frmMessage frm = new frmMessage())
            {
                frm.Mode = MessageSendMode.Reply;
                frm.ReplyTo = message;
                frm.ShowDialog();
            }
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (lvwMessages.SelectedItems.Count == 0) return;
            if (Messaging.ShowYesNo("Are you sure you want to delete the selected message?", "Delete Message",
                                    "CONFIRM_DELETE_MESSAGE", "DELETE_MESSAGE") == DialogResult.No) return;
            // The list reloads only when Delete returns more than zero.
            if (MessageManager.Delete((int)lvwMessages.SelectedItems[0].Tag) > 0) FillList();
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            FillList();
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
