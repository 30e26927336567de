/*
 * Collects a PCR product's details in a dialog and saves them through EntityManager. Load picks
 * the mode, fills the template-type list, builds or loads the product and hands it to the
 * common-fields control. After that, every edit from the text box, the pickers, the combo and the
 * common control goes through DataChanged, which shows the warning label and re-runs EnableSave.
 * The picked template and primer IDs are held in properties until Save copies them onto
 * CurrentPCR. Loading must stay true for the whole load, because the DataChanged setter and the
 * combo handler ignore changes while it is set.
 */
using System;
using System.Windows.Forms;
using Dalritro.MO.BL;
using Dalritro.MO.BO;
using Obledor.Globalizer;

namespace Dalritro.MO.UI
{
    /// <summary>
    /// Adds a PCR product when CurrentBatchID is 0, otherwise edits it: common fields, the template
    /// (an entity of this inventory, a lookup type or free "Other" text) and the two primer oligos.
    /// </summary>
    public partial class frmPCR : Form
    {
        public frmPCR()
        {
            InitializeComponent();
        }

        #region properties
        private bool Loading { get; set; } = false;
        private EditMode Mode { get; set; } = EditMode.Add;
        private PCRProduct CurrentPCR { get; set; } = null;
        public int CurrentBatchID { get; set; } = 0;
        public int CurrentProjectID { get; set; } = 0;
        public int CurrentUserID { get; set; } = 0;
        public FindOwnerOptions OwnerOption { get; set; }
        private PCRTemplateType TemplateType { get; set; } = null;
        private int TemplateBatchID { get; set; } = 0;
        private int FwdPrimerBatchID { get; set; } = 0;
        private int RevPrimerBatchID { get; set; } = 0;
        /// <summary>
        /// Assignments made while Loading are dropped, so values filled in during load never mark
        /// the form as changed. Every accepted assignment also re-evaluates whether Save is
        /// enabled.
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
        private void frmPCR_Load(object sender, EventArgs e)
        {
            // Binding the combo and setting its SelectedValue can raise SelectedIndexChanged.
            // Loading makes that handler return early, so it can't clear the loaded template or
            // flag a change.
            Loading = true;
            Common.SetForm(this);

            this.Mode = this.CurrentBatchID == 0 ? EditMode.Add : EditMode.Edit;
            // "(Select)" is offered only when adding; "(Other)" (ID 0) takes a typed name.
            this.cboTemplateType.DataSource = PCRTemplateTypeManager.GetList(this.Mode == EditMode.Add ? "(Select)" : null, "(Other)");

            if (this.Mode == EditMode.Add)
            {
                this.CurrentPCR = new PCRProduct();
                this.CurrentPCR.EntityTypeID = EntityTypeID.PCRProduct;
                ShowTemplateControls(false, false);
            }
            else
            {
                this.lblInfo.Text = "Edit the PCR product details and click Save.".Translate("EDIT_PCR_INFO");
                LoadBatch();
            }
            // This runs after both branches so it gets the new or loaded product. In edit mode it
            // also gets the project ID that LoadBatch copied from the product.
            this.ctlCommonFields.Initialise(this.CurrentPCR, this.Mode, this.CurrentProjectID, this.CurrentUserID);
            this.ctlCommonFields.DataChanged += new EditCommonBatchFields.DataChangedEventHandler(this.CommonDataEdited);
            // Called directly because the DataChanged setter does nothing during load. In edit
            // mode this lets Save start enabled when the loaded data already qualifies.
            EnableSave();

            Loading = false;
        }

        private void LoadBatch()
        {
            this.CurrentPCR = (PCRProduct)EntityManager.GetSingle(EntityTypeID.PCRProduct, this.CurrentBatchID);
            this.lblTitle.Text = "Edit PCR Product - ".Translate("EDIT_PCR") + this.CurrentPCR.Name;
            this.CurrentProjectID = this.CurrentPCR.ProjectID;

            this.cboTemplateType.SelectedValue = this.CurrentPCR.TemplateTypeID;
            this.TemplateType = PCRTemplateTypeManager.GetSingle(this.CurrentPCR.TemplateTypeID);
            // There are three cases. ID 0 shows an editable box holding the "Other" text. An
            // InternalSelect type shows the read-only name of the linked entity and restores
            // TemplateBatchID. Any other type hides the name controls, so the type alone is the
            // template.
            if (this.CurrentPCR.TemplateTypeID == 0)
            {
                ShowTemplateControls(true, false);
                this.txtTemplateName.Text = this.CurrentPCR.TemplateTypeNameOther;
            }
            else if (this.TemplateType.InternalSelect)
            {
                ShowTemplateControls(true, true);
                this.TemplateBatchID = this.CurrentPCR.TemplateEntityID;
                if (this.CurrentPCR.TemplateEntity != null) this.txtTemplateName.Text = this.CurrentPCR.TemplateEntity.Name;
            }
            else
            {
                ShowTemplateControls(false, false);
            }

            this.FwdPrimerBatchID = this.CurrentPCR.FwdPrimerEntityID;
            this.txtFwdPrimer.Text = this.CurrentPCR.FwdPrimerEntity.Name;
            this.RevPrimerBatchID = this.CurrentPCR.RevPrimerEntityID;
            this.txtRevPrimer.Text = this.CurrentPCR.RevPrimerEntity.Name;
        }

        /// <summary>
        /// The name box shows the picked entity (read-only) or takes the "Other" text.
        /// </summary>
        private void ShowTemplateControls(bool showName, bool selectEntity)
        {
            this.lblTemplateName.Visible = showName;
            this.txtTemplateName.Visible = showName;
            // For example, an "Other" type calls (true, false): the box is visible and editable,
            // labelled "Type name", and the Select button is hidden.
            this.txtTemplateName.ReadOnly = selectEntity;
            this.lblTemplateName.Text = selectEntity ? "Template name".Translate("TEMPLATE_NAME") : "Type name".Translate("TYPE_NAME");
            this.cmdTemplate.Visible = selectEntity;
        }

        private byte SelectedTemplateTypeID()
        {
            // No selection reads as 0, the same as "(Other)". EnableSave and the combo handler
            // check SelectedIndex first, so SelectedIndex -1 never counts as a chosen type.
            return this.cboTemplateType.SelectedItem == null ? (byte)0 : ((PCRTemplateType)this.cboTemplateType.SelectedItem).ID;
        }

        private void EnableSave()
        {
            // Save needs the common fields to pass their own check and both primers to be picked.
            bool enable = this.ctlCommonFields.SaveOK && this.FwdPrimerBatchID > 0 && this.RevPrimerBatchID > 0;
            // In add mode index 0 is the "(Select)" placeholder.
            enable = enable && this.cboTemplateType.SelectedIndex >= (this.Mode == EditMode.Add ? 1 : 0);
            if (enable)
            {
                // Example: in Add mode at index 2 with an InternalSelect type and TemplateBatchID
                // 0, Save stays disabled until a template is picked. A type that is neither
                // "Other" nor InternalSelect needs nothing more.
                byte typeID = SelectedTemplateTypeID();
                if (typeID == 0)
                    enable = !string.IsNullOrWhiteSpace(this.txtTemplateName.Text);
                else if (this.TemplateType != null && this.TemplateType.InternalSelect)
                    enable = this.TemplateBatchID > 0;
            }
            this.cmdSave.Enabled = enable;
        }

        private bool Save()
        {
            // Filled first so the ID check and the save see the values the user typed.
            this.ctlCommonFields.FillBatch(this.CurrentPCR);

            string msg;
            if (EntityManager.IDExists(this.CurrentPCR, out msg))
            {
                Messaging.ShowExclamation(msg, "Save Entity");
                return false;
            }
            // Only new products ask for confirmation. Any answer other than Yes returns false, and
            // the form stays open with its data.
            if (this.Mode == EditMode.Add && Messaging.ConfirmSaveNewBatch("PCR Product") != DialogResult.Yes)
                return false;

            this.CurrentPCR.TemplateTypeID = SelectedTemplateTypeID();
            // The typed name is kept, trimmed, only for "Other". The entity link is kept only for
            // an InternalSelect type; in every other case it is cleared to 0.
            this.CurrentPCR.TemplateTypeNameOther = this.CurrentPCR.TemplateTypeID == 0 ? this.txtTemplateName.Text.Trim() : null;
            this.CurrentPCR.TemplateEntityID = (this.TemplateType != null && this.TemplateType.InternalSelect) ? this.TemplateBatchID : 0;
            this.CurrentPCR.FwdPrimerEntityID = this.FwdPrimerBatchID;
            this.CurrentPCR.RevPrimerEntityID = this.RevPrimerBatchID;

            int result = EntityManager.Save(this.CurrentPCR);
            // CurrentBatchID is public, so after an OK result the caller can read the new
            // product's ID from it.
            if (this.Mode == EditMode.Add) this.CurrentBatchID = this.CurrentPCR.ID;

            return result > 0;
        }

        private void DataEdited(object sender, EventArgs e)
        {
            // TextChanged on the template name and all three pickers share this handler.
            if (!Loading) this.DataChanged = true;
        }

        private void CommonDataEdited()
        {
            if (!Loading) this.DataChanged = true;
        }

        private void cboTemplateType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Loading) return;

            // A new type drops the template picked for the previous one.
            this.TemplateBatchID = 0;
            this.txtTemplateName.Text = null;
            this.TemplateType = null;
            // Same threshold as EnableSave: in Add mode index 0 is the placeholder, so nothing
            // counts as chosen there.
            bool chosen = this.cboTemplateType.SelectedIndex >= (this.Mode == EditMode.Add ? 1 : 0);
            if (chosen)
            {
                this.TemplateType = PCRTemplateTypeManager.GetSingle(SelectedTemplateTypeID());
                // The name box shows for "Other" (ID 0) or an InternalSelect type, and it is
                // read-only only for InternalSelect.
                ShowTemplateControls(this.TemplateType.ID == 0 || this.TemplateType.InternalSelect, this.TemplateType.InternalSelect);
            }
            else
            {
                ShowTemplateControls(false, false);
            }
            // Marks the form as changed, which also re-runs EnableSave for the new type.
            DataEdited(sender, e);
        }

        private void cmdTemplate_Click(object sender, EventArgs e)
        {
            // The button is only visible when an InternalSelect type is chosen, which sets
            // TemplateType first. A result of 0 or less leaves the previous pick in place.
            int id = Common.GetBatchID(EntitySelectorMode.PCRTemplateType, this.TemplateType.SelectEntityType, this.CurrentProjectID, this.OwnerOption, this.CurrentBatchID);
            if (id > 0)
            {
                this.TemplateBatchID = id;
                this.txtTemplateName.Text = EntityManager.GetBase(id).Name;
                DataEdited(sender, e);
            }
        }

        private void cmdFwdPrimer_Click(object sender, EventArgs e)
        {
            // The forward primer picker offers only Oligo entities from the current project.
            int id = Common.GetBatchID(EntitySelectorMode.PCRFwdPrimerOligo, EntityTypeID.Oligo, this.CurrentProjectID, this.OwnerOption);
            if (id > 0)
            {
                this.FwdPrimerBatchID = id;
                this.txtFwdPrimer.Text = EntityManager.GetBase(id).Name;
                DataEdited(sender, e);
            }
        }

        private void cmdRevPrimer_Click(object sender, EventArgs e)
        {
            int id = Common.GetBatchID(EntitySelectorMode.PCRRevPrimerOligo, EntityTypeID.Oligo, this.CurrentProjectID, this.OwnerOption);
            if (id > 0)
            {
                this.RevPrimerBatchID = id;
                this.txtRevPrimer.Text = EntityManager.GetBase(id).Name;
                DataEdited(sender, e);
            }
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                // The form closes with OK only when Save succeeds. A rejected or failed save keeps
                // the dialog open.
                this.DialogResult = DialogResult.OK;
                Close();
            }
        }
        #endregion
    }
}
