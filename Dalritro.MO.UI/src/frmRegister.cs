using System;
using System.Windows.Forms;
using Obledor.Globalizer;

namespace Dalritro.MO.UI
{
    /// <summary>
    /// Register prompt: Register gives Yes, Trial Mode gives No, Cancel gives Cancel
    /// (read by Startup.GetRegisterChoice, which also sets the labels and cmdDemo).
    /// </summary>
    public partial class frmRegister : Form
    {
        #region Construction

        public frmRegister()
        {
            InitializeComponent();
        }

        #endregion Construction

        #region Event Handlers

        private void frmRegister_Load(object sender, EventArgs e)
        {
            Common.SetForm(this);
            lblTitle.Translate("REGISTER_TITLE");
            lblRegister.Translate("REGISTER_HINT");
            cmdRegister.Translate("REGISTER");
            cmdDemo.Translate("TRIAL_MODE");
            cmdCancel.Translate("CANCEL");
        }

        #endregion Event Handlers
    }
}
