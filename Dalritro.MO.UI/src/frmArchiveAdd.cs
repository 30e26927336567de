/*
 * Lets the user pick a cutoff date and shows how many history records ArchiveManager counts for
 * it. After a yes/no confirmation, those records are archived. Each date change and each archive
 * run queries the count again. Archive is enabled only while that count is above 0.
 */
using System;
using System.Windows.Forms;
using Dalritro.MO.BL;
using Obledor.Globalizer;

namespace Dalritro.MO.UI
{
    /// <summary>
    /// Moves history older than a chosen date to the archive database through ArchiveManager.
    /// </summary>
    public partial class frmArchiveAdd : Form
    {
        #region Constructor

        public frmArchiveAdd()
        {
            InitializeComponent();
        }

        #endregion

        #region Form level

        private void frmArchiveAdd_Load(object sender, EventArgs e)
        {
            Common.SetForm(this);
            // The cutoff can be no later than today and starts one year back.
            dtpArchiveDate.MaxDate = DateTime.Today;
            dtpArchiveDate.Value = DateTime.Today.AddYears(-1);
            ShowRecordCount();
        }

        private void dtpArchiveDate_ValueChanged(object sender, EventArgs e)
        {
            ShowRecordCount();
        }

        private void ShowRecordCount()
        {
            // .Date strips the time of day, so this count and the archive call share a midnight
            // cutoff whatever time the picker holds.
            int count = ArchiveManager.GetRecordCount(dtpArchiveDate.Value.Date);
            lblRecordCount.Text = count.ToString();
            cmdArchive.Enabled = count > 0;
        }

        #endregion

        #region Buttons

        private void cmdArchive_Click(object sender, EventArgs e)
        {
            // The confirmation shows the count last displayed on the form, not a fresh query.
            string msg = Translator.GetString("CONFIRM_ARCHIVE", "{0} history records older than {1} will be moved to the archive.{NEW_LINE}{NEW_LINE}Continue?",
                                              new object[] { lblRecordCount.Text, dtpArchiveDate.Value.ToShortDateString() });
            if (Messaging.ShowYesNo(msg, "Archive History") == DialogResult.No) return;

            this.Cursor = Cursors.WaitCursor;
            try
            {
                int archived = ArchiveManager.Archive(dtpArchiveDate.Value.Date);
                if (archived > 0)
                    Messaging.ShowInformation(Translator.GetString("ARCHIVED_RECORDS", "{0} history records were archived.", archived.ToString()), "Archive History");
                else
                    Messaging.ShowExclamation("The history could not be archived.", "Archive History", "ARCHIVE_FAILED", "ARCHIVE_HISTORY");
            }
            finally
            {
                // The finally block restores the cursor even if Archive throws, in which case the
                // count below is not refreshed.
                this.Cursor = Cursors.Default;
            }
            // Querying the count again afterwards disables Archive once no records remain for the
            // cutoff.
            ShowRecordCount();
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
