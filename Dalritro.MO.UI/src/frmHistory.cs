/*
 * Shows the history of one item, picked by ItemType and ItemID, in a grid that an action filter
 * can narrow and that can be printed. The caller sets ItemType, ItemID and ItemName before showing
 * the form. On load the form binds the filter list and fills the grid once; after that, each
 * filter change refills it through FillGrid.
 */
using System;
using System.Windows.Forms;
using Dalritro.MO.BL;
using Dalritro.MO.BO;
using Obledor.Globalizer;

namespace Dalritro.MO.UI
{
    /// <summary>
    /// Lists the history of one batch or sample (ItemType, ItemID), filtered by kind of action,
    /// and prints it.
    /// </summary>
    public partial class frmHistory : Form
    {
        public frmHistory()
        {
            InitializeComponent();
        }

        #region properties
        /// <summary>
        /// True while the filter list is being bound, so the SelectedIndexChanged events raised by
        /// setting DataSource do not reload the grid.
        /// </summary>
        private bool Loading { get; set; } = false;
        public HistoryItemType ItemType { get; set; } = HistoryItemType.Entity;
        public int ItemID { get; set; } = 0;
        public string ItemName { get; set; } = null;
        #endregion

        #region event handlers
        private void frmHistory_Load(object sender, EventArgs e)
        {
            Loading = true;
            Common.SetForm(this);
            this.lblTitle.Text = "History - ".Translate("HISTORY") + this.ItemName;
            this.grdHistory.ApplyAppStyle();
            // Details run over several lines; rows grow to show them.
            this.grdHistory.Styles["Normal"].WordWrap = true;
            this.cboFilter.DataSource = StaticDataManager.GetHistoryFilters();
            Loading = false;
            FillGrid();
        }

        private void FillGrid()
        {
            // A null SelectedValue, as with an empty filter list, means All. Otherwise the value
            // is the item's ID, the ValueMember set in the designer, and it must be an int.
            HistoryActionFilter filter = this.cboFilter.SelectedValue == null ? HistoryActionFilter.All : (HistoryActionFilter)(int)this.cboFilter.SelectedValue;
            HistoryDisplayItemList list = HistoryManager.GetHistory(this.ItemType, this.ItemID, filter);

            // With no rows, the grid shows (None) and Print is disabled.
            if (list == null || list.Count == 0)
            {
                this.grdHistory.ClearGrid("(None)".Translate("NONE_BRACKETS"), false);
                this.cmdPrint.Enabled = false;
            }
            else
            {
                this.grdHistory.DataSource = list;
                this.grdHistory.ConfigureGridColumns(C1FlexGridColumnManager.GetHistoryColumns());
                // Rows are sized after the columns are configured, so wrapped detail text gets its
                // full height at the final column widths.
                this.grdHistory.AutoSizeRows();
                this.cmdPrint.Enabled = true;
            }
        }

        private void cboFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Loading) FillGrid();
        }

        private void cmdPrint_Click(object sender, EventArgs e)
        {
            C1FlexGridColumnManager.PrintGrid(this.grdHistory, this.lblTitle.Text);
        }
        #endregion
    }
}
