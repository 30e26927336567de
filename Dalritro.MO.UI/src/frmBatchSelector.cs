/*
 * Lets the user pick one batch from a list fetched once in Load and then filtered in memory as
 * find text is typed. The caller must set Mode, EntityTypeID, CurrentProjectID, OwnerOption and
 * ExcludeBatchID before showing the form, because Load reads them only once. Each edit of the find
 * box reruns FillGrid over the stored Batches, and FillGrid enables Select only when rows are
 * shown. Select, Enter and a grid double-click all end in SelectBatch, which reads the ID column
 * of the current row; the form closes with OK only for a positive ID.
 */
using System;
using System.Windows.Forms;
using Dalritro.MO.BL;
using Dalritro.MO.BO;
using Obledor.Globalizer;

namespace Dalritro.MO.UI
{
    /// <summary>
    /// Picks one active batch of EntityTypeID from the project and owner filter, leaving out
    /// ExcludeBatchID (and, when choosing a parent plasmid, its descendants). SelectedBatchID is 0
    /// unless the dialog ends with OK.
    /// </summary>
    public partial class frmBatchSelector : Form
    {
        public frmBatchSelector()
        {
            InitializeComponent();
        }

        #region properties
        public EntitySelectorMode Mode { get; set; }
        public EntityTypeID EntityTypeID { get; set; } = EntityTypeID.None;
        public int CurrentProjectID { get; set; } = 0;
        public FindOwnerOptions OwnerOption { get; set; }
        public int ExcludeBatchID { get; set; } = 0;
        public int SelectedBatchID { get; private set; } = 0;
        /// <summary>
        /// Holds the full unfiltered list. FillGrid never changes it; it only copies matching items
        /// into a new list.
        /// </summary>
        private EntitySelectorDisplayList Batches { get; set; } = null;
        #endregion

        #region event handlers
        private void frmBatchSelector_Load(object sender, EventArgs e)
        {
            Common.SetForm(this);
            this.lblTitle.Text = GetTitle() + " (" + EntityType.DisplayText(this.EntityTypeID) + ")";
            this.grdBatches.ApplyAppStyle();

            // The last argument is true only in PlasmidParent mode. A null result becomes an empty
            // list, so FillGrid can loop without a null check and shows "(None)".
            this.Batches = EntityManager.GetSelectorList(this.EntityTypeID, this.CurrentProjectID, this.OwnerOption,
                this.ExcludeBatchID, this.Mode == EntitySelectorMode.PlasmidParent) ?? new EntitySelectorDisplayList();
            FillGrid();
        }

        private string GetTitle()
        {
            // Modes without a case here get the generic batch title.
            switch (this.Mode)
            {
                case EntitySelectorMode.PlasmidParent: return "Select Parent Plasmid".Translate("SELECT_PARENT_PLASMID");
                case EntitySelectorMode.PlasmidBaseVector: return "Select Base Vector".Translate("SELECT_BASE_VECTOR");
                case EntitySelectorMode.AddInsert: return "Select Insert".Translate("SELECT_INSERT");
                case EntitySelectorMode.AddTransgene: return "Select Transgene".Translate("SELECT_TRANSGENE");
                case EntitySelectorMode.PCRTemplateType: return "Select PCR Template".Translate("SELECT_PCR_TEMPLATE");
                case EntitySelectorMode.PCRFwdPrimerOligo: return "Select Forward Primer".Translate("SELECT_FWD_PRIMER");
                case EntitySelectorMode.PCRRevPrimerOligo: return "Select Reverse Primer".Translate("SELECT_REV_PRIMER");
                case EntitySelectorMode.DNASourceBatch: return "Select DNA Source".Translate("SELECT_DNA_SOURCE");
                case EntitySelectorMode.WormParent: return "Select Parent Strain".Translate("SELECT_PARENT_STRAIN");
                case EntitySelectorMode.GStockHost: return "Select Host".Translate("SELECT_HOST");
                default: return "Select Batch".Translate("SELECT_BATCH");
            }
        }

        /// <summary>
        /// Shows the batches whose name, trivial name or description contain the find text.
        /// </summary>
        private void FillGrid()
        {
            // The text is trimmed and lowered once, so matching ignores case and outer spaces. For
            // example, typing "  PUC " gives "puc", which matches a Name of "pUC19". An empty find
            // keeps every item.
            string find = this.txtFind.Text.Trim().ToLower();
            EntitySelectorDisplayList list = new EntitySelectorDisplayList();
            foreach (EntitySelectorDisplayItem item in this.Batches)
            {
                if (find.Length == 0 || Contains(item.Name, find) || Contains(item.TrivialName, find) || Contains(item.Description, find))
                    list.Add(item);
            }

            if (list.Count == 0)
            {
                // With no matches, the grid shows the "(None)" text instead of data. Select is
                // disabled below, so SelectBatch refuses rather than read that grid.
                this.grdBatches.ClearGrid("(None)".Translate("NONE_BRACKETS"), false);
            }
            else
            {
                this.grdBatches.DataSource = list;
                this.grdBatches.ConfigureGridColumns(C1FlexGridColumnManager.GetBatchSelectorColumns(this.EntityTypeID));
            }
            this.lblCount.Text = list.Count.ToString() + " " + "record(s)".Translate("RECORDS");
            // This flag gates SelectBatch as well as the button itself.
            this.cmdSelect.Enabled = list.Count > 0;
        }

        private static bool Contains(string text, string find)
        {
            return text != null && text.ToLower().Contains(find);
        }

        private bool SelectBatch()
        {
            // Refuses when nothing is listed or the current row is above the first data row, for
            // example -1 for no selection, or 0 with one fixed row.
            if (!this.cmdSelect.Enabled || this.grdBatches.Row < this.grdBatches.Rows.Fixed) return false;
            this.SelectedBatchID = Convert.ToInt32(this.grdBatches[this.grdBatches.Row, "ID"]);
            // Only a positive ID counts as a choice, so an ID of 0 keeps the dialog open.
            return this.SelectedBatchID > 0;
        }

        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void grdBatches_DoubleClick(object sender, EventArgs e)
        {
            // Routes through the Select handler, so a double-click obeys the same checks,
            // including one that leaves the header row current.
            cmdSelect_Click(sender, e);
        }

        private void cmdSelect_Click(object sender, EventArgs e)
        {
            if (SelectBatch())
            {
                this.DialogResult = DialogResult.OK;
                Close();
            }
        }
        #endregion
    }
}
