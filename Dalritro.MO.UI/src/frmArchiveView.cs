/*
 * Searches archived history and lists each match as a row of date and time, item name, action
 * type, details and user. Load opens the range ten years back through today. Search sends the
 * trimmed sample and batch texts with the dates to ArchiveManager.GetHistory, then either fills
 * the list and count or reports a failed search.
 */
using System;
using System.Windows.Forms;
using Dalritro.MO.BL;
using Dalritro.MO.BO;
using Obledor.Globalizer;

namespace Dalritro.MO.UI
{
    /// <summary>
    /// Searches the archived history by date range, sample number and entity name.
    /// </summary>
    public partial class frmArchiveView : Form
    {
        #region Constructor

        public frmArchiveView()
        {
            InitializeComponent();
        }

        #endregion

        #region Form level

        private void frmArchiveView_Load(object sender, EventArgs e)
        {
            Common.SetForm(this);
            // Archived history is old by nature, so the search starts well back.
            dtpDateFrom.Value = DateTime.Today.AddYears(-10);
            dtpDateTo.Value = DateTime.Today;
        }

        #endregion

        #region Buttons

        /// <summary>
        /// BeginUpdate holds repainting while rows are added, and the finally block runs EndUpdate
        /// and restores the cursor even on the early return or an exception.
        /// </summary>
        private void cmdSearch_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            lvwHistory.BeginUpdate();
            try
            {
                lvwHistory.Items.Clear();
                // Date drops the time of day, so both ends are passed as midnight of the picked
                // days.
                HistoryItemList items = ArchiveManager.GetHistory(dtpDateFrom.Value.Date, dtpDateTo.Value.Date,
                                                                  txtSample.Text.Trim(), txtBatch.Text.Trim());
                // A null result is a failed search, unlike an empty list, which still shows a
                // count of zero.
                if (items == null)
                {
                    lblCount.Text = null;
                    Messaging.ShowExclamation("The archive could not be searched.", "Archived History", "ARCHIVE_SEARCH_FAILED", "ARCHIVED_HISTORY");
                    return;
                }
                foreach (HistoryItem item in items)
                {
                    ListViewItem lvi = new ListViewItem(item.ActionDateTime.ToString("g"));
                    lvi.SubItems.Add(item.ItemName);
                    lvi.SubItems.Add(item.ActionTypeText);
                    // Null details show as an empty cell, and each CRLF becomes a space, so
                    // "a\r\nb" shows as "a b" on one line.
                    lvi.SubItems.Add((item.Details ?? string.Empty).Replace("\r\n", " "));
                    lvi.SubItems.Add(item.UserName);
                    lvwHistory.Items.Add(lvi);
                }
                lblCount.Text = Translator.GetString("RECORDS_FOUND", "{0} records found", items.Count.ToString());
            }
            finally
            {
                lvwHistory.EndUpdate();
                this.Cursor = Cursors.Default;
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
