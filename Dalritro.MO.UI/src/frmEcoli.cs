/*
 * Collects the details of one bacteria strain and saves it through EntityManager. Load picks add
 * or edit mode from CurrentBatchID, builds or fetches the Bacteria, fills the species list,
 * markers label and shared common-fields control, and keeps Loading set throughout so that filling
 * controls does not count as an edit. Edits from the controls, the common-fields control and the
 * marker selector all go through DataChanged, which shows the changed label and re-checks whether
 * Save is allowed. Save copies every field into CurrentBacteria, checks for a clashing ID, asks
 * for confirmation, stores the entity and, when adding, leaves the new ID in CurrentBatchID for
 * the caller.
 */
using System;
using System.Windows.Forms;
using Dalritro.MO.BL;
using Dalritro.MO.BO;
using Obledor.Globalizer;

namespace Dalritro.MO.UI
{
    /// <summary>
    /// Adds a bacteria strain (shown under Config.BacteriaAlias) when CurrentBatchID is 0,
    /// otherwise edits it: common fields, species, genotype and markers.
    /// </summary>
    public partial class frmEcoli : Form
    {
        public frmEcoli()
        {
            InitializeComponent();
        }

        #region properties
        private bool Loading { get; set; } = false;
        private EditMode Mode { get; set; } = EditMode.Add;
        private Bacteria CurrentBacteria { get; set; } = null;
        public int CurrentBatchID { get; set; } = 0;
        public int CurrentProjectID { get; set; } = 0;
        public int CurrentUserID { get; set; } = 0;
        public FindOwnerOptions OwnerOption { get; set; }
        /// <summary>
        /// Writes are dropped while Loading is set, so values put into controls during Load neither
        /// show the changed label nor re-evaluate the Save button.
        /// </summary>
        private bool DataChanged
        {
            get { return this.dataChanged; }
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
        private void frmEcoli_Load(object sender, EventArgs e)
        {
            // Set before any control is filled; assigning the species DataSource or selected value
            // can raise change events that would otherwise mark the form as edited.
            Loading = true;
            Common.SetForm(this);

            this.Mode = this.CurrentBatchID == 0 ? EditMode.Add : EditMode.Edit;
            // The "(Select)" entry is requested only when adding; EnableSave needs a species ID
            // above 0, so Save stays disabled until a real species is picked.
            this.cboSpecies.DataSource = SpeciesManager.GetList(SpeciesType.Bacteria, this.Mode == EditMode.Add ? "(Select)" : null);

            if (this.Mode == EditMode.Add)
            {
                this.CurrentBacteria = new Bacteria();
                this.CurrentBacteria.EntityTypeID = EntityTypeID.Bacteria;
                this.lblTitle.Text = "Add New ".Translate("ADD_NEW") + Config.BacteriaAlias;
                this.lblInfo.Text = "Enter the new " + Config.BacteriaAlias + " details and click Save.";
            }
            else
            {
                this.lblInfo.Text = "Edit the " + Config.BacteriaAlias + " details and click Save.";
                LoadBatch();
            }
            // Taken after LoadBatch so it holds the stored markers; Save compares against it to
            // decide whether to ask before changing markers.
            this.initialMarkers = this.CurrentBacteria.MarkersShortNames;
            this.lblMarkersData.Text = this.CurrentBacteria.Markers.DisplayText;

            // Must follow LoadBatch, which replaces CurrentProjectID with the strain's own project
            // when editing.
            this.ctlCommonFields.Initialise(this.CurrentBacteria, this.Mode, this.CurrentProjectID, this.CurrentUserID);
            this.ctlCommonFields.DataChanged += new EditCommonBatchFields.DataChangedEventHandler(this.CommonDataEdited);
            EnableSave();

            Loading = false;
        }

        private void LoadBatch()
        {
            this.CurrentBacteria = (Bacteria)EntityManager.GetSingle(EntityTypeID.Bacteria, this.CurrentBatchID);
            this.lblTitle.Text = "Edit ".Translate("EDIT") + Config.BacteriaAlias + " - " + this.CurrentBacteria.Name;
            this.CurrentProjectID = this.CurrentBacteria.ProjectID;
            // Gives a strain with no markers an empty list, so the DisplayText read in Load and
            // the marker selector have a list to work on.
            if (this.CurrentBacteria.Markers == null) this.CurrentBacteria.Markers = new MarkerList();

            this.cboSpecies.SelectedValue = this.CurrentBacteria.SpeciesID;
            this.txtGenotype.Text = this.CurrentBacteria.Genotype;
        }

        private int SelectedSpeciesID()
        {
            // Returns 0 when nothing is selected, which EnableSave treats as no species chosen.
            return this.cboSpecies.SelectedItem == null ? 0 : ((Species)this.cboSpecies.SelectedItem).ID;
        }

        private void EnableSave()
        {
            this.cmdSave.Enabled = this.ctlCommonFields.SaveOK && SelectedSpeciesID() > 0;
        }

        private bool Save()
        {
            // Runs first so the ID clash check below sees the values just entered in the common
            // fields.
            this.ctlCommonFields.FillBatch(this.CurrentBacteria);

            string msg;
            if (EntityManager.IDExists(this.CurrentBacteria, out msg))
            {
                Messaging.ShowExclamation(msg, "Save Entity");
                return false;
            }

            if (this.Mode == EditMode.Add)
            {
                // Any answer other than Yes cancels the save and leaves the form open.
                if (Messaging.ConfirmSaveNewBatch(Config.BacteriaAlias) != DialogResult.Yes) return false;
            }
            else if (this.CurrentBacteria.MarkersShortNames != this.initialMarkers)
            {
                msg = "Are you sure you want to change the markers for this " + Config.BacteriaAlias + "?\r\n\r\n"
                    + "This may affect the markers currently assigned to any related entities and if so these must be updated manually.";
                if (Messaging.ShowYesNo(msg, "Marker Change") == DialogResult.No) return false;
            }

            // SelectedItem is not null here, because the Save button is enabled only while
            // SelectedSpeciesID is above 0.
            this.CurrentBacteria.Species = (Species)this.cboSpecies.SelectedItem;
            this.CurrentBacteria.SpeciesID = this.CurrentBacteria.Species.ID;
            this.CurrentBacteria.Genotype = this.txtGenotype.Text.Trim();

            int result = EntityManager.Save(this.CurrentBacteria);
            // After an add, the entity's new ID is copied back so the caller can read it once the
            // form closes with OK.
            if (this.Mode == EditMode.Add) this.CurrentBatchID = this.CurrentBacteria.ID;

            return result > 0;
        }

        /// <summary>
        /// Shared handler with the EventArgs signature; CommonDataEdited is the parameterless
        /// version hooked to the common-fields control in Load.
        /// </summary>
        private void DataEdited(object sender, EventArgs e)
        {
            if (!Loading) this.DataChanged = true;
        }

        private void CommonDataEdited()
        {
            if (!Loading) this.DataChanged = true;
        }

        private void lblSelectMarkers_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (frmMarkerSelector frm = new frmMarkerSelector())
            {
                frm.SelectionMode = MarkerSelectionMode.All;
                // The current list is handed in; it is replaced below only when the selector
                // closes with OK, so cancelling keeps the existing markers and label.
                frm.SelectedMarkers = this.CurrentBacteria.Markers;
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    this.CurrentBacteria.Markers = frm.SelectedMarkers;
                    this.lblMarkersData.Text = this.CurrentBacteria.Markers.DisplayText;
                    this.DataChanged = true;
                }
            }
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            // If Save returns false, because of an ID clash, a declined confirmation or a failed
            // store, the form stays open so the user can correct the entry.
            if (Save())
            {
                this.DialogResult = DialogResult.OK;
                Close();
            }
        }
        #endregion
    }
}
