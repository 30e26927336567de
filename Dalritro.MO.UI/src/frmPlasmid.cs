/*
 * Drives a dialog that adds or edits one plasmid record. On load it decides between adding and
 * editing from CurrentPlasmid.ID, binds the plasmid type list and, when editing, re-reads the
 * stored plasmid into the controls. All of this runs with Loading set, so controls filled by code
 * do not raise a data change. Afterwards the radio buttons choose how the plasmid was constructed,
 * the Select buttons pick a parent and its inherited markers, and the marker links open selectors
 * that edit the plasmid's marker lists directly. Every edit passes through DataChanged and then
 * EnableSave. Save copies the controls into CurrentPlasmid, checks the ID, asks for confirmation,
 * rebuilds the inserts, stores the record and closes the dialog with OK when rows were affected.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.ComponentModel;
using System.Drawing;

namespace Dalritro.MO.UI
{
    /// <summary>
    /// Dialog that adds a plasmid when CurrentPlasmid.ID is 0 and edits the stored plasmid
    /// otherwise. Save stays disabled until a type, a construction option and any required parent
    /// are chosen and the common fields report SaveOK.
    /// </summary>
    public class frmPlasmid : Form
    {
        #region Design Code
        /// <summary>
        /// Disposes the designer container only when called with disposing true, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds and places every control and wires the event handlers: all three construction
        /// radio buttons share one CheckedChanged handler, and the type combo reports into
        /// DataEdited. Save, both parent Select buttons and the note fields start disabled. Cancel
        /// carries DialogResult.Cancel, so it closes the dialog without any code here.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblDataChanged = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.gbParent = new System.Windows.Forms.GroupBox();
            this.cmdParentVector = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.txtParentVectorName = new System.Windows.Forms.TextBox();
            this.lblParentNANote = new System.Windows.Forms.Label();
            this.txtParentNANote = new System.Windows.Forms.TextBox();
            this.radParentNA = new System.Windows.Forms.RadioButton();
            this.txtParentPlasmidName = new System.Windows.Forms.TextBox();
            this.cmdParentPlasmid = new System.Windows.Forms.Button();
            this.radParentVector = new System.Windows.Forms.RadioButton();
            this.radParentPlasmid = new System.Windows.Forms.RadioButton();
            this.gbInserts = new System.Windows.Forms.GroupBox();
            this.ctlDepMgr_Inserts = new Dalritro.MO.UI.DependencyManagerControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblNewMarkers = new System.Windows.Forms.LinkLabel();
            this.lblInheritedMarkers = new System.Windows.Forms.LinkLabel();
            this.lblMarkersData = new System.Windows.Forms.Label();
            this.lblInheritedMarkersData = new System.Windows.Forms.Label();
            this.ctlCommonFields = new Dalritro.MO.UI.EditCommonBatchFields();
            this.lblNameAsterisk = new System.Windows.Forms.Label();
            this.lblProject = new System.Windows.Forms.Label();
            this.cboPlasmidType = new System.Windows.Forms.ComboBox();
            this.gbParent.SuspendLayout();
            this.gbInserts.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.Location = new System.Drawing.Point(11, 46);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(238, 13);
            this.lblInfo.TabIndex = 247;
            this.lblInfo.Text = "Enter the new plasmid details and click Save.";
            // 
            // lblDataChanged
            // 
            this.lblDataChanged.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDataChanged.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDataChanged.ForeColor = System.Drawing.Color.Red;
            this.lblDataChanged.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDataChanged.Location = new System.Drawing.Point(12, 686);
            this.lblDataChanged.Name = "lblDataChanged";
            this.lblDataChanged.Size = new System.Drawing.Size(476, 22);
            this.lblDataChanged.TabIndex = 246;
            this.lblDataChanged.Text = "Data has changed, click Save to save the changes.";
            this.lblDataChanged.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDataChanged.Visible = false;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.White;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(768, 33);
            this.lblTitle.TabIndex = 245;
            this.lblTitle.Text = "Add New Plasmid";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmdSave
            // 
            this.cmdSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSave.Enabled = false;
            this.cmdSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSave.Location = new System.Drawing.Point(505, 686);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(122, 26);
            this.cmdSave.TabIndex = 243;
            this.cmdSave.Text = "Save";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancel.Location = new System.Drawing.Point(633, 686);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(122, 26);
            this.cmdCancel.TabIndex = 244;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // gbParent
            // 
            this.gbParent.Controls.Add(this.cmdParentVector);
            this.gbParent.Controls.Add(this.label11);
            this.gbParent.Controls.Add(this.txtParentVectorName);
            this.gbParent.Controls.Add(this.lblParentNANote);
            this.gbParent.Controls.Add(this.txtParentNANote);
            this.gbParent.Controls.Add(this.radParentNA);
            this.gbParent.Controls.Add(this.txtParentPlasmidName);
            this.gbParent.Controls.Add(this.cmdParentPlasmid);
            this.gbParent.Controls.Add(this.radParentVector);
            this.gbParent.Controls.Add(this.radParentPlasmid);
            this.gbParent.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbParent.Location = new System.Drawing.Point(15, 372);
            this.gbParent.Name = "gbParent";
            this.gbParent.Size = new System.Drawing.Size(460, 166);
            this.gbParent.TabIndex = 250;
            this.gbParent.TabStop = false;
            this.gbParent.Text = "Construction";
            // 
            // cmdParentVector
            // 
            this.cmdParentVector.Enabled = false;
            this.cmdParentVector.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdParentVector.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdParentVector.Location = new System.Drawing.Point(378, 48);
            this.cmdParentVector.Name = "cmdParentVector";
            this.cmdParentVector.Size = new System.Drawing.Size(70, 22);
            this.cmdParentVector.TabIndex = 261;
            this.cmdParentVector.Text = "Select...";
            this.cmdParentVector.UseVisualStyleBackColor = true;
            this.cmdParentVector.Click += new System.EventHandler(this.cmdParentVector_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(85, -3);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(17, 21);
            this.label11.TabIndex = 254;
            this.label11.Text = "*";
            // 
            // txtParentVectorName
            // 
            this.txtParentVectorName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtParentVectorName.Location = new System.Drawing.Point(178, 48);
            this.txtParentVectorName.Name = "txtParentVectorName";
            this.txtParentVectorName.ReadOnly = true;
            this.txtParentVectorName.Size = new System.Drawing.Size(194, 22);
            this.txtParentVectorName.TabIndex = 260;
            // 
            // lblParentNANote
            // 
            this.lblParentNANote.AutoSize = true;
            this.lblParentNANote.Enabled = false;
            this.lblParentNANote.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParentNANote.Location = new System.Drawing.Point(34, 104);
            this.lblParentNANote.Name = "lblParentNANote";
            this.lblParentNANote.Size = new System.Drawing.Size(35, 13);
            this.lblParentNANote.TabIndex = 259;
            this.lblParentNANote.Text = "Note:";
            // 
            // txtParentNANote
            // 
            this.txtParentNANote.Enabled = false;
            this.txtParentNANote.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtParentNANote.Location = new System.Drawing.Point(75, 101);
            this.txtParentNANote.MaxLength = 200;
            this.txtParentNANote.Multiline = true;
            this.txtParentNANote.Name = "txtParentNANote";
            this.txtParentNANote.Size = new System.Drawing.Size(373, 55);
            this.txtParentNANote.TabIndex = 258;
            // 
            // radParentNA
            // 
            this.radParentNA.AutoSize = true;
            this.radParentNA.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radParentNA.Location = new System.Drawing.Point(16, 77);
            this.radParentNA.Name = "radParentNA";
            this.radParentNA.Size = new System.Drawing.Size(100, 17);
            this.radParentNA.TabIndex = 257;
            this.radParentNA.TabStop = true;
            this.radParentNA.Text = "Not applicable";
            this.radParentNA.UseVisualStyleBackColor = true;
            this.radParentNA.CheckedChanged += new System.EventHandler(this.ParentRadioButton_CheckedChanged);
            // 
            // txtParentPlasmidName
            // 
            this.txtParentPlasmidName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtParentPlasmidName.Location = new System.Drawing.Point(178, 20);
            this.txtParentPlasmidName.Name = "txtParentPlasmidName";
            this.txtParentPlasmidName.ReadOnly = true;
            this.txtParentPlasmidName.Size = new System.Drawing.Size(194, 22);
            this.txtParentPlasmidName.TabIndex = 253;
            // 
            // cmdParentPlasmid
            // 
            this.cmdParentPlasmid.Enabled = false;
            this.cmdParentPlasmid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdParentPlasmid.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdParentPlasmid.Location = new System.Drawing.Point(378, 20);
            this.cmdParentPlasmid.Name = "cmdParentPlasmid";
            this.cmdParentPlasmid.Size = new System.Drawing.Size(70, 22);
            this.cmdParentPlasmid.TabIndex = 251;
            this.cmdParentPlasmid.Text = "Select...";
            this.cmdParentPlasmid.UseVisualStyleBackColor = true;
            this.cmdParentPlasmid.Click += new System.EventHandler(this.cmdParentPlasmid_Click);
            // 
            // radParentVector
            // 
            this.radParentVector.AutoSize = true;
            this.radParentVector.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radParentVector.Location = new System.Drawing.Point(16, 49);
            this.radParentVector.Name = "radParentVector";
            this.radParentVector.Size = new System.Drawing.Size(137, 17);
            this.radParentVector.TabIndex = 252;
            this.radParentVector.TabStop = true;
            this.radParentVector.Text = "Built from base vector";
            this.radParentVector.UseVisualStyleBackColor = true;
            this.radParentVector.CheckedChanged += new System.EventHandler(this.ParentRadioButton_CheckedChanged);
            // 
            // radParentPlasmid
            // 
            this.radParentPlasmid.AutoSize = true;
            this.radParentPlasmid.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radParentPlasmid.Location = new System.Drawing.Point(16, 21);
            this.radParentPlasmid.Name = "radParentPlasmid";
            this.radParentPlasmid.Size = new System.Drawing.Size(156, 17);
            this.radParentPlasmid.TabIndex = 251;
            this.radParentPlasmid.TabStop = true;
            this.radParentPlasmid.Text = "Built from parent plasmid";
            this.radParentPlasmid.UseVisualStyleBackColor = true;
            this.radParentPlasmid.CheckedChanged += new System.EventHandler(this.ParentRadioButton_CheckedChanged);
            // 
            // gbInserts
            // 
            this.gbInserts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbInserts.Controls.Add(this.ctlDepMgr_Inserts);
            this.gbInserts.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbInserts.Location = new System.Drawing.Point(15, 544);
            this.gbInserts.Name = "gbInserts";
            this.gbInserts.Size = new System.Drawing.Size(745, 126);
            this.gbInserts.TabIndex = 251;
            this.gbInserts.TabStop = false;
            this.gbInserts.Text = "Inserts";
            // 
            // ctlDepMgr_Inserts
            // 
            this.ctlDepMgr_Inserts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlDepMgr_Inserts.CurrentEntityTypeID = Dalritro.MO.BO.EntityTypeID.None;
            this.ctlDepMgr_Inserts.HostBatchStatus = Dalritro.MO.BO.BatchStatus.None;
            this.ctlDepMgr_Inserts.HostEntityID = 0;
            this.ctlDepMgr_Inserts.InsertDisplayItems = null;
            this.ctlDepMgr_Inserts.Location = new System.Drawing.Point(3, 18);
            this.ctlDepMgr_Inserts.Name = "ctlDepMgr_Inserts";
            this.ctlDepMgr_Inserts.SaveInsertsOnChange = false;
            this.ctlDepMgr_Inserts.SaveTransgenesOnChange = false;
            this.ctlDepMgr_Inserts.ShowInsertButtons = true;
            this.ctlDepMgr_Inserts.ShowInsertHyperlinks = false;
            this.ctlDepMgr_Inserts.ShowOpenButton = false;
            this.ctlDepMgr_Inserts.ShowRowCountAfterParentText = true;
            this.ctlDepMgr_Inserts.ShowToolbar = true;
            this.ctlDepMgr_Inserts.ShowTransgeneButtons = false;
            this.ctlDepMgr_Inserts.ShowTransgeneHyperlinks = false;
            this.ctlDepMgr_Inserts.Size = new System.Drawing.Size(739, 121);
            this.ctlDepMgr_Inserts.TabIndex = 254;
            this.ctlDepMgr_Inserts.TransgeneDisplayItems = null;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblNewMarkers);
            this.groupBox1.Controls.Add(this.lblInheritedMarkers);
            this.groupBox1.Controls.Add(this.lblMarkersData);
            this.groupBox1.Controls.Add(this.lblInheritedMarkersData);
            this.groupBox1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(489, 372);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(266, 166);
            this.groupBox1.TabIndex = 255;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Markers";
            // 
            // lblNewMarkers
            // 
            this.lblNewMarkers.AutoSize = true;
            this.lblNewMarkers.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNewMarkers.Location = new System.Drawing.Point(9, 73);
            this.lblNewMarkers.Name = "lblNewMarkers";
            this.lblNewMarkers.Size = new System.Drawing.Size(107, 13);
            this.lblNewMarkers.TabIndex = 272;
            this.lblNewMarkers.TabStop = true;
            this.lblNewMarkers.Text = "Add to this plasmid";
            this.lblNewMarkers.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblNewMarkers_LinkClicked);
            // 
            // lblInheritedMarkers
            // 
            this.lblInheritedMarkers.AutoSize = true;
            this.lblInheritedMarkers.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInheritedMarkers.Location = new System.Drawing.Point(9, 18);
            this.lblInheritedMarkers.Name = "lblInheritedMarkers";
            this.lblInheritedMarkers.Size = new System.Drawing.Size(54, 13);
            this.lblInheritedMarkers.TabIndex = 270;
            this.lblInheritedMarkers.TabStop = true;
            this.lblInheritedMarkers.Text = "Inherited";
            this.lblInheritedMarkers.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblInheritedMarkers_LinkClicked);
            // 
            // lblMarkersData
            // 
            this.lblMarkersData.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMarkersData.Location = new System.Drawing.Point(9, 88);
            this.lblMarkersData.Name = "lblMarkersData";
            this.lblMarkersData.Size = new System.Drawing.Size(251, 68);
            this.lblMarkersData.TabIndex = 269;
            this.lblMarkersData.Text = "(None)";
            // 
            // lblInheritedMarkersData
            // 
            this.lblInheritedMarkersData.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInheritedMarkersData.Location = new System.Drawing.Point(9, 34);
            this.lblInheritedMarkersData.Name = "lblInheritedMarkersData";
            this.lblInheritedMarkersData.Size = new System.Drawing.Size(251, 35);
            this.lblInheritedMarkersData.TabIndex = 268;
            this.lblInheritedMarkersData.Text = "(None)";
            // 
            // ctlCommonFields
            // 
            this.ctlCommonFields.Font = new System.Drawing.Font("Segoe Condensed", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctlCommonFields.Loading = false;
            this.ctlCommonFields.Location = new System.Drawing.Point(11, 71);
            this.ctlCommonFields.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ctlCommonFields.Mode = Dalritro.MO.BO.EditMode.Add;
            this.ctlCommonFields.Name = "ctlCommonFields";
            this.ctlCommonFields.SaveOK = false;
            this.ctlCommonFields.Size = new System.Drawing.Size(757, 256);
            this.ctlCommonFields.TabIndex = 240;
            // 
            // lblNameAsterisk
            // 
            this.lblNameAsterisk.AutoSize = true;
            this.lblNameAsterisk.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNameAsterisk.ForeColor = System.Drawing.Color.Red;
            this.lblNameAsterisk.Location = new System.Drawing.Point(328, 345);
            this.lblNameAsterisk.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblNameAsterisk.Name = "lblNameAsterisk";
            this.lblNameAsterisk.Size = new System.Drawing.Size(17, 21);
            this.lblNameAsterisk.TabIndex = 275;
            this.lblNameAsterisk.Text = "*";
            // 
            // lblProject
            // 
            this.lblProject.AutoSize = true;
            this.lblProject.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProject.Location = new System.Drawing.Point(14, 329);
            this.lblProject.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblProject.Name = "lblProject";
            this.lblProject.Size = new System.Drawing.Size(71, 13);
            this.lblProject.TabIndex = 274;
            this.lblProject.Text = "Plasmid Type";
            this.lblProject.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboPlasmidType
            // 
            this.cboPlasmidType.DisplayMember = "Name";
            this.cboPlasmidType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPlasmidType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboPlasmidType.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPlasmidType.Location = new System.Drawing.Point(18, 345);
            this.cboPlasmidType.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cboPlasmidType.Name = "cboPlasmidType";
            this.cboPlasmidType.Size = new System.Drawing.Size(306, 21);
            this.cboPlasmidType.TabIndex = 200;
            this.cboPlasmidType.ValueMember = "ID";
            this.cboPlasmidType.SelectedIndexChanged += new System.EventHandler(this.DataEdited);
            // 
            // frmPlasmid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(768, 723);
            this.Controls.Add(this.lblNameAsterisk);
            this.Controls.Add(this.lblProject);
            this.Controls.Add(this.cboPlasmidType);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gbParent);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.ctlCommonFields);
            this.Controls.Add(this.lblDataChanged);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.gbInserts);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frmPlasmid";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmPlasmid";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPlasmid_FormClosing);
            this.Load += new System.EventHandler(this.frmPlasmid_Load);
            this.gbParent.ResumeLayout(false);
            this.gbParent.PerformLayout();
            this.gbInserts.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.Windows.Forms.Label lblInfo;
        /// <summary>
        /// Holds the fields shared by all batch types. Its SaveOK feeds EnableSave, and its
        /// FillBatch copies the entered values into the plasmid at the start of Save.
        /// </summary>
        private EditCommonBatchFields ctlCommonFields;
        private System.Windows.Forms.Label lblDataChanged;
        private System.Windows.Forms.Label lblTitle;
        /// <summary>
        /// Enabled only by EnableSave, which runs each time DataChanged is written outside loading.
        /// </summary>
        internal System.Windows.Forms.Button cmdSave;
        internal System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.GroupBox gbParent;
        private System.Windows.Forms.RadioButton radParentVector;
        private System.Windows.Forms.RadioButton radParentPlasmid;
        internal System.Windows.Forms.Button cmdParentPlasmid;
        private System.Windows.Forms.TextBox txtParentPlasmidName;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox gbInserts;
        /// <summary>
        /// SaveInsertsOnChange is false, so inserts edited here reach the store only when Save
        /// reads InsertDisplayItems.
        /// </summary>
        private DependencyManagerControl ctlDepMgr_Inserts;
        private System.Windows.Forms.TextBox txtParentNANote;
        private System.Windows.Forms.RadioButton radParentNA;
        private System.Windows.Forms.Label lblParentNANote;
        internal System.Windows.Forms.Button cmdParentVector;
        private System.Windows.Forms.TextBox txtParentVectorName;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblInheritedMarkersData;
        private System.Windows.Forms.Label lblMarkersData;
        private System.Windows.Forms.LinkLabel lblInheritedMarkers;
        private System.Windows.Forms.LinkLabel lblNewMarkers;
        private System.Windows.Forms.Label lblNameAsterisk;
        internal System.Windows.Forms.Label lblProject;
        /// <summary>
        /// Bound with ValueMember ID, so SelectedValue yields the type ID that EnableSave checks
        /// and SelectedItem yields the PlasmidType object used by Save.
        /// </summary>
        internal System.Windows.Forms.ComboBox cboPlasmidType;
        #endregion

        /// <summary>
        /// Backing field for DataChanged, written only through its setter while not loading.
        /// </summary>
        private bool _dataChanged;
        /// <summary>
        /// Filled only by LoadBatch, so it stays null when adding. Save compares it only in edit
        /// mode.
        /// </summary>
        private string initialMarkers;
        /// <summary>
        /// 0 means no parent is chosen. EnableSave requires it to be above 0 when the parent
        /// plasmid or base vector option is checked.
        /// </summary>
        private int ParentBatchID = 0;
        /// <summary>
        /// Designer container. It stays null unless components are added to it, and Dispose checks
        /// for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmPlasmid()
        {
            #region Component Designer Requirement
            //This call is required by the Component Designer.
            InitializeComponent();
            #endregion
            // A caller editing a record replaces this with a plasmid carrying its ID. In edit mode
            // only that ID is used, because LoadBatch re-reads the rest from the store.
            this.CurrentPlasmid = new Dalritro.MO.BO.Plasmid();
        }

        #region Properties

        /// <summary>
        /// Gets/sets whether the form is loading
        /// </summary>
        private bool Loading { get; set; }
        /// <summary>
        /// Set once in the Load handler. It selects the info text, the load path and which
        /// confirmation questions Save asks.
        /// </summary>
        private Dalritro.MO.BO.EditMode Mode { get; set; }

        /// <summary>
        /// The object the dialog fills and saves. The Load handler replaces it when adding and
        /// LoadBatch replaces it when editing, so after OK the caller reads the saved instance
        /// rather than the one it passed in.
        /// </summary>
        public Dalritro.MO.BO.Plasmid CurrentPlasmid { get; set; }

        /// <summary>
        /// Markers of the chosen parent: all of a parent plasmid's markers, or a vector's own
        /// markers. They are handed to both marker selectors as the source or inherited set.
        /// </summary>
        private Dalritro.MO.BO.MarkerList ParentMarkers { get; set; }
        /// <summary>
        /// Passed through to the parent selector in both Select handlers.
        /// </summary>
        public Dalritro.MO.BO.FindOwnerOptions OwnerOption { get; set; }
        /// <summary>
        /// Scopes the parent selector and the common fields. When editing, LoadBatch overwrites it
        /// with the stored plasmid's ProjectID.
        /// </summary>
        public int CurrentProjectID { get; set; }
        /// <summary>
        /// Passed only to the common fields control.
        /// </summary>
        public int CurrentUserID { get; set; }
        #endregion

        /// <summary>
        /// Gets/sets whether data has been changed
        /// </summary>
        private bool DataChanged
        {
            get { return _dataChanged; }
            set
            {
                // Writes are dropped while loading, so controls filled by code do not flag a
                // change. EnableSave is not run either, so Save stays disabled after loading until
                // the first real edit.
                if (!Loading)
                {
                    _dataChanged = value;
                    // The red notice follows the flag, so it appears on the first real edit and
                    // stays visible.
                    lblDataChanged.Visible = _dataChanged;
                    this.EnableSave();
                }
            }
        }

        #region Events

        private void frmPlasmid_Load(object sender, EventArgs e)
        {
            // Must be set before the combo is bound and the radio buttons are set, since both
            // raise change events.
            this.Loading = true;
            // Runs while Loading is already true.
            Common.SetForm(this);

            //Check if adding or editing a batch
            this.Mode = (this.CurrentPlasmid.ID == 0) ? Dalritro.MO.BO.EditMode.Add : Dalritro.MO.BO.EditMode.Edit;

            // Get the combo lists
            string selectItemText = (this.Mode == Dalritro.MO.BO.EditMode.Add) ? "(Select)" : null;
            // The "(Select)" entry is offered only when adding. EnableSave accepts only a selected
            // value above 0.
            cboPlasmidType.DataSource = Dalritro.MO.BL.PlasmidTypeManager.GetList(selectItemText);
            
            // Setup for the create/edit mode
            if (this.Mode == Dalritro.MO.BO.EditMode.Add)
            {
                // Whatever the caller put in CurrentPlasmid is discarded when adding.
                this.CurrentPlasmid = new Dalritro.MO.BO.Plasmid();
                // Tags the fresh object as a plasmid before it is handed to the common fields and
                // later to the store.
                this.CurrentPlasmid.EntityTypeID = Dalritro.MO.BO.EntityTypeID.Plasmid;
                // Starts an empty insert grid that uses the same column set as the edit path.
                this.ctlDepMgr_Inserts.FillGrid(null, C1FlexGridColumnManager.GetInsertColumns(false));
                // The marker links stay disabled until a parent is picked, because there is
                // nothing to inherit yet.
                this.lblInheritedMarkers.Enabled = false;
                this.lblNewMarkers.Enabled = false;
            }
            else
            {
                // Only the info line changes here; LoadBatch sets the title.
                this.lblInfo.Text = "Edit the plasmid details and click Save.";
                this.LoadBatch();
                // In edit mode both marker links are usable at once, without picking a parent
                // again.
                this.lblInheritedMarkers.Enabled = true;
                this.lblNewMarkers.Enabled = true;
            }

            // Must run after LoadBatch, which replaces CurrentPlasmid and CurrentProjectID.
            this.ctlCommonFields.Initialise(this.CurrentPlasmid, this.Mode, this.CurrentProjectID, this.CurrentUserID);
            // Handlers are attached after initialisation, so events raised while filling the
            // controls are not received.
            this.ctlCommonFields.DataChanged += new EditCommonBatchFields.DataChangedEventHandler(this.CommonDataEdited);
            // Detached again in FormClosing.
            this.ctlDepMgr_Inserts.InsertsChanged += new Dalritro.MO.UI.DependencyManagerControl.InsertsChangedEventHandler(this.InsertsChanged);
            // From here on every change handler flags DataChanged and re-runs EnableSave.
            this.Loading = false;
        }

        /// <summary>
        /// Removes the inserts handler that the Load handler attached.
        /// </summary>
        private void frmPlasmid_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.ctlDepMgr_Inserts.InsertsChanged -= new Dalritro.MO.UI.DependencyManagerControl.InsertsChangedEventHandler(this.InsertsChanged);
        }

        /// <summary>
        /// Called only from the Load handler while Loading is true. Setting the combo and the radio
        /// buttons therefore fires their handlers without flagging a change, and the radio handler
        /// keeps the stored marker lists. The steps run in this order: read the plasmid, title and
        /// project, type, construction, parent details, markers, and finally the insert grid.
        /// </summary>
        private void LoadBatch()
        {
            // Replaces the caller's object with a fresh copy from the store.
            this.CurrentPlasmid = (Dalritro.MO.BO.Plasmid)Dalritro.MO.BL.EntityManager.GetSingle(Dalritro.MO.BO.EntityTypeID.Plasmid, this.CurrentPlasmid.ID);
            this.lblTitle.Text = "Edit Plasmid - " + this.CurrentPlasmid.Name;
            this.CurrentProjectID = this.CurrentPlasmid.ProjectID;

            this.cboPlasmidType.SelectedValue = this.CurrentPlasmid.TypeID;

            //Load radio buttons
            this.radParentPlasmid.Checked = (this.CurrentPlasmid.Construction == Dalritro.MO.BO.EntityTypeID.Plasmid);
            // Setting Checked raises ParentRadioButton_CheckedChanged, which clears the parent
            // names, ParentBatchID, the note and the marker labels. The fields below must
            // therefore be filled after these three lines.
            this.radParentVector.Checked = (this.CurrentPlasmid.Construction == Dalritro.MO.BO.EntityTypeID.Vector);
            this.radParentNA.Checked = (this.CurrentPlasmid.Construction == Dalritro.MO.BO.EntityTypeID.None);
            this.txtParentNANote.Text = this.CurrentPlasmid.ConstructionNote;

            //Load parent  
            if (this.CurrentPlasmid.Construction != Dalritro.MO.BO.EntityTypeID.None)
            {
                // Both parent kinds share ParentEntity for the ID.
                this.ParentBatchID = this.CurrentPlasmid.ParentEntity.ID;

                // The parent name goes into the textbox that belongs to the stored construction,
                // so only one of the two ever shows a name.
                if (this.CurrentPlasmid.Construction == Dalritro.MO.BO.EntityTypeID.Vector)
                {
                    this.txtParentVectorName.Text = this.CurrentPlasmid.ParentVector.Name;
                    this.ParentMarkers = this.CurrentPlasmid.ParentVector.Markers;
                }
                else if (this.CurrentPlasmid.Construction == Dalritro.MO.BO.EntityTypeID.Plasmid)
                {
                    this.txtParentPlasmidName.Text = this.CurrentPlasmid.ParentPlasmid.Name;
                    // A parent plasmid passes on all of its markers, while a vector passes on only
                    // its own Markers.
                    this.ParentMarkers = this.CurrentPlasmid.ParentPlasmid.AllMarkers;
                }

                // Shown only when a parent exists; for "Not applicable" the label keeps the
                // "(None)" set by the radio handler.
                lblInheritedMarkersData.Text = this.CurrentPlasmid.InheritedMarkers.DisplayText;
            }

            // Own markers are always shown, whatever the construction.
            lblMarkersData.Text = this.CurrentPlasmid.Markers.DisplayText;
            // Snapshot compared in Save to decide whether to ask before changing markers.
            this.initialMarkers = this.CurrentPlasmid.MarkersShortNames;

            // Fills the grid with the stored insert display items.
            this.ctlDepMgr_Inserts.FillGrid(this.CurrentPlasmid.InsertList, C1FlexGridColumnManager.GetInsertColumns(false));
        }

        /// <summary>
        /// Recomputes whether Save may be pressed. For example, with type ID 3, "Built from parent
        /// plasmid" checked and ParentBatchID 0, itemOK is false and Save is disabled. With type 3,
        /// "Not applicable" checked and SaveOK true, Save is enabled.
        /// </summary>
        private void EnableSave()
        {
            int plasmidTypeID = 0;
            // SelectedValue is null when nothing is selected, which leaves the type at 0.
            if (this.cboPlasmidType.SelectedValue != null) plasmidTypeID = (int)this.cboPlasmidType.SelectedValue;
           
            bool itemOK = plasmidTypeID > 0 
                && (this.radParentPlasmid.Checked || this.radParentVector.Checked || this.radParentNA.Checked);
            
            // The "Not applicable" option needs no parent, and its note is optional.
            if (this.radParentPlasmid.Checked || this.radParentVector.Checked)
                itemOK = itemOK && (this.ParentBatchID > 0);

            // Both conditions must hold, so an invalid common field disables Save even when the
            // construction is complete.
            this.cmdSave.Enabled = this.ctlCommonFields.SaveOK && itemOK;
        }

        /// <summary>
        /// Returns false on each aborted step, which leaves the dialog open with its values.
        /// cmdSave_Click closes only on true. FillBatch runs first so that IDExists checks the ID
        /// the user entered.
        /// </summary>
        private bool Save()
        {
            // Fill the batch with the current values
            this.ctlCommonFields.FillBatch(this.CurrentPlasmid);

            // Check if the ID exists in the current project
            string idError;
            // On a duplicate ID the dialog stays open with the entered values kept.
            if (Dalritro.MO.BL.EntityManager.IDExists(this.CurrentPlasmid, out idError))
            {
                Messaging.ShowExclamation(idError, "Save Entity");
                return false;
            }

            // The cast relies on EnableSave having required a selected type with an ID above 0.
            this.CurrentPlasmid.Type = (Dalritro.MO.BO.PlasmidType)this.cboPlasmidType.SelectedItem;
            this.CurrentPlasmid.TypeID = this.CurrentPlasmid.Type.ID;
            // EnableSave guarantees one option is checked, so the final fallback is always the
            // vector case.
            this.CurrentPlasmid.Construction = (this.radParentNA.Checked ? Dalritro.MO.BO.EntityTypeID.None : (this.radParentPlasmid.Checked ? Dalritro.MO.BO.EntityTypeID.Plasmid : Dalritro.MO.BO.EntityTypeID.Vector));
            // Always 0 for "Not applicable", because choosing that option clears ParentBatchID.
            this.CurrentPlasmid.ParentEntityID = this.ParentBatchID;
            // Empty unless "Not applicable" is checked, since the radio handler clears the note
            // for the other options.
            this.CurrentPlasmid.ConstructionNote = this.txtParentNANote.Text;

            int recordsAffected;
            // Adding asks a single confirmation. Editing may ask up to two questions, and
            // answering No to either cancels the save.
            if (this.Mode == Dalritro.MO.BO.EditMode.Add)
            {
                if (Messaging.ConfirmSaveNewBatch("Plasmid") != System.Windows.Forms.DialogResult.Yes)
                    return false;

            }
            else
            {
                // Check for a change to the construction
                var original = (Dalritro.MO.BO.Plasmid)Dalritro.MO.BL.EntityManager.GetSingle(Dalritro.MO.BO.EntityTypeID.Plasmid, this.CurrentPlasmid.ID);
                // The original is re-read so the edited construction is compared with what is
                // stored. An empty message means no prompt is shown.
                var changeMessage = Dalritro.MO.BL.EntityManager.GetPlasmidConstructionChangeMessage(original, this.CurrentPlasmid);
                if ((!string.IsNullOrEmpty(changeMessage)) && (Messaging.ShowYesNo(changeMessage, "Plasmid Construction Change") == DialogResult.No)) return false;

                // Check for a change to the markers
                if (this.CurrentPlasmid.MarkersShortNames != this.initialMarkers) {
                    string msg = "Are you sure you want to change the markers for this plasmid?\r\n\r\n"
                        + "This may affect the markers currently assigned to any related entities and if so these must be updated manually.";
                    if (Messaging.ShowYesNo(msg, "Plasmid Marker Change") == DialogResult.No) return false;
                }
            }

            // Inserts is rebuilt as a new list on every save, one Insert per grid row. For
            // example, two rows give two Insert objects carrying the host ID and each row's entity
            // ID and description.
            this.CurrentPlasmid.InsertList = ctlDepMgr_Inserts.InsertDisplayItems;
            // When the control returns null, Inserts is left as it was.
            if (this.CurrentPlasmid.InsertList != null)
            {
                this.CurrentPlasmid.Inserts = new Dalritro.MO.BO.InsertList();
                foreach (var insertDisplayItem in this.CurrentPlasmid.InsertList)
                {
                    var insert = new Dalritro.MO.BO.Insert();
                    // When adding, this is still 0 at this point.
                    insert.HostEntityID = this.CurrentPlasmid.ID;
                    insert.InsertEntityID = insertDisplayItem.InsertEntityID;
                    insert.OtherDescription = insertDisplayItem.InsertEntityDescription;
                    this.CurrentPlasmid.Inserts.Add(insert);
                }
            }

            // Save the record
            recordsAffected = Dalritro.MO.BL.EntityManager.Save(this.CurrentPlasmid);
            if (this.Mode == Dalritro.MO.BO.EditMode.Add) this.CurrentPlasmid.ID = this.CurrentPlasmid.ID;

            // The dialog closes with OK only when the store reports at least one affected row.
            return (recordsAffected > 0);
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Data has been edited
        /// </summary>
        private void DataEdited(object sender, EventArgs e)
        {
            // The setter checks Loading as well; this check only avoids the call.
            if (!this.Loading) this.DataChanged = true;
        }
        /// <summary>
        /// Receives edits in the common fields. It is attached only after loading ends.
        /// </summary>
        private void CommonDataEdited() { if (!this.Loading) this.DataChanged = true; }

        /// <summary>
        /// Receives add or remove actions in the insert grid, and likewise flags DataChanged.
        /// </summary>
        private void InsertsChanged() { if (!this.Loading) this.DataChanged = true; }

        //Parent Buttons
        private void cmdParentPlasmid_Click(object sender, System.EventArgs e)
        {
            // A cancelled pick (ID 0) keeps the parent shown.
            int id = Common.GetBatchID(Dalritro.MO.BO.EntitySelectorMode.PlasmidParent, Dalritro.MO.BO.EntityTypeID.Plasmid, this.CurrentProjectID, this.OwnerOption, this.CurrentPlasmid.ID);
            if (id > 0)
            {
                // The parent is re-read from the store to get its name and its full marker list.
                this.ParentBatchID = id;
                var parentPlasmid = (Dalritro.MO.BO.Plasmid)Dalritro.MO.BL.EntityManager.GetSingle(Dalritro.MO.BO.EntityTypeID.Plasmid, this.ParentBatchID);

                this.txtParentPlasmidName.Text = parentPlasmid.Name;

                //Set/update inherited markers item 
                this.CurrentPlasmid.InheritedMarkers = parentPlasmid.AllMarkers;
                // The inherited selection is replaced by all of the parent's markers, so earlier
                // inherited edits are discarded when a new parent is picked.
                this.ParentMarkers = parentPlasmid.AllMarkers;
                this.lblInheritedMarkersData.Text = this.CurrentPlasmid.InheritedMarkers.DisplayText;

                //Set/update Markers item
                this.lblInheritedMarkers.Enabled = true;
                this.lblNewMarkers.Enabled = true;
                // Routed through DataEdited so the change is ignored while loading.
                this.DataEdited(sender, e);
            }
        }

        /// <summary>
        /// Same flow as the parent plasmid button, but the selector receives 0 instead of the
        /// current plasmid's ID. The plasmid inherits only the vector's own Markers.
        /// </summary>
        private void cmdParentVector_Click(object sender, EventArgs e)
        {
            int id = Common.GetBatchID(Dalritro.MO.BO.EntitySelectorMode.PlasmidBaseVector, Dalritro.MO.BO.EntityTypeID.Vector, this.CurrentProjectID, this.OwnerOption, 0);
            if (id > 0)
            {
                this.ParentBatchID = id;
                var parentVector = (Dalritro.MO.BO.Vector)Dalritro.MO.BL.EntityManager.GetSingle(Dalritro.MO.BO.EntityTypeID.Vector, this.ParentBatchID);
                this.txtParentVectorName.Text = parentVector.Name;

                //Set/update inherited markers item
                this.CurrentPlasmid.InheritedMarkers = parentVector.Markers;
                this.ParentMarkers = parentVector.Markers;
                this.lblInheritedMarkersData.Text = CurrentPlasmid.InheritedMarkers.DisplayText;

                //Set/update Markers item
                this.lblInheritedMarkers.Enabled = true;
                this.lblNewMarkers.Enabled = true;
                this.DataEdited(sender, e);
            }
        }

        /// <summary>
        /// Sets OK before closing, so the caller of ShowDialog sees a successful save.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            if (this.Save())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void ParentRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for both the button being cleared and the one being set. This
            // body therefore runs twice per switch and must give the same result each time.
            this.txtParentPlasmidName.Text = null;
            this.txtParentVectorName.Text = null;
            // Any switch of construction drops the chosen parent, which disables Save until a new
            // one is picked.
            this.ParentBatchID = 0;

            this.lblInheritedMarkersData.Text = "(None)";
            this.lblMarkersData.Text = "(None)";
            // The markers go with the labels, except while LoadBatch sets the stored construction.
            if (!this.Loading)
            {
                this.CurrentPlasmid.InheritedMarkers = new Dalritro.MO.BO.MarkerList();
                this.CurrentPlasmid.Markers = new Dalritro.MO.BO.MarkerList();
            }

            // Only the Select button of the checked option is usable.
            this.cmdParentPlasmid.Enabled = this.radParentPlasmid.Checked;
            this.cmdParentVector.Enabled = this.radParentVector.Checked;

            // The note is editable only for "Not applicable".
            this.lblParentNANote.Enabled = this.radParentNA.Checked;
            this.txtParentNANote.Enabled = this.radParentNA.Checked;
            if (!this.radParentNA.Checked) this.txtParentNANote.Text = null;

            // The links are re-enabled only when a parent is selected with the Select buttons.
            this.lblInheritedMarkers.Enabled = false;
            this.lblNewMarkers.Enabled = false;

            // Outside loading this flags a change and runs EnableSave. Because ParentBatchID is
            // now 0, Save stays disabled until a parent is picked, except for "Not applicable".
            this.DataEdited(sender, e);
        }

        /// <summary>
        /// Lets the user narrow which parent markers this plasmid inherits.
        /// </summary>
        private void lblInheritedMarkers_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var frm = new frmMarkerSelector();
            using (frm)
            {
                frm.SelectionMode = Dalritro.MO.BO.MarkerSelectionMode.EditInherited;
                // The choices are limited to the parent's markers, starting from the current
                // inherited selection.
                frm.SourceMarkers = this.ParentMarkers;
                frm.SelectedMarkers = this.CurrentPlasmid.InheritedMarkers;
                // Modal; the selector is disposed by the using block after its result is read.
                frm.ShowDialog();
                // Cancelling leaves the plasmid's markers and the label unchanged.
                if (frm.DialogResult == DialogResult.OK)
                {
                    // The selector's list replaces the plasmid's inherited markers wholesale. The
                    // label and the change flag follow.
                    this.CurrentPlasmid.InheritedMarkers = frm.SelectedMarkers;
                    lblInheritedMarkersData.Text = this.CurrentPlasmid.InheritedMarkers.DisplayText;
                    this.DataChanged = true;
                }
            }
        }

        /// <summary>
        /// Edits the markers added to this plasmid on top of those inherited from the parent.
        /// </summary>
        private void lblNewMarkers_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var frm = new frmMarkerSelector();
            using (frm)
            {
                frm.SelectionMode = Dalritro.MO.BO.MarkerSelectionMode.EditNew;
                // The parent's markers are passed as inherited, so they are kept apart from the
                // markers added to this plasmid.
                frm.InheritedMarkers = this.ParentMarkers;
                frm.SelectedMarkers = this.CurrentPlasmid.Markers;
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    // Replaces the plasmid's own markers, which changes MarkersShortNames and so
                    // triggers the marker question in Save when editing.
                    this.CurrentPlasmid.Markers = frm.SelectedMarkers;
                    lblMarkersData.Text = this.CurrentPlasmid.Markers.DisplayText;
                    this.DataChanged = true;
                }
            }
        }
        #endregion
    }
}
