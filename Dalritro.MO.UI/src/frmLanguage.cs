/*
 * Lets the user choose the interface language from the installed cultures, selecting the machine's
 * UI culture or else the first entry, and gives the choice to the caller through SelectedCulture
 * after the dialog closes with OK.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Dalritro.MO.UI
{
    /// <summary>
    /// First-run language choice; Startup reads SelectedCulture after OK.
    /// </summary>
    public partial class frmLanguage : Form
    {
        #region Construction

        public frmLanguage()
        {
            InitializeComponent();
        }

        #endregion Construction

        #region Properties

        /// <summary>
        /// Reads the selected list item as a CultureInfo, since the list is bound to
        /// Common.GetInstalledCultures.
        /// </summary>
        public CultureInfo SelectedCulture
        {
            get { return (CultureInfo)cboLanguage.SelectedItem; }
        }

        #endregion Properties

        #region Event Handlers

        private void frmLanguage_Load(object sender, EventArgs e)
        {
            Common.SetForm(this);
            cboLanguage.DataSource = Common.GetInstalledCultures();
            cboLanguage.DisplayMember = "NativeName";
            cboLanguage.ValueMember = "Name";
            // The culture of the machine is offered first when it is installed.
            cboLanguage.SelectedValue = CultureInfo.CurrentUICulture.Name;
            // When the machine's culture is not in the list, the first entry is chosen.
            if (cboLanguage.SelectedIndex < 0) cboLanguage.SelectedIndex = 0;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // The caller reads SelectedCulture only when the result is OK.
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
