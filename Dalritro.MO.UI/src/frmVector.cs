using System;
using System.Windows.Forms;
using Dalritro.MO.BL;
using Dalritro.MO.BO;
using Obledor.Globalizer;

namespace Dalritro.MO.UI
{
    /// <summary>
    /// Adds a vector when CurrentBatchID is 0, otherwise edits that vector: common fields and
    /// markers.
    /// </summary>
    public partial class frmVector : Form
    {
        public frmVector()
        {
            InitializeComponent();
        }

        #region properties
        private bool Loading { get; set; } = false;
        private EditMode Mode { get; set; } = EditMode.Add;
        private Vector CurrentVector { get; set; } = null;
        public int CurrentBatchID { get; set; } = 0;
        public int CurrentProjectID { get; set; } = 0;
        public int CurrentUserID { get; set; } = 0;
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
        private void frmVector_Load(object sender, EventArgs e)
        {
            Loading = true;
            Common.SetForm(this);

            this.Mode = this.CurrentBatchID == 0 ? EditMode.Add : EditMode.Edit;
            if (this.Mode == EditMode.Add)
            {
                this.CurrentVector = new Vector();
                this.CurrentVector.EntityTypeID = EntityTypeID.Vector;
            }
            else
            {
                this.lblInfo.Text = "Edit the vector details and click Save.".Translate("EDIT_VECTOR_INFO");
                LoadBatch();
            }
            this.initialMarkers = this.CurrentVector.MarkersShortNames;
            this.lblMarkersData.Text = this.CurrentVector.Markers.DisplayText;

            this.ctlCommonFields.Initialise(this.CurrentVector, this.Mode, this.CurrentProjectID, this.CurrentUserID);
            this.ctlCommonFields.DataChanged += new EditCommonBatchFields.DataChangedEventHandler(this.CommonDataEdited);
            EnableSave();

            Loading = false;
        }

        private void LoadBatch()
        {
            this.CurrentVector = (Vector)EntityManager.GetSingle(EntityTypeID.Vector, this.CurrentBatchID);
            this.lblTitle.Text = "Edit Vector - ".Translate("EDIT_VECTOR") + this.CurrentVector.Name;
            this.CurrentProjectID = this.CurrentVector.ProjectID;
            if (this.CurrentVector.Markers == null) this.CurrentVector.Markers = new MarkerList();
        }

        private void EnableSave()
        {
            this.cmdSave.Enabled = this.ctlCommonFields.SaveOK;
        }

        private bool Save()
        {
            this.ctlCommonFields.FillBatch(this.CurrentVector);

            string msg;
            if (EntityManager.IDExists(this.CurrentVector, out msg))
            {
                Messaging.ShowExclamation(msg, "Save Entity");
                return false;
            }

            if (this.Mode == EditMode.Add)
            {
                if (Messaging.ConfirmSaveNewBatch("Vector") != DialogResult.Yes) return false;
            }
            else if (this.CurrentVector.MarkersShortNames != this.initialMarkers)
            {
                msg = "Are you sure you want to change the markers for this vector?\r\n\r\n"
                    + "This may affect the markers currently assigned to any related entities and if so these must be updated manually.";
                if (Messaging.ShowYesNo(msg, "Vector Marker Change", "CONFIRM_VECTOR_MARKER_CHANGE") == DialogResult.No) return false;
            }

            int result = EntityManager.Save(this.CurrentVector);
            if (this.Mode == EditMode.Add) this.CurrentBatchID = this.CurrentVector.ID;

            return result > 0;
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
                frm.SelectedMarkers = this.CurrentVector.Markers;
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    this.CurrentVector.Markers = frm.SelectedMarkers;
                    this.lblMarkersData.Text = this.CurrentVector.Markers.DisplayText;
                    this.DataChanged = true;
                }
            }
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                this.DialogResult = DialogResult.OK;
                Close();
            }
        }
        #endregion
    }
}
