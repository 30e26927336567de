/*
 * Collects the server, main database, archive database, user and password for a server connection,
 * and returns OK only when the input passes its checks. Load translates the captions and fills
 * both database names from Config defaults. The OK handler runs three checks in order and shows a
 * message at the first failure.
 */
using System;
using System.Windows.Forms;
using Obledor.Globalizer;
using Dalritro.MO.BO;

namespace Dalritro.MO.UI
{
    /// <summary>
    /// Server connection details; Startup.ConfigureServerDB sets lblDatabaseType and saves the
    /// text boxes after OK.
    /// </summary>
    public partial class frmDBConnectionServer : Form
    {
        #region Construction

        public frmDBConnectionServer()
        {
            InitializeComponent();
        }

        #endregion Construction

        #region Event Handlers

        private void frmDBConnectionServer_Load(object sender, EventArgs e)
        {
            Common.SetForm(this);
            lblTitle.Translate("SERVER_DATABASE");
            lblInfo.Translate("SERVER_DATABASE_INFO");
            lblServer.Translate("SERVER");
            lblDBName.Translate("DATABASE");
            lblArchiveDBName.Translate("ARCHIVE_DATABASE");
            lblUser.Translate("USER_NAME");
            lblPassword.Translate("PASSWORD");
            cmdOK.Translate("OK");
            cmdCancel.Translate("CANCEL");
            txtDBName.Text = Config.DefaultDBName;
            txtArchiveDBName.Text = Config.DefaultArchiveDBName;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            string caption = "Database Connection".Translate("DATABASE_CONNECTION");
            // Both names are trimmed and lower-cased once and used by every check below, so " Main
            // " counts as "main". The text boxes keep whatever was typed.
            string dbName = txtDBName.Text.Trim().ToLower();
            string archiveName = txtArchiveDBName.Text.Trim().ToLower();
            // The connection counts as saved only when every field is filled in.
            if (string.IsNullOrWhiteSpace(txtServer.Text) || dbName == "" || archiveName == ""
                || string.IsNullOrWhiteSpace(txtUser.Text) || string.IsNullOrWhiteSpace(txtPassword.Text))
            {
                Messaging.ShowExclamation("All fields are mandatory.".Translate("ALL_FIELDS_MANDATORY"), caption);
                return;
            }
            // Each list is searched as a substring for the name plus a pipe. For example, with a
            // list "master|test|", entering "Test" becomes "test|", which is found, so the name is
            // refused.
            if (Config.DisallowedDBNames.Contains(dbName + "|") || Config.DisallowedArchiveDBNames.Contains(archiveName + "|"))
            {
                Messaging.ShowExclamation("The database name you entered is not allowed.".Translate("DB_NAME_NOT_ALLOWED"), caption);
                return;
            }
            // This compares the lower-cased names, so "Data" and "data" count as the same
            // database.
            if (dbName == archiveName)
            {
                Messaging.ShowExclamation("The archive database must differ from the main database.".Translate("ARCHIVE_DB_SAME"), caption);
                return;
            }
            // Execution reaches this line only after all checks pass. Each earlier return leaves
            // DialogResult unset, so the dialog stays open for correction.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion Event Handlers
    }
}
