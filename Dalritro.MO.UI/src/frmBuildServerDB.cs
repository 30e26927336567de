/*
 * Builds the server database for the DatabaseType the caller sets, and reports the result in a
 * message box. A failed build shows the returned error text and leaves the dialog open, so Build
 * can be tried again or cancelled. Only success closes it with OK.
 */
using System;
using System.Windows.Forms;
using Obledor.Globalizer;
using Dalritro.MO.BO;
using Dalritro.MO.BL;

namespace Dalritro.MO.UI
{
    /// <summary>
    /// Builds the tables of a connected but empty server database; OK only after a build succeeds.
    /// </summary>
    public partial class frmBuildServerDB : Form
    {
        #region Construction

        public frmBuildServerDB()
        {
            InitializeComponent();
        }

        #endregion Construction

        #region Properties

        public DatabaseType DatabaseType { get; set; }

        #endregion Properties

        #region Event Handlers

        private void frmBuildServerDB_Load(object sender, EventArgs e)
        {
            Common.SetForm(this);
            lblTitle.Translate("BUILD_DATABASE");
            lblInfo.Translate("BUILD_DATABASE_INFO");
            cmdBuild.Translate("BUILD");
            cmdCancel.Translate("CANCEL");
        }

        private void cmdBuild_Click(object sender, EventArgs e)
        {
            string caption = "Build Database".Translate("BUILD_DATABASE");
            string errorMsg;
            bool built;
            // The button is disabled during the call so a second click cannot start another build.
            // The finally block restores it and the cursor even if BuildServerDB throws; in that
            // case the exception passes on and no message is shown.
            cmdBuild.Enabled = false;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                built = DatabaseManager.BuildServerDB(this.DatabaseType, out errorMsg);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                cmdBuild.Enabled = true;
            }

            if (built)
            {
                Messaging.ShowInformation("The databases were built successfully.".Translate("BUILD_DATABASE_OK"), caption);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // errorMsg comes from BuildServerDB's out parameter and follows the translated
                // text after a blank line.
                Messaging.ShowCriticalStop("The databases could not be built.".Translate("BUILD_DATABASE_FAILED") + "\r\n\r\n" + errorMsg, caption);
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion Event Handlers
    }
}
