/*
 * On Load it fills the labels from Application and Config, shows the trial label only for a trial
 * version and starts the close timer, which is set to 2500 ms. Whichever comes first, the timer
 * tick or a click on the form or any of its labels, stops the timer and closes the form.
 */
using System;
using System.Windows.Forms;
using Obledor.Globalizer;
using Dalritro.MO.BO;

namespace Dalritro.MO.UI
{
    /// <summary>
    /// Product name and version, shown modally before the login; it closes itself after a moment
    /// or on a click.
    /// </summary>
    public partial class frmSplash : Form
    {
        #region Construction

        public frmSplash()
        {
            InitializeComponent();
        }

        #endregion Construction

        #region Event Handlers

        private void frmSplash_Load(object sender, EventArgs e)
        {
            Common.SetForm(this);
            this.BackColor = Config.SplashHelpAboutBackColor;
            lblProduct.Text = Application.ProductName;
            lblVersion.Text = "Version".Translate("VERSION") + " " + Application.ProductVersion;
            lblTrial.Visible = Config.IsTrialVersion;
            lblTrial.Translate("TRIAL_VERSION");
            lblOrganisation.Text = Config.OrganisationName;
            tmrClose.Start();
        }

        private void tmrClose_Tick(object sender, EventArgs e)
        {
            // Stopped before closing so the timer does not tick again.
            tmrClose.Stop();
            this.Close();
        }

        private void frmSplash_Click(object sender, EventArgs e)
        {
            // Every label is wired to this handler, so a click anywhere on the splash closes it
            // early.
            tmrClose.Stop();
            this.Close();
        }

        #endregion Event Handlers
    }
}
