/*
 * Creates a glycerol stock for a given construct, or edits an existing one, as a modal dialog.
 * Load builds or fetches the stock, shows its construct and markers, and hands the stock to the
 * common-fields control. Edits in that control and host picks go through DataChanged, which shows
 * the changed banner and re-evaluates Save. Save copies the control's fields and the chosen host
 * ID into the stock, persists it, and closes with OK only on a positive result.
 */
using System;
using System.Windows.Forms;
using Dalritro.MO.BL;
using Dalritro.MO.BO;
using Obledor.Globalizer;

namespace Dalritro.MO.UI
{
    /// <summary>
    /// Adds a glycerol stock of ConstructBatch (a vector or plasmid) when CurrentBatchID is 0,
    /// otherwise edits that stock: common fields and the host bacteria. The name is generated
    /// by EntityManager.Save.
    /// </summary>
    public partial class frmGlycerol : Form
    {
        public frmGlycerol()
        {
            InitializeComponent();
        }

        #region properties
        /// <summary>
        /// True only while frmGlycerol_Load runs, so filling the controls does not mark the form as
        /// changed.
        /// </summary>
        private bool Loading { get; set; } = false;
        private EditMode Mode { get; set; } = EditMode.Add;
        private GlycerolStock CurrentGStock { get; set; } = null;
        public int CurrentBatchID { get; set; } = 0;
        public int CurrentProjectID { get; set; } = 0;
        public int CurrentUserID { get; set; } = 0;
        public FindOwnerOptions OwnerOption { get; set; }
        /// <summary>
        /// Must be set before showing in Add mode, because Load reads its ID and project without a
        /// null check.
        /// </summary>
        public Entity ConstructBatch { get; set; } = null;
        /// <summary>
        /// Zero means no host is chosen yet, and Save stays disabled until it is positive.
        /// </summary>
        private int HostBatchID { get; set; } = 0;
        private bool DataChanged
        {
            get { return this.dataChanged; }
            set
            {
                // A change made while loading is dropped, not deferred, so neither the flag nor
                // the banner is touched.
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
        private void frmGlycerol_Load(object sender, EventArgs e)
        {
            Loading = true;
            Common.SetForm(this);

            // For example, CurrentBatchID 0 gives Add, and 42 gives Edit of stock 42.
            this.Mode = this.CurrentBatchID == 0 ? EditMode.Add : EditMode.Edit;
            if (this.Mode == EditMode.Add)
            {
                this.CurrentGStock = new GlycerolStock();
                this.CurrentGStock.EntityTypeID = EntityTypeID.GlycerolStock;
                this.CurrentGStock.ConstructEntityID = this.ConstructBatch.ID;
                this.CurrentGStock.ConstructEntity = this.ConstructBatch;
                // Without a project filter the stock starts in its construct's project.
                if (this.CurrentProjectID == 0) this.CurrentProjectID = this.ConstructBatch.ProjectID;
            }
            else
            {
                this.lblInfo.Text = "Edit the glycerol stock details and click Save.".Translate("EDIT_GSTOCK_INFO");
                LoadBatch();
            }
            // In Edit mode the construct comes from the stored stock rather than from
            // ConstructBatch.
            this.txtConstruct.Text = this.CurrentGStock.ConstructEntity.EntityTypeAndNameText;
            bool parentIsVector;
            this.lblMarkersData.Text = MarkerManager.GetGStockMarkers(this.CurrentGStock.ConstructEntity, out parentIsVector).DisplayText;

            // The control is initialised before the handler is attached, and Loading is still
            // true, so setup raises no change.
            this.ctlCommonFields.Initialise(this.CurrentGStock, this.Mode, this.CurrentProjectID, this.CurrentUserID);
            this.ctlCommonFields.DataChanged += new EditCommonBatchFields.DataChangedEventHandler(this.CommonDataEdited);
            // In Edit mode a stored host can already make Save available here.
            EnableSave();

            Loading = false;
        }

        private void LoadBatch()
        {
            this.CurrentGStock = (GlycerolStock)EntityManager.GetSingle(EntityTypeID.GlycerolStock, this.CurrentBatchID);
            this.lblTitle.Text = "Edit Glycerol Stock - ".Translate("EDIT_GSTOCK") + this.CurrentGStock.Name;
            // The stored project overrides the caller's value, so the host picker filters by the
            // stock's own project.
            this.CurrentProjectID = this.CurrentGStock.ProjectID;

            // The host ID is copied even when HostEntity is null, in which case the text box stays
            // empty.
            this.HostBatchID = this.CurrentGStock.HostEntityID;
            if (this.CurrentGStock.HostEntity != null) this.txtHost.Text = this.CurrentGStock.HostEntity.Name;
        }

        private void EnableSave()
        {
            this.cmdSave.Enabled = this.ctlCommonFields.SaveOK && this.HostBatchID > 0;
        }

        private bool Save()
        {
            // Fields are copied first so that the duplicate check sees the edited values.
            this.ctlCommonFields.FillBatch(this.CurrentGStock);

            // A new stock has no name yet, so only an edited one is checked for duplicates.
            string msg;
            if (this.Mode == EditMode.Edit && EntityManager.IDExists(this.CurrentGStock, out msg))
            {
                Messaging.ShowExclamation(msg, "Save Entity");
                return false;
            }
            if (this.Mode == EditMode.Add && Messaging.ConfirmSaveNewBatch("Glycerol Stock") != DialogResult.Yes)
                return false;

            // The host is assigned only after the checks pass, just before persisting.
            this.CurrentGStock.HostEntityID = this.HostBatchID;

            int result;
            try
            {
                result = EntityManager.Save(this.CurrentGStock);
            }
            catch (NullReferenceException ex)
            {
                // Save throws when no stock name can be generated.
                Messaging.ShowExclamation(ex.Message, "Save Entity");
                return false;
            }
            // Lets the caller read the new stock's ID after the dialog closes.
            if (this.Mode == EditMode.Add) this.CurrentBatchID = this.CurrentGStock.ID;

            // A result of 0 or less keeps the dialog open with the user's entries.
            return result > 0;
        }

        private void CommonDataEdited()
        {
            if (!Loading) this.DataChanged = true;
        }

        private void cmdHost_Click(object sender, EventArgs e)
        {
            int id = Common.GetBatchID(EntitySelectorMode.GStockHost, EntityTypeID.Bacteria, this.CurrentProjectID, this.OwnerOption);
            // A result of 0 or less, such as a cancelled selection, leaves the current host
            // unchanged.
            if (id > 0)
            {
                this.HostBatchID = id;
                this.txtHost.Text = EntityManager.GetBase(id).Name;
                this.DataChanged = true;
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
