/*
 * Shows a fixed-size dialog with two radio choices, with the new-database option checked from the
 * start, and closes with an OK or Cancel result. On load, Common.SetForm is applied to the form,
 * then each caption is replaced by the text for its translation key. The radio buttons are
 * internal so the caller can inspect them once the dialog has closed.
 */
using System;
using System.Windows.Forms;
using Obledor.Globalizer;

namespace Dalritro.MO.UI
{
    /// <summary>
    /// Asks whether to use an existing local database file or make a new one;
    /// Startup.ConfigureLocalDB reads radExisting and radNew after OK.
    /// </summary>
    public partial class frmDBConnectionLocal : Form
    {
        #region Construction

        public frmDBConnectionLocal()
        {
            InitializeComponent();
        }

        #endregion Construction

        #region Event Handlers

        private void frmDBConnectionLocal_Load(object sender, EventArgs e)
        {
            Common.SetForm(this);
            lblTitle.Translate("LOCAL_DATABASE");
            lblInfo.Translate("LOCAL_DATABASE_INFO");
            radNew.Translate("LOCAL_DATABASE_NEW");
            radExisting.Translate("LOCAL_DATABASE_EXISTING");
            cmdOK.Translate("OK");
            cmdCancel.Translate("CANCEL");
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // The OK button has no DialogResult set in the designer, so this line is what makes
            // ShowDialog return OK.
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
