using System;
using System.Windows.Forms;
using Dalritro.MO.BO;
using Obledor.Globalizer;

namespace Dalritro.MO.UI
{
    /// <summary>
    /// Version, licence and database of this installation; frmSysInfo shows the details.
    /// </summary>
    public partial class frmAbout : Form
    {
        #region Constructor

        public frmAbout()
        {
            InitializeComponent();
        }

        #endregion

        #region Form level

        private void frmAbout_Load(object sender, EventArgs e)
        {
            // BackColor is set after Common.SetForm, so this value remains whatever that call
            // sets.
            Common.SetForm(this);
            this.BackColor = Config.SplashHelpAboutBackColor;

            lblAppName.Text = Config.AppName;
            lblVersion.Text = Translator.GetString("VERSION", "Version", "", " ") + Application.ProductVersion;
            lblLicence.Text = Config.IsTrialVersion ? Translator.GetString("TRIAL_VERSION", "Trial version")
                                                    : Translator.GetString("LICENSED_VERSION", "Licensed version");
            lblDatabase.Text = Translator.GetString("DATABASE", "Database", "", ": ") + Config.DBType.ToString();
            lblAddress.Text = Config.SplashAddress;
            lblCopyright.Text = Config.SplashCopyright;
        }

        private void cmdSysInfo_Click(object sender, EventArgs e)
        {
            using (frmSysInfo frm = new frmSysInfo())
            {
                frm.ShowDialog();
            }
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
