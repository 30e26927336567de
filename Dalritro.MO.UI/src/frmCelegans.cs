/*
 * Add-or-edit dialog for one worm batch. Load picks Add or Edit from CurrentBatchID, fills the
 * species list, then either creates a new Worm or loads the stored one into the controls, and
 * finally subscribes to change events from the common-fields and transgene controls. Any user edit
 * sets DataChanged, which shows the change notice and re-evaluates whether Save is allowed. Save
 * copies every field and the transgene rows onto CurrentWorm and persists it; on success the
 * dialog closes with OK. Loading must stay true while controls are filled, so that programmatic
 * changes are not counted as edits.
 */
using System;

using System.Windows.Forms;
using Dalritro.MO.BL;
using Dalritro.MO.BO;


namespace Dalritro.MO.UI
{
    public partial class frmCelegans : Form
    {
        public frmCelegans()
        {
            InitializeComponent();
        }


        #region properties
        /// <summary>
        /// True for the whole of Load; while set, the edit handlers and the DataChanged setter
        /// ignore changes.
        /// </summary>
        private bool Loading { get; set; } = false;
        /// <summary>
        /// Zero means Add mode; after a successful add, Save writes the new worm's ID back here for
        /// the caller.
        /// </summary>
        public int CurrentBatchID { get; set; } = 0;
        private BO.Worm CurrentWorm { get; set; } = null;
        public BO.FindOwnerOptions OwnerOption { get; set; }
        /// <summary>
        /// In Edit mode LoadBatch replaces this with the worm's own ProjectID.
        /// </summary>
        public int CurrentProjectID { get; set; } = 0;
        public int CurrentUserID { get; set; } = 0;
        /// <summary>
        /// The setter does nothing while Loading; otherwise it stores the flag, shows or hides the
        /// red notice, and recomputes whether Save is enabled.
        /// </summary>
        private bool DataChanged
        {
            get
            {
                return this.dataChanged;
            }
            set
            {
                if (!Loading)
                {
                    this.dataChanged = value;
                    this.lblDataChanged.Visible = this.dataChanged;
                    EnableSave();
                }
            }
        }
        #endregion


        #region event handlers
        private void frmCelegans_Load(object sender, EventArgs e)
        {
            Loading = true;
            Common.SetForm(this);

            // Example: CurrentBatchID 0 gives Add, and "(Select)" is passed to the species list;
            // an ID of 7 gives Edit, and null is passed instead.
            this.Mode = this.CurrentBatchID == 0 ? EditMode.Add : EditMode.Edit;
            string selectItemText = this.Mode == EditMode.Add ? "(Select)" : null;
            // Binding the list can fire SelectedIndexChanged, which DataEdited ignores because
            // Loading is already true.
            this.cboSpecies.DataSource = SpeciesManager.GetList(BO.SpeciesType.Worm, selectItemText);


            if (Mode == EditMode.Add)
            {
                CurrentWorm = new Worm();
                CurrentWorm.EntityTypeID = EntityTypeID.Worm;
                this.lblTitle.Text = "Add New " + Config.WormAlias;
                this.lblInfo.Text = "Enter the new " + Config.WormAlias + " details and click Save.";


                // A new worm has no transgenes, so the grid gets columns but a null list.
                this.ctlDepMgr_Transgenes.FillGrid(null, C1FlexGridColumnManager.GetTransgeneColumns(false));
            }
            else
            {
                this.lblInfo.Text = "Edit the " + Config.WormAlias + " details and click Save.";
                LoadBatch();
            }
            //Setup screen with Common Batch fields
            this.ctlCommonFields.Initialise(CurrentWorm, Mode, this.CurrentProjectID, this.CurrentUserID);
            // Handlers are attached after the controls are filled, so loading values never counts
            // as an edit.
            ctlCommonFields.DataChanged += new EditCommonBatchFields.DataChangedEventHandler(this.CommonDataEdited);
            this.ctlDepMgr_Transgenes.TransgenesChanged += new DependencyManagerControl.TransgenesChangedEventHandler(this.TransgenesChanged);

            Loading = false;
        }


        private void frmCelegans_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.ctlDepMgr_Transgenes.InsertsChanged -= this.TransgenesChanged;
        }


        private void LoadBatch()
        {
            this.CurrentWorm = (BO.Worm)EntityManager.GetSingle(EntityTypeID.Worm, this.CurrentBatchID);
            this.lblTitle.Text = "Edit " + Config.WormAlias + " - " + this.CurrentWorm.Name;
            this.CurrentProjectID = this.CurrentWorm.ProjectID;

            if (this.CurrentWorm.ParentWorm != null)
            {
                this.ParentBatchID = this.CurrentWorm.ParentWorm.ID;
                this.txtParentBatchName.Text = this.CurrentWorm.ParentWorm.Name;
            }
            // ValueMember is "ID", so this selects the combo entry whose ID matches the stored
            // SpeciesID.
            this.cboSpecies.SelectedValue = this.CurrentWorm.SpeciesID;
            this.nudOutX.Value = (decimal)this.CurrentWorm.OutcrossCount;
            this.txtGenotype.Text = this.CurrentWorm.Genotype;
            this.ctlDepMgr_Transgenes.FillGrid(CurrentWorm.TransgeneList, C1FlexGridColumnManager.GetTransgeneColumns(false));

            // In Edit mode Save starts enabled; in Add mode it stays disabled until an edit makes
            // EnableSave run.
            this.cmdSave.Enabled = true;
        }


        private void EnableSave()
        {
            int selectedSpeciesID = (int)this.cboSpecies.SelectedValue;
            // Save is allowed only when the common fields report SaveOK and the chosen species has
            // an ID above zero.
            this.cmdSave.Enabled = this.ctlCommonFields.SaveOK && selectedSpeciesID > 0;
        }


        private bool Save()
        {

            // Common fields are copied first so that IDExists checks the name just entered.
            ctlCommonFields.FillBatch(CurrentWorm);

            string msg;
            bool nameExists = EntityManager.IDExists(CurrentWorm, out msg);
            if (nameExists)
            {
                Messaging.ShowExclamation(msg, "Save Entity");
                return false;
            }

            if (Mode == EditMode.Add)
            {
                // Only new batches ask for confirmation; any answer but Yes returns false and the
                // dialog stays open.
                if (Messaging.ConfirmSaveNewBatch(Config.WormAlias) != System.Windows.Forms.DialogResult.Yes) return false;
            }
            CurrentWorm.Species = (Species)this.cboSpecies.SelectedItem;
            CurrentWorm.SpeciesID = CurrentWorm.Species.ID;
            CurrentWorm.ParentWormID = this.ParentBatchID;
            CurrentWorm.OutcrossCount = (int)this.nudOutX.Value;
            CurrentWorm.Genotype = this.txtGenotype.Text.Trim();

            //Set the local Transgenes display item to the grid display
            CurrentWorm.TransgeneList = this.ctlDepMgr_Transgenes.TransgeneDisplayItems;
            // A null grid list leaves Transgenes as they were; otherwise the list is rebuilt, one
            // Transgene per grid row, with CurrentBatchID as host (0 when adding).
            if (CurrentWorm.TransgeneList != null)
            {
                //Transgenes are the actual objects needed to be added to the Transgene list of the worm
                CurrentWorm.Transgenes = new TransgeneList();
                foreach (Dalritro.MO.BO.TransgeneDisplayItem transgeneDisplay in CurrentWorm.TransgeneList)
                {
                    Dalritro.MO.BO.Transgene transgene = new Dalritro.MO.BO.Transgene();
                    transgene.HostEntityID = this.CurrentBatchID;
                    transgene.TransgeneEntityID = transgeneDisplay.TransgeneEntityID;
                    transgene.OtherDescription = transgeneDisplay.TransgeneEntityDescription;
                    CurrentWorm.Transgenes.Add(transgene);
                }
            }


            int result = EntityManager.Save(CurrentWorm);
            // An added worm carries its new ID after Save, which is copied back into
            // CurrentBatchID.
            if (Mode == EditMode.Add) this.CurrentBatchID = CurrentWorm.ID;

            // Success means EntityManager.Save returned a positive value.
            return result > 0;
        }


        private void DataEdited(object sender, EventArgs e)
        {
            if(!Loading) this.DataChanged = true;
        }


        private void CommonDataEdited()
        {
            if (!Loading) this.DataChanged = true;
        }


        private void TransgenesChanged()
        {
            if (!Loading) this.DataChanged = true;
        }


        private void cmdSave_Click(object sender, EventArgs e)
        {
            // When Save fails or is declined, the dialog stays open with its edits.
            if (Save())
            {
                this.DialogResult = DialogResult.OK;
                Close();
            }
        }


        private void cmdParent_Click(object sender, EventArgs e)
        {
            int id = Common.GetBatchID(BO.EntitySelectorMode.WormParent, BO.EntityTypeID.Worm, this.CurrentProjectID, this.OwnerOption, this.CurrentBatchID);
            // The parent is taken and a change flagged only when a parent was actually chosen.
            if (id > 0)
            {
                this.ParentBatchID = id;
                // The parent is read back from the store so the textbox shows its name.
                BO.Entity parent = EntityManager.GetSingle(BO.EntityTypeID.Worm, this.ParentBatchID);
                this.txtParentBatchName.Text = parent.Name;
                this.DataEdited(sender, e);
            }
        }
        #endregion
    }
}
