/*
 * Lets the user pick one of three database types and exposes the choice through the read-only
 * DatabaseType property, which is read after the dialog closes. The OK and Cancel handlers only
 * set the dialog result and close the form.
 */
using System;
using System.Windows.Forms;
using Dalritro.MO.BO;

namespace Dalritro.MO.UI
{
    /// <summary>
    /// Database type choice for the dealer set-up (Startup.GetDealerLicense, which nothing calls).
    /// </summary>
    public partial class frmDBSelectDealer : Form
    {
        #region Construction

        public frmDBSelectDealer()
        {
            InitializeComponent();
        }

        #endregion Construction

        #region Properties

        public DatabaseType DatabaseType
        {
            // MSSQL is checked first, then MySQL, and Local is the fallback. So Local is returned
            // whenever neither of the other two is checked, which matches the designer default
            // where radLocal starts checked.
            get
            {
                if (radMSSQL.Checked) return DatabaseType.MSSQL;
                if (radMySQL.Checked) return DatabaseType.MySQL;
                return DatabaseType.Local;
            }
        }

        #endregion Properties

        #region Event Handlers

        private void frmDBSelectDealer_Load(object sender, EventArgs e)
        {
            Common.SetForm(this);
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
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
