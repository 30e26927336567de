/*
 * Lets the user pick one Reason from ReasonManager's list for Type and returns it through
 * SelectedReason. Load fills the list with nothing selected and OK disabled, and any selection
 * enables OK. A double-click or OK copies the item and closes with DialogResult.OK. Type is read
 * only in Load, so it must be set before the form is shown.
 */
using System;
using System.Windows.Forms;
using Dalritro.MO.BL;
using Dalritro.MO.BO;
using Obledor.Globalizer;

namespace Dalritro.MO.UI
{
    /// <summary>
    /// Picks one stored reason of Type (disposal or book-out). SelectedReason stays null unless
    /// the dialog ends with OK.
    /// </summary>
    public partial class frmReasonSelect : Form
    {
        public frmReasonSelect()
        {
            InitializeComponent();
        }

        #region properties
        public ReasonType Type { get; set; } = ReasonType.Disposal;
        public Reason SelectedReason { get; private set; } = null;
        #endregion

        #region event handlers
        private void frmReasonSelect_Load(object sender, EventArgs e)
        {
            Common.SetForm(this);
            this.lblTitle.Text = this.Type == ReasonType.Disposal
                ? "Select Disposal Reason".Translate("SELECT_DISPOSAL_REASON")
                : "Select Book Out Reason".Translate("SELECT_BOOKOUT_REASON");
            this.lstReasons.DataSource = ReasonManager.GetList(this.Type);
            // Binding a data source can leave the first item selected; -1 clears it so the user
            // has to choose.
            this.lstReasons.SelectedIndex = -1;
            this.cmdOK.Enabled = false;
        }

        private void lstReasons_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cmdOK.Enabled = this.lstReasons.SelectedItem != null;
        }

        private void lstReasons_DoubleClick(object sender, EventArgs e)
        {
            if (this.lstReasons.SelectedItem != null) cmdOK_Click(sender, e);
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // The cast expects GetList to return Reason items, and the value is stored before
            // closing so the caller can read it after ShowDialog returns.
            this.SelectedReason = (Reason)this.lstReasons.SelectedItem;
            this.DialogResult = DialogResult.OK;
            Close();
        }
        #endregion
    }
}
