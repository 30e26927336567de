/*
 * Adds a new DNA record or edits an existing one, with a shared common-fields control on top and a
 * source section below. Load picks the mode from CurrentBatchID, binds the source-type combo and,
 * when editing, fills every control from the stored entity while Loading mutes the change
 * handlers. Each later edit runs through DataEdited into the DataChanged property, which shows the
 * changed label and re-runs EnableSave. The chosen source type decides what is shown: ID 0 takes a
 * typed name, IDs below the lookup start take an entity picked through a selector, and lookup IDs
 * show a reminder. Save copies the common fields, rejects a duplicate ID, confirms in add mode,
 * writes the source fields and stores the entity, and the dialog then closes with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dalritro.MO.BO;
using Dalritro.MO.BL;
using C1.Win.C1FlexGrid;

namespace Dalritro.MO.UI
{
    /// <summary>
    /// Add or edit a batch DNA
    /// </summary>
    public class frmDNA : System.Windows.Forms.Form
    {
        /// <summary>
        /// True only while frmDNA_Load runs. The DataChanged setter, DataEdited, CommonDataEdited
        /// and the combo handler all ignore events raised while it is set.
        /// </summary>
        private bool Loading { get; set; }
        /// <summary>
        /// Starts as Add and is set again in frmDNA_Load from CurrentBatchID.
        /// </summary>
        private EditMode Mode = EditMode.Add;
        /// <summary>
        /// A new object in add mode, or the entity loaded by LoadBatch. Save fills this object and
        /// stores it.
        /// </summary>
        private DNA CurrentDNA { get; set; }
        public int CurrentBatchID { get; set; }
        /// <summary>
        /// Passed unchanged to Common.GetBatchID when a source batch is picked.
        /// </summary>
        public FindOwnerOptions OwnerOption { get; set; }
        /// <summary>
        /// Given to the common-fields control and to the batch picker. In edit mode LoadBatch
        /// replaces it with the entity's own project.
        /// </summary>
        public int CurrentProjectID { get; set; }
        public int CurrentUserID { get; set; }
        /// <summary>
        /// The entity type the picker searches. It is set in LoadBatch or from SelectEntityType on
        /// a type change, and set to None when no type is chosen.
        /// </summary>
        private EntityTypeID SourceEntityTypeID;
        private DNASourceType SourceType;
        /// <summary>
        /// ID of the picked source entity, where 0 means none. EnableSave needs it above 0 for
        /// entity-type sources.
        /// </summary>
        private int SourceBatchID = 0;
        private bool dataChanged;
        private bool DataChanged
        {
            get { return dataChanged; }
            set
            {
                // Sets made while Loading is true are dropped, so filling the controls from code
                // does not show the changed label or re-evaluate Save.
                if (!Loading)
                {
                    dataChanged = value;
                    lblDataChanged.Visible = dataChanged;
                    // Only save button becomes enabled if data has changed
                    EnableSave();
                }
            }
        }

        public frmDNA()
        {
            InitializeComponent();
        }

        private void frmDNA_Load(object sender, System.EventArgs e)
        {
            // Must be set before the combo is bound, because binding raises SelectedIndexChanged,
            // and that handler returns early only while Loading is true.
            Loading = true;

            Common.SetForm(this);

            // A batch ID of 0 means a new DNA, so callers set CurrentBatchID before showing the
            // form when editing.
            Mode = (CurrentBatchID == 0 ? EditMode.Add : EditMode.Edit);
            // Only add mode gets a "(Select)" placeholder at index 0. Edit mode has no
            // placeholder, which is why the index checks in EnableSave and the combo handler
            // differ by mode.
            var firstItem = Mode == EditMode.Add ? "(Select)" : null;
            cboSourceType.DataSource = DNASourceTypeManager.GetList(firstItem, "(Other)");

            if (Mode == EditMode.Add)
            {
                CurrentDNA = new DNA() { EntityTypeID = EntityTypeID.DNA };
            }
            else
            {
                lblInfo.Text = "Edit the DNA details and click Save.";
                LoadBatch();
            }
            // Runs after CurrentDNA is set in both modes, so in edit mode the control receives the
            // loaded entity. The handler is attached afterwards, while Loading is still true.
            ctlCommonFields.Initialise(CurrentDNA, Mode, CurrentProjectID, CurrentUserID);
            ctlCommonFields.DataChanged += CommonDataEdited;

            // finished loading so can enable events now
            Loading = false;
        }

        /// <summary>
        /// Because the combo handler returns early during load, this method sets up the source
        /// controls itself. Its three branches match the ones in
        /// cboSourceType_SelectedIndexChanged.
        /// </summary>
        private void LoadBatch()
        {
            CurrentDNA = (DNA)EntityManager.GetSingle(EntityTypeID.DNA, CurrentBatchID);
            lblTitle.Text = "Edit DNA - " + CurrentDNA.Name;
            // The picker and the common fields then work against the entity's project, not the
            // value the caller passed in.
            CurrentProjectID = CurrentDNA.ProjectID;

            // Hides the picker controls first. Each branch below shows only what its source type
            // needs.
            ShowSelectBatchControls(false);
            SourceType = CurrentDNA.SourceType;
            cboSourceType.SelectedValue = SourceType.ID;
            // Reads cboSourceType.Text, so it must run after SelectedValue is set above.
            UpdateEnsureText();
            // source type 0 is "Other"
            if (CurrentDNA.SourceType.ID == 0)
            {
                lblSourceName.Text = "Type Name";
                lblSourceName.Visible = true;
                txtSourceName.Text = CurrentDNA.SourceTypeNameOther;
                txtSourceName.Visible = true;
                txtSourceName.ReadOnly = false;
                lblEnsureDescription.Visible = true;
            }
            // look at the range of entity numbers reserved for lookup values rather than look at the Type.InternalSource property
            // as the entity no source is a savable property
            else if (CurrentDNA.SourceType.ID >= Config.CustomLookupIDStart)
            {
                lblEnsureDescription.Visible = true; 
            }
            else   
            {
                // Below the lookup range, the source type ID is cast to the entity type whose
                // batches can be picked as the source.
                SourceEntityTypeID = (EntityTypeID)CurrentDNA.SourceTypeID;
                // Keeping the stored ID lets EnableSave pass, and Save writes the same ID back
                // unless a new entity is picked.
                SourceBatchID = CurrentDNA.SourceEntityID;
                lblSourceName.Text = "Entity Name";
                txtSourceName.Text = CurrentDNA.SourceEntity.Name;
                txtSourceTrivName.Text = CurrentDNA.SourceEntity.TrivialName;
                ShowSelectBatchControls(true);
            }
            // always enable save in edit mode as there will always be changes
            cmdSave.Enabled = true;
        }

        /// <summary>
        /// Takes SaveOK from the common fields and then applies the source rules. For example, in
        /// add mode with a type ID between 0 and the lookup start and SourceBatchID still 0, Save
        /// stays disabled until a pick sets the ID.
        /// </summary>
        private void EnableSave()
        {
            // Save button enabled if the data is currently valid
            bool enable = ctlCommonFields.SaveOK;
            if (enable)
            {
                // The (byte) unbox runs before the index check, so it needs SelectedValue to hold
                // a byte for every list item, the placeholder included.
                var sourceTypeID = (byte)cboSourceType.SelectedValue;
                // in add mode a source type must be selected
                enable = (Mode == EditMode.Edit ||
                    (Mode == EditMode.Add && cboSourceType.SelectedIndex > 0));
                if (enable)
                {
                    // ID 0 ("Other") needs a non-blank name. IDs from 1 up to the lookup start
                    // need a picked entity. Lookup IDs need nothing more.
                    enable = (sourceTypeID == 0 && !string.IsNullOrWhiteSpace(txtSourceName.Text.Trim()))
                        || (sourceTypeID > 0 && sourceTypeID < Config.CustomLookupIDStart && SourceBatchID > 0)
                        || sourceTypeID >= Config.CustomLookupIDStart;
                }
            }
            // LoadBatch also turns Save on directly, because DataChanged changes nothing while
            // Loading is true.
            cmdSave.Enabled = enable;
        }

        /// <summary>
        /// Returns true only when EntityManager.Save reports a positive result.
        /// </summary>
        private bool Save()
        {
            // The common fields are copied in first so the duplicate check sees the values as
            // entered. The check also runs before the add confirmation, so the user is never asked
            // to confirm a save that would be refused.
            ctlCommonFields.FillBatch(CurrentDNA);
            string msg;
            if (EntityManager.IDExists(CurrentDNA, out msg))
            {
                Messaging.ShowExclamation(msg, "Save Entity");
                return false;
            }
            if (Mode == EditMode.Add &&
                Messaging.ConfirmSaveNewBatch("DNA") != DialogResult.Yes)
            {
                return false;
            }
            // special fields
            CurrentDNA.SourceTypeID = (byte)cboSourceType.SelectedValue;
            // The free-text name is written only for "Other"; for any other type the value already
            // on the object is left as it is.
            if (CurrentDNA.SourceTypeID == 0)
                    CurrentDNA.SourceTypeNameOther = txtSourceName.Text; 
            // Written for every type; it is 0 unless an entity was picked after the last type
            // change.
            CurrentDNA.SourceEntityID = SourceBatchID;
            // save
            int result = EntityManager.Save(CurrentDNA);
            // The caller can read the new ID from CurrentBatchID once the dialog returns OK.
            if (Mode == EditMode.Add)
                CurrentBatchID = CurrentDNA.ID;
            // False keeps the dialog open, because cmdSave_Click closes it only on true.
            return (result > 0);
        }

        /// <summary>
        /// Builds the reminder from the combo's display text and shows "(Other)" as "Other".
        /// Choosing "(Other)" gives "...details of the 'Other' source...".
        /// </summary>
        private void UpdateEnsureText()
        {
            string sourceType = cboSourceType.Text;
            if (sourceType == "(Other)")
                sourceType = "Other";
            lblEnsureDescription.Text = string.Format("Please ensure you include details of the '{0}'\r\nsource in the description for this DNA.", sourceType);
        }

        /// <summary>
        /// Shared by the combo handler, the picker and the source name text box. Setting
        /// DataChanged also re-evaluates Save.
        /// </summary>
        private void DataEdited(object sender, System.EventArgs e)
        {
            if (!Loading) DataChanged = true;
        }

        /// <summary>
        /// Has no parameters to match the common-fields control's DataChanged event, which it is
        /// attached to in frmDNA_Load.
        /// </summary>
        private void CommonDataEdited()
        {
            if (!Loading) DataChanged = true;
        }

        /// <summary>
        /// Opens the selector in DNASourceBatch mode for SourceEntityTypeID, limited to the current
        /// project.
        /// </summary>
        private void cmdSourceBatch_Click(object sender, EventArgs e)
        {
            // get the selected batch
            int id = Common.GetBatchID(EntitySelectorMode.DNASourceBatch, SourceEntityTypeID, CurrentProjectID, OwnerOption);
            // The entity is taken, loaded and the change flagged only for a positive ID, so a
            // cancelled pick keeps the source shown.
            if (id > 0)
            {
                SourceBatchID = id;
                // Loaded only to show its names. Setting txtSourceName.Text also raises
                // TextChanged, which calls DataEdited again.
                var sourceEntity = EntityManager.GetSingle(SourceEntityTypeID, SourceBatchID);
                txtSourceName.Text = sourceEntity.Name;
                txtSourceTrivName.Text = sourceEntity.TrivialName;
                DataEdited(sender, e);
            }
        }

        /// <summary>
        /// When Save returns false the form stays open. Cancel closes the form without saving
        /// through the DialogResult set in the designer.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void cboSourceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Loading) return;

            // Any earlier pick is cleared on a type change, so an entity chosen for one type is
            // never saved under another.
            SourceBatchID = 0;
            SourceType = null;

            ShowSelectBatchControls(false);
            lblSourceName.Text = "Entity Name";
            txtSourceName.Text = null;
            // The name box is read-only unless the type is ID 0; the branch below makes it
            // editable.
            txtSourceName.ReadOnly = true;
            txtSourceTrivName.Text = null;
            UpdateEnsureText();

            // In add mode, index 0 is the "(Select)" placeholder and does not count as a choice.
            // In edit mode, any selected index does.
            int minIndex = (Mode == EditMode.Add) ? 0 : -1;
            var sourceTypeID = (byte)cboSourceType.SelectedValue;
            if (cboSourceType.SelectedIndex > minIndex)
            {
                if (sourceTypeID == 0)
                {
                    lblSourceName.Text = "Type Name";
                    lblSourceName.Visible = true;
                    lblEnsureDescription.Visible = true;
                    txtSourceName.Visible = true;
                    txtSourceName.ReadOnly = false;
                    txtSourceName.Focus();
                }
                else
                {
                    SourceType = DNASourceTypeManager.GetSingle(sourceTypeID);
                    SourceEntityTypeID = SourceType.SelectEntityType;
                    // Types that select internally show the entity picker. Other lookup types show
                    // the reminder to describe the source instead.
                    ShowSelectBatchControls(SourceType.InternalSelect);
                    lblEnsureDescription.Visible = !SourceType.InternalSelect;
                }
            }
            else
            {
                // Reached in add mode only, when the "(Select)" placeholder is chosen again.
                ShowSelectBatchControls(false);
                lblEnsureDescription.Visible = false;
                SourceEntityTypeID = EntityTypeID.None;
                SourceType = null;
            }
            // Flags the change so the Save button is re-evaluated for the new type.
            DataEdited(sender, e);
        }

        /// <summary>
        /// Switches five controls together. lblEnsureDescription is handled on its own, because it
        /// sits where the trivial-name label and box are placed.
        /// </summary>
        private void ShowSelectBatchControls(bool visible)
        {
            lblSourceName.Visible = visible;
            lblSourceTrivName.Visible = visible;
            txtSourceName.Visible = visible;
            txtSourceTrivName.Visible = visible;
            cmdSourceBatch.Visible = visible;
        }

        /// <summary>
        /// Attached to txtSourceName. Typing an "Other" name re-runs EnableSave, while text set
        /// during load is ignored.
        /// </summary>
        private void txtSourceBatchName_TextChanged(object sender, EventArgs e)
        {
            DataEdited(sender, e);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container if one was created, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates the controls with Save disabled, Cancel returning DialogResult.Cancel and the
        /// source controls hidden. The combo shows Description and returns ID as its value.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblDataChanged = new System.Windows.Forms.Label();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.gbSource = new System.Windows.Forms.GroupBox();
            this.cmdSourceBatch = new System.Windows.Forms.Button();
            this.lblSourceTrivName = new System.Windows.Forms.Label();
            this.txtSourceTrivName = new System.Windows.Forms.TextBox();
            this.lblSourceName = new System.Windows.Forms.Label();
            this.txtSourceName = new System.Windows.Forms.TextBox();
            this.lblSourceType = new System.Windows.Forms.Label();
            this.cboSourceType = new System.Windows.Forms.ComboBox();
            this.lblEnsureDescription = new System.Windows.Forms.Label();
            this.ctlCommonFields = new EditCommonBatchFields();
            this.gbSource.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.Location = new System.Drawing.Point(12, 42);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(222, 13);
            this.lblInfo.TabIndex = 253;
            this.lblInfo.Text = "Enter the new DNA details and click Save.";
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.White;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(766, 33);
            this.lblTitle.TabIndex = 252;
            this.lblTitle.Text = "Add New DNA";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDataChanged
            // 
            this.lblDataChanged.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDataChanged.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDataChanged.ForeColor = System.Drawing.Color.Red;
            this.lblDataChanged.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDataChanged.Location = new System.Drawing.Point(-138, 416);
            this.lblDataChanged.Name = "lblDataChanged";
            this.lblDataChanged.Size = new System.Drawing.Size(629, 22);
            this.lblDataChanged.TabIndex = 256;
            this.lblDataChanged.Text = "Data has changed, click Save to save the changes.";
            this.lblDataChanged.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDataChanged.Visible = false;
            // 
            // cmdSave
            // 
            this.cmdSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSave.Enabled = false;
            this.cmdSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSave.Location = new System.Drawing.Point(505, 414);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(122, 26);
            this.cmdSave.TabIndex = 254;
            this.cmdSave.Text = "Save";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancel.Location = new System.Drawing.Point(633, 414);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(122, 26);
            this.cmdCancel.TabIndex = 255;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // gbSource
            // 
            this.gbSource.Controls.Add(this.cmdSourceBatch);
            this.gbSource.Controls.Add(this.lblSourceTrivName);
            this.gbSource.Controls.Add(this.txtSourceTrivName);
            this.gbSource.Controls.Add(this.lblSourceName);
            this.gbSource.Controls.Add(this.txtSourceName);
            this.gbSource.Controls.Add(this.lblSourceType);
            this.gbSource.Controls.Add(this.cboSourceType);
            this.gbSource.Controls.Add(this.lblEnsureDescription);
            this.gbSource.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbSource.Location = new System.Drawing.Point(16, 333);
            this.gbSource.Name = "gbSource";
            this.gbSource.Size = new System.Drawing.Size(739, 71);
            this.gbSource.TabIndex = 257;
            this.gbSource.TabStop = false;
            this.gbSource.Text = "Source";
            // 
            // cmdSourceBatch
            // 
            this.cmdSourceBatch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSourceBatch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSourceBatch.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSourceBatch.Location = new System.Drawing.Point(645, 34);
            this.cmdSourceBatch.Name = "cmdSourceBatch";
            this.cmdSourceBatch.Size = new System.Drawing.Size(88, 22);
            this.cmdSourceBatch.TabIndex = 272;
            this.cmdSourceBatch.Text = "Select...";
            this.cmdSourceBatch.UseVisualStyleBackColor = true;
            this.cmdSourceBatch.Visible = false;
            this.cmdSourceBatch.Click += new System.EventHandler(this.cmdSourceBatch_Click);
            // 
            // lblSourceTrivName
            // 
            this.lblSourceTrivName.AutoSize = true;
            this.lblSourceTrivName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSourceTrivName.Location = new System.Drawing.Point(370, 18);
            this.lblSourceTrivName.Name = "lblSourceTrivName";
            this.lblSourceTrivName.Size = new System.Drawing.Size(99, 13);
            this.lblSourceTrivName.TabIndex = 271;
            this.lblSourceTrivName.Text = "Entity Trivial Name";
            this.lblSourceTrivName.Visible = false;
            // 
            // txtSourceTrivName
            // 
            this.txtSourceTrivName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSourceTrivName.Location = new System.Drawing.Point(373, 34);
            this.txtSourceTrivName.Name = "txtSourceTrivName";
            this.txtSourceTrivName.ReadOnly = true;
            this.txtSourceTrivName.Size = new System.Drawing.Size(266, 22);
            this.txtSourceTrivName.TabIndex = 270;
            this.txtSourceTrivName.Visible = false;
            // 
            // lblSourceName
            // 
            this.lblSourceName.AutoSize = true;
            this.lblSourceName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSourceName.Location = new System.Drawing.Point(166, 18);
            this.lblSourceName.Name = "lblSourceName";
            this.lblSourceName.Size = new System.Drawing.Size(68, 13);
            this.lblSourceName.TabIndex = 269;
            this.lblSourceName.Text = "Entity Name";
            this.lblSourceName.Visible = false;
            // 
            // txtSourceName
            // 
            this.txtSourceName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSourceName.Location = new System.Drawing.Point(169, 34);
            this.txtSourceName.Name = "txtSourceName";
            this.txtSourceName.ReadOnly = true;
            this.txtSourceName.Size = new System.Drawing.Size(198, 22);
            this.txtSourceName.TabIndex = 268;
            this.txtSourceName.Visible = false;
            this.txtSourceName.TextChanged += new System.EventHandler(this.txtSourceBatchName_TextChanged);
            // 
            // lblSourceType
            // 
            this.lblSourceType.AutoSize = true;
            this.lblSourceType.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSourceType.Location = new System.Drawing.Point(6, 18);
            this.lblSourceType.Name = "lblSourceType";
            this.lblSourceType.Size = new System.Drawing.Size(29, 13);
            this.lblSourceType.TabIndex = 267;
            this.lblSourceType.Text = "Type";
            // 
            // cboSourceType
            // 
            this.cboSourceType.DisplayMember = "Description";
            this.cboSourceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSourceType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboSourceType.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSourceType.Location = new System.Drawing.Point(9, 34);
            this.cboSourceType.Name = "cboSourceType";
            this.cboSourceType.Size = new System.Drawing.Size(154, 21);
            this.cboSourceType.TabIndex = 6;
            this.cboSourceType.ValueMember = "ID";
            this.cboSourceType.SelectedIndexChanged += new System.EventHandler(this.cboSourceType_SelectedIndexChanged);
            // 
            // lblEnsureDescription
            // 
            this.lblEnsureDescription.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblEnsureDescription.ForeColor = System.Drawing.Color.Red;
            this.lblEnsureDescription.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblEnsureDescription.Location = new System.Drawing.Point(373, 18);
            this.lblEnsureDescription.Name = "lblEnsureDescription";
            this.lblEnsureDescription.Size = new System.Drawing.Size(367, 38);
            this.lblEnsureDescription.TabIndex = 258;
            this.lblEnsureDescription.Text = "Please ensure you include details of the source type\r\nin the description for this DNA entity.";
            this.lblEnsureDescription.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblEnsureDescription.Visible = false;
            // 
            // ctlCommonFields
            // 
            this.ctlCommonFields.Font = new System.Drawing.Font("Segoe Condensed", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctlCommonFields.Loading = false;
            this.ctlCommonFields.Location = new System.Drawing.Point(11, 69);
            this.ctlCommonFields.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ctlCommonFields.Mode = EditMode.Add;
            this.ctlCommonFields.Name = "ctlCommonFields";
            this.ctlCommonFields.SaveOK = false;
            this.ctlCommonFields.Size = new System.Drawing.Size(755, 258);
            this.ctlCommonFields.TabIndex = 251;
            // 
            // frmDNA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(766, 452);
            this.Controls.Add(this.gbSource);
            this.Controls.Add(this.lblDataChanged);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.ctlCommonFields);
            this.Controls.Add(this.lblTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmDNA";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmDNA";
            this.Load += new System.EventHandler(this.frmDNA_Load);
            this.gbSource.ResumeLayout(false);
            this.gbSource.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblInfo;
        /// <summary>
        /// Holds the batch fields shared with other entity forms. It supplies SaveOK to EnableSave
        /// and FillBatch to Save.
        /// </summary>
        private EditCommonBatchFields ctlCommonFields;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblDataChanged;
        internal System.Windows.Forms.Button cmdSave;
        internal System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.GroupBox gbSource;
        internal System.Windows.Forms.Button cmdSourceBatch;
        private System.Windows.Forms.Label lblSourceTrivName;
        private System.Windows.Forms.TextBox txtSourceTrivName;
        private System.Windows.Forms.Label lblSourceName;
        private System.Windows.Forms.TextBox txtSourceName;
        private System.Windows.Forms.Label lblSourceType;
        internal System.Windows.Forms.ComboBox cboSourceType;
        private System.Windows.Forms.Label lblEnsureDescription;
    }
}
