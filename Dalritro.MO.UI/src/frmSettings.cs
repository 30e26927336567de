/*
 * Copies the shared Config values into the dialog's controls on Load and, on OK, copies the
 * controls back into Config and saves them through ConfigManager.Save. The auto-logout check box
 * turns the interval box on and off, including when Load sets it. The only validation is that the
 * CSV separator is not empty. A failed save keeps the dialog open with a message.
 */
using System;
using System.Windows.Forms;
using Dalritro.MO.BO;
using ConfigManager = Dalritro.MO.BL.ConfigManager;

namespace Dalritro.MO.UI
{
    /// <summary>
    /// The system-wide settings row, read and saved through ConfigManager.
    /// </summary>
    public partial class frmSettings : Form
    {
        #region Constructor

        public frmSettings()
        {
            InitializeComponent();
        }

        #endregion

        #region Form level

        private void frmSettings_Load(object sender, EventArgs e)
        {
            Common.SetForm(this);

            // Runs before any Config value below is read into the controls.
            ConfigManager.SetGlobal();
            txtOrganisationName.Text = Config.OrganisationName;
            chkUseAdvancedSecurity.Checked = Config.UseAdvancedSecurity;
            chkRequireDisposalReason.Checked = Config.RequireDisposalReason;
            chkAlertsIncludeDisposed.Checked = Config.AlertsIncludeDisposed;
            chkAutoSendRuntimeErrorEmail.Checked = Config.AutoSendRuntimeErrorEmail;
            txtCSVFieldSeparator.Text = Config.CSVFieldSeparator;
            txtGStockNamePrefix.Text = Config.GStockNamePrefix;
            chkAutoLogout.Checked = Config.AutoLogout;
            // A stored interval of zero or less leaves the designer default of 30. Larger values
            // are capped at the control's maximum of 480 so that setting Value cannot throw, e.g.
            // 600 becomes 480.
            if (Config.AutoLogoutInterval > 0)
                nudAutoLogoutInterval.Value = Math.Min(Config.AutoLogoutInterval, nudAutoLogoutInterval.Maximum);
        }

        private void chkAutoLogout_CheckedChanged(object sender, EventArgs e)
        {
            // Load also triggers this when it sets Checked to true.
            nudAutoLogoutInterval.Enabled = chkAutoLogout.Checked;
        }

        #endregion

        #region OK / Cancel

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // The separator is the only required field. Its MaxLength of 1 limits typed input to a
            // single character.
            if (txtCSVFieldSeparator.Text.Length == 0)
            {
                Messaging.ShowExclamation("Please enter a CSV field separator.", "Settings", "CSV_SEPARATOR_REQUIRED", "SETTINGS");
                return;
            }

            Config.OrganisationName = txtOrganisationName.Text.Trim();
            Config.UseAdvancedSecurity = chkUseAdvancedSecurity.Checked;
            Config.RequireDisposalReason = chkRequireDisposalReason.Checked;
            Config.AlertsIncludeDisposed = chkAlertsIncludeDisposed.Checked;
            Config.AutoSendRuntimeErrorEmail = chkAutoSendRuntimeErrorEmail.Checked;
            // Unlike the name fields this is not trimmed, so a space entered as the separator is
            // kept.
            Config.CSVFieldSeparator = txtCSVFieldSeparator.Text;
            Config.GStockNamePrefix = txtGStockNamePrefix.Text.Trim();
            Config.AutoLogout = chkAutoLogout.Checked;
            // Saved even when auto-logout is off, so the interval is kept when the option is
            // turned back on.
            Config.AutoLogoutInterval = (int)nudAutoLogoutInterval.Value;

            // A result of zero or less counts as failure. Config already holds the new values at
            // this point.
            if (ConfigManager.Save() <= 0)
            {
                Messaging.ShowExclamation("The settings could not be saved.", "Settings", "SETTINGS_NOT_SAVED", "SETTINGS");
                return;
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // Unsaved edits were never copied to Config, so nothing needs undoing.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion
    }
}
