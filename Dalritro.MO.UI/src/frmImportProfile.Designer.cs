namespace Dalritro.MO.UI
{
    partial class frmImportProfile
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblDataChanged = new System.Windows.Forms.Label();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.lblTitle = new System.Windows.Forms.Label();
            this.cmdAddMapping = new System.Windows.Forms.Button();
            this.cmdBrowse = new System.Windows.Forms.Button();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.lblImportFile = new System.Windows.Forms.Label();
            this.gbMappings = new System.Windows.Forms.GroupBox();
            this.cmdClearAll = new System.Windows.Forms.Button();
            this.cmdClear = new System.Windows.Forms.Button();
            this.lvwFields = new System.Windows.Forms.ListView();
            this.colFieldID = new System.Windows.Forms.ColumnHeader();
            this.colSysFieldName = new System.Windows.Forms.ColumnHeader();
            this.colImportFieldName = new System.Windows.Forms.ColumnHeader();
            this.colMandatory = new System.Windows.Forms.ColumnHeader();
            this.lstImport = new System.Windows.Forms.ListBox();
            this.gbMappings.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDataChanged
            // 
            this.lblDataChanged.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDataChanged.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDataChanged.ForeColor = System.Drawing.Color.Red;
            this.lblDataChanged.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDataChanged.Location = new System.Drawing.Point(427, 470);
            this.lblDataChanged.Name = "lblDataChanged";
            this.lblDataChanged.Size = new System.Drawing.Size(428, 22);
            this.lblDataChanged.TabIndex = 221;
            this.lblDataChanged.Text = "Data has changed, click Save to save the changes.";
            this.lblDataChanged.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDataChanged.Visible = false;
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOK.Enabled = false;
            this.cmdOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdOK.Location = new System.Drawing.Point(605, 495);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(122, 26);
            this.cmdOK.TabIndex = 222;
            this.cmdOK.Text = "Save";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancel.Location = new System.Drawing.Point(733, 495);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(122, 26);
            this.cmdCancel.TabIndex = 223;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.White;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(867, 33);
            this.lblTitle.TabIndex = 224;
            this.lblTitle.Text = "Edit Import Profile - ";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmdAddMapping
            // 
            this.cmdAddMapping.Enabled = false;
            this.cmdAddMapping.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdAddMapping.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAddMapping.Image = global::Dalritro.MO.UI.Properties.Resources.red_arrow_left_32;
            this.cmdAddMapping.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdAddMapping.Location = new System.Drawing.Point(531, 158);
            this.cmdAddMapping.Name = "cmdAddMapping";
            this.cmdAddMapping.Size = new System.Drawing.Size(56, 38);
            this.cmdAddMapping.TabIndex = 225;
            this.cmdAddMapping.Click += new System.EventHandler(this.cmdAddMapping_Click);
            // 
            // cmdBrowse
            // 
            this.cmdBrowse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdBrowse.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdBrowse.Location = new System.Drawing.Point(823, 64);
            this.cmdBrowse.Name = "cmdBrowse";
            this.cmdBrowse.Size = new System.Drawing.Size(30, 26);
            this.cmdBrowse.TabIndex = 227;
            this.cmdBrowse.Text = "...";
            this.cmdBrowse.Click += new System.EventHandler(this.cmdBrowse_Click);
            // 
            // txtFilePath
            // 
            this.txtFilePath.Location = new System.Drawing.Point(603, 64);
            this.txtFilePath.Multiline = true;
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.ReadOnly = true;
            this.txtFilePath.Size = new System.Drawing.Size(217, 45);
            this.txtFilePath.TabIndex = 226;
            // 
            // lblImportFile
            // 
            this.lblImportFile.AutoSize = true;
            this.lblImportFile.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImportFile.Location = new System.Drawing.Point(600, 43);
            this.lblImportFile.Name = "lblImportFile";
            this.lblImportFile.Size = new System.Drawing.Size(64, 13);
            this.lblImportFile.TabIndex = 231;
            this.lblImportFile.Text = "Import file:";
            // 
            // gbMappings
            // 
            this.gbMappings.Controls.Add(this.cmdClearAll);
            this.gbMappings.Controls.Add(this.cmdClear);
            this.gbMappings.Controls.Add(this.lvwFields);
            this.gbMappings.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbMappings.Location = new System.Drawing.Point(13, 43);
            this.gbMappings.Name = "gbMappings";
            this.gbMappings.Size = new System.Drawing.Size(500, 417);
            this.gbMappings.TabIndex = 230;
            this.gbMappings.TabStop = false;
            this.gbMappings.Text = "Field Mappings";
            // 
            // cmdClearAll
            // 
            this.cmdClearAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdClearAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClearAll.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClearAll.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdClearAll.Location = new System.Drawing.Point(365, 377);
            this.cmdClearAll.Name = "cmdClearAll";
            this.cmdClearAll.Size = new System.Drawing.Size(122, 26);
            this.cmdClearAll.TabIndex = 30;
            this.cmdClearAll.Text = "Clear All";
            this.cmdClearAll.Click += new System.EventHandler(this.cmdClearAll_Click);
            // 
            // cmdClear
            // 
            this.cmdClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdClear.Enabled = false;
            this.cmdClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClear.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdClear.Location = new System.Drawing.Point(237, 377);
            this.cmdClear.Name = "cmdClear";
            this.cmdClear.Size = new System.Drawing.Size(122, 26);
            this.cmdClear.TabIndex = 20;
            this.cmdClear.Text = "Clear Selected";
            this.cmdClear.Click += new System.EventHandler(this.cmdClear_Click);
            // 
            // lvwFields
            // 
            this.lvwFields.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwFields.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colFieldID,
            this.colSysFieldName,
            this.colImportFieldName,
            this.colMandatory});
            this.lvwFields.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwFields.FullRowSelect = true;
            this.lvwFields.GridLines = true;
            this.lvwFields.HideSelection = false;
            this.lvwFields.Location = new System.Drawing.Point(10, 21);
            this.lvwFields.MultiSelect = false;
            this.lvwFields.Name = "lvwFields";
            this.lvwFields.Size = new System.Drawing.Size(477, 350);
            this.lvwFields.TabIndex = 10;
            this.lvwFields.UseCompatibleStateImageBehavior = false;
            this.lvwFields.View = System.Windows.Forms.View.Details;
            this.lvwFields.SelectedIndexChanged += new System.EventHandler(this.lvwFields_SelectedIndexChanged);
            // 
            // colFieldID
            // 
            this.colFieldID.Text = "ID";
            this.colFieldID.Width = 0;
            // 
            // colSysFieldName
            // 
            this.colSysFieldName.Text = "Wormflow field name";
            this.colSysFieldName.Width = 170;
            // 
            // colImportFieldName
            // 
            this.colImportFieldName.Text = "Import file field name";
            this.colImportFieldName.Width = 170;
            // 
            // colMandatory
            // 
            this.colMandatory.Text = "Mandatory";
            this.colMandatory.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colMandatory.Width = 80;
            // 
            // lstImport
            // 
            this.lstImport.FormattingEnabled = true;
            this.lstImport.Location = new System.Drawing.Point(603, 118);
            this.lstImport.Name = "lstImport";
            this.lstImport.Size = new System.Drawing.Size(250, 329);
            this.lstImport.TabIndex = 228;
            this.lstImport.SelectedIndexChanged += new System.EventHandler(this.lstImport_SelectedIndexChanged);
            // 
            // frmImportProfile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(867, 533);
            this.Controls.Add(this.cmdAddMapping);
            this.Controls.Add(this.cmdBrowse);
            this.Controls.Add(this.txtFilePath);
            this.Controls.Add(this.lblImportFile);
            this.Controls.Add(this.gbMappings);
            this.Controls.Add(this.lstImport);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblDataChanged);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmImportProfileBase";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmImportProfileMaster";
            this.Load += new System.EventHandler(this.frmImportProfileBase_Load);
            this.gbMappings.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblDataChanged;
        internal System.Windows.Forms.Button cmdOK;
        internal System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Label lblTitle;
        internal System.Windows.Forms.Button cmdAddMapping;
        internal System.Windows.Forms.Button cmdBrowse;
        private System.Windows.Forms.TextBox txtFilePath;
        private System.Windows.Forms.Label lblImportFile;
        private System.Windows.Forms.GroupBox gbMappings;
        internal System.Windows.Forms.Button cmdClearAll;
        internal System.Windows.Forms.Button cmdClear;
        private System.Windows.Forms.ColumnHeader colFieldID;
        private System.Windows.Forms.ColumnHeader colSysFieldName;
        private System.Windows.Forms.ColumnHeader colImportFieldName;
        private System.Windows.Forms.ColumnHeader colMandatory;
        private System.Windows.Forms.ListBox lstImport;
        protected System.Windows.Forms.ListView lvwFields;
    }
}
