namespace Dalritro.MO.UI
{
    partial class frmCelegans
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.txtGenotype = new System.Windows.Forms.TextBox();
            this.lblGenotype = new System.Windows.Forms.Label();
            this.lblDataChanged = new System.Windows.Forms.Label();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdParent = new System.Windows.Forms.Button();
            this.txtParentBatchName = new System.Windows.Forms.TextBox();
            this.gbTransgenes = new System.Windows.Forms.GroupBox();
            this.ctlDepMgr_Transgenes = new Dalritro.MO.UI.DependencyManagerControl();
            this.nudOutX = new System.Windows.Forms.NumericUpDown();
            this.lblOutX = new System.Windows.Forms.Label();
            this.ctlCommonFields = new Dalritro.MO.UI.EditCommonBatchFields();
            this.lblNameAsterisk = new System.Windows.Forms.Label();
            this.lblProject = new System.Windows.Forms.Label();
            this.cboSpecies = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            this.gbTransgenes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOutX)).BeginInit();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.Location = new System.Drawing.Point(12, 43);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(247, 13);
            this.lblInfo.TabIndex = 258;
            this.lblInfo.Text = "Enter the new C.elegans details and click Save.";
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.White;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(775, 33);
            this.lblTitle.TabIndex = 257;
            this.lblTitle.Text = "Add New C.elegans";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtGenotype
            // 
            this.txtGenotype.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGenotype.Location = new System.Drawing.Point(382, 390);
            this.txtGenotype.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtGenotype.MaxLength = 200;
            this.txtGenotype.Multiline = true;
            this.txtGenotype.Name = "txtGenotype";
            this.txtGenotype.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtGenotype.Size = new System.Drawing.Size(375, 49);
            this.txtGenotype.TabIndex = 271;
            // 
            // lblGenotype
            // 
            this.lblGenotype.AutoSize = true;
            this.lblGenotype.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGenotype.Location = new System.Drawing.Point(379, 374);
            this.lblGenotype.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblGenotype.Name = "lblGenotype";
            this.lblGenotype.Size = new System.Drawing.Size(57, 13);
            this.lblGenotype.TabIndex = 272;
            this.lblGenotype.Text = "Genotype";
            // 
            // lblDataChanged
            // 
            this.lblDataChanged.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDataChanged.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDataChanged.ForeColor = System.Drawing.Color.Red;
            this.lblDataChanged.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDataChanged.Location = new System.Drawing.Point(-126, 593);
            this.lblDataChanged.Name = "lblDataChanged";
            this.lblDataChanged.Size = new System.Drawing.Size(629, 22);
            this.lblDataChanged.TabIndex = 270;
            this.lblDataChanged.Text = "Data has changed, click Save to save the changes.";
            this.lblDataChanged.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDataChanged.Visible = false;
            // 
            // cmdSave
            // 
            this.cmdSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSave.Enabled = false;
            this.cmdSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSave.Location = new System.Drawing.Point(517, 591);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(122, 26);
            this.cmdSave.TabIndex = 268;
            this.cmdSave.Text = "Save";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancel.Location = new System.Drawing.Point(645, 591);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(122, 26);
            this.cmdCancel.TabIndex = 269;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmdParent);
            this.groupBox1.Controls.Add(this.txtParentBatchName);
            this.groupBox1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(18, 374);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(259, 65);
            this.groupBox1.TabIndex = 273;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Parent";
            // 
            // cmdParent
            // 
            this.cmdParent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdParent.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdParent.Location = new System.Drawing.Point(157, 23);
            this.cmdParent.Name = "cmdParent";
            this.cmdParent.Size = new System.Drawing.Size(88, 22);
            this.cmdParent.TabIndex = 255;
            this.cmdParent.Text = "Select...";
            this.cmdParent.UseVisualStyleBackColor = true;
            this.cmdParent.Click += new System.EventHandler(this.cmdParent_Click);
            // 
            // txtParentBatchName
            // 
            this.txtParentBatchName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtParentBatchName.Location = new System.Drawing.Point(16, 23);
            this.txtParentBatchName.Name = "txtParentBatchName";
            this.txtParentBatchName.ReadOnly = true;
            this.txtParentBatchName.Size = new System.Drawing.Size(135, 22);
            this.txtParentBatchName.TabIndex = 254;
            // 
            // gbTransgenes
            // 
            this.gbTransgenes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbTransgenes.Controls.Add(this.ctlDepMgr_Transgenes);
            this.gbTransgenes.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbTransgenes.Location = new System.Drawing.Point(18, 445);
            this.gbTransgenes.Name = "gbTransgenes";
            this.gbTransgenes.Size = new System.Drawing.Size(739, 135);
            this.gbTransgenes.TabIndex = 274;
            this.gbTransgenes.TabStop = false;
            this.gbTransgenes.Text = "Transgenes";
            // 
            // ctlDepMgr_Transgenes
            // 
            this.ctlDepMgr_Transgenes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlDepMgr_Transgenes.CurrentEntityTypeID = Dalritro.MO.BO.EntityTypeID.None;
            this.ctlDepMgr_Transgenes.HostEntityID = 0;
            this.ctlDepMgr_Transgenes.HostBatchStatus = Dalritro.MO.BO.BatchStatus.None;
            this.ctlDepMgr_Transgenes.InsertDisplayItems = null;
            this.ctlDepMgr_Transgenes.Location = new System.Drawing.Point(3, 18);
            this.ctlDepMgr_Transgenes.Name = "ctlDepMgr_Transgenes";
            this.ctlDepMgr_Transgenes.SaveInsertsOnChange = false;
            this.ctlDepMgr_Transgenes.SaveTransgenesOnChange = false;
            this.ctlDepMgr_Transgenes.ShowInsertButtons = false;
            this.ctlDepMgr_Transgenes.ShowInsertHyperlinks = false;
            this.ctlDepMgr_Transgenes.ShowOpenButton = false;
            this.ctlDepMgr_Transgenes.ShowRowCountAfterParentText = true;
            this.ctlDepMgr_Transgenes.ShowToolbar = true;
            this.ctlDepMgr_Transgenes.ShowTransgeneButtons = true;
            this.ctlDepMgr_Transgenes.ShowTransgeneHyperlinks = false;
            this.ctlDepMgr_Transgenes.Size = new System.Drawing.Size(733, 114);
            this.ctlDepMgr_Transgenes.TabIndex = 254;
            this.ctlDepMgr_Transgenes.TransgeneDisplayItems = null;
            // 
            // nudOutX
            // 
            this.nudOutX.Location = new System.Drawing.Point(287, 391);
            this.nudOutX.Name = "nudOutX";
            this.nudOutX.Size = new System.Drawing.Size(82, 22);
            this.nudOutX.TabIndex = 275;
            // 
            // lblOutX
            // 
            this.lblOutX.AutoSize = true;
            this.lblOutX.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutX.Location = new System.Drawing.Point(284, 374);
            this.lblOutX.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOutX.Name = "lblOutX";
            this.lblOutX.Size = new System.Drawing.Size(36, 13);
            this.lblOutX.TabIndex = 276;
            this.lblOutX.Text = "Out X";
            // 
            // ctlCommonFields
            // 
            this.ctlCommonFields.Font = new System.Drawing.Font("Segoe Condensed", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctlCommonFields.Loading = false;
            this.ctlCommonFields.Location = new System.Drawing.Point(15, 70);
            this.ctlCommonFields.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ctlCommonFields.Mode = Dalritro.MO.BO.EditMode.Add;
            this.ctlCommonFields.Name = "ctlCommonFields";
            this.ctlCommonFields.SaveOK = false;
            this.ctlCommonFields.Size = new System.Drawing.Size(752, 298);
            this.ctlCommonFields.TabIndex = 256;
            // 
            // lblNameAsterisk
            // 
            this.lblNameAsterisk.AutoSize = true;
            this.lblNameAsterisk.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNameAsterisk.ForeColor = System.Drawing.Color.Red;
            this.lblNameAsterisk.Location = new System.Drawing.Point(331, 339);
            this.lblNameAsterisk.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblNameAsterisk.Name = "lblNameAsterisk";
            this.lblNameAsterisk.Size = new System.Drawing.Size(17, 21);
            this.lblNameAsterisk.TabIndex = 279;
            this.lblNameAsterisk.Text = "*";
            // 
            // lblProject
            // 
            this.lblProject.AutoSize = true;
            this.lblProject.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProject.Location = new System.Drawing.Point(17, 325);
            this.lblProject.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblProject.Name = "lblProject";
            this.lblProject.Size = new System.Drawing.Size(45, 13);
            this.lblProject.TabIndex = 278;
            this.lblProject.Text = "Species";
            this.lblProject.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboSpecies
            // 
            this.cboSpecies.DisplayMember = "Name";
            this.cboSpecies.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSpecies.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboSpecies.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSpecies.Location = new System.Drawing.Point(21, 342);
            this.cboSpecies.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cboSpecies.Name = "cboSpecies";
            this.cboSpecies.Size = new System.Drawing.Size(306, 21);
            this.cboSpecies.TabIndex = 270;
            this.cboSpecies.ValueMember = "ID";
            this.cboSpecies.SelectedIndexChanged += new System.EventHandler(this.DataEdited);
            // 
            // frmCelegans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(775, 629);
            this.Controls.Add(this.lblNameAsterisk);
            this.Controls.Add(this.lblProject);
            this.Controls.Add(this.cboSpecies);
            this.Controls.Add(this.lblOutX);
            this.Controls.Add(this.nudOutX);
            this.Controls.Add(this.gbTransgenes);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtGenotype);
            this.Controls.Add(this.lblGenotype);
            this.Controls.Add(this.lblDataChanged);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.ctlCommonFields);
            this.Controls.Add(this.lblTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frmCelegans";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmCelegans";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCelegans_FormClosing);
            this.Load += new System.EventHandler(this.frmCelegans_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbTransgenes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudOutX)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private int ParentBatchID = 0;
        private BO.EditMode Mode = BO.EditMode.Add;
        private bool dataChanged = false;
        private System.Windows.Forms.Label lblInfo;
        private EditCommonBatchFields ctlCommonFields;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TextBox txtGenotype;
        private System.Windows.Forms.Label lblGenotype;
        private System.Windows.Forms.Label lblDataChanged;
        internal System.Windows.Forms.Button cmdSave;
        internal System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtParentBatchName;
        internal System.Windows.Forms.Button cmdParent;
        private System.Windows.Forms.GroupBox gbTransgenes;
        private DependencyManagerControl ctlDepMgr_Transgenes;
        private System.Windows.Forms.NumericUpDown nudOutX;
        private System.Windows.Forms.Label lblOutX;
        private System.Windows.Forms.Label lblNameAsterisk;
        internal System.Windows.Forms.Label lblProject;
        internal System.Windows.Forms.ComboBox cboSpecies;
    }
}
