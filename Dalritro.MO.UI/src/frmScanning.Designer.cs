namespace Dalritro.MO.UI
{
    partial class frmScanning
    {
        private System.ComponentModel.IContainer components = null;
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dalritro.MO.UI.frmScanning));
            this.lblTitle = new System.Windows.Forms.Label();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdRemove = new System.Windows.Forms.Button();
            this.grdSamples = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.txtLocation = new System.Windows.Forms.TextBox();
            this.cmdLocation = new System.Windows.Forms.Button();
            this.lblLocation = new System.Windows.Forms.Label();
            this.txtScan = new System.Windows.Forms.TextBox();
            this.lblScan = new System.Windows.Forms.Label();
            this.lblScanError = new System.Windows.Forms.Label();
            this.lblMode = new System.Windows.Forms.Label();
            this.cboMode = new System.Windows.Forms.ComboBox();
            this.cmdClear = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdSamples)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.BackColor = System.Drawing.Color.White;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(788, 33);
            this.lblTitle.TabIndex = 96;
            this.lblTitle.Text = "(Title)";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOK.Enabled = false;
            this.cmdOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdOK.Location = new System.Drawing.Point(430, 484);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(170, 26);
            this.cmdOK.TabIndex = 60;
            this.cmdOK.Text = "Save";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdCancel.Location = new System.Drawing.Point(606, 484);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(170, 26);
            this.cmdCancel.TabIndex = 70;
            this.cmdCancel.Text = "Close";
            // 
            // cmdRemove
            // 
            this.cmdRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdRemove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdRemove.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdRemove.Location = new System.Drawing.Point(78, 484);
            this.cmdRemove.Name = "cmdRemove";
            this.cmdRemove.Size = new System.Drawing.Size(170, 26);
            this.cmdRemove.TabIndex = 50;
            this.cmdRemove.Text = "Remove selected";
            this.cmdRemove.Click += new System.EventHandler(this.cmdRemove_Click);
            // 
            // grdSamples
            // 
            this.grdSamples.AllowEditing = false;
            this.grdSamples.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.grdSamples.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdSamples.ColumnInfo = "10,1,0,0,0,105,Columns:";
            this.grdSamples.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.grdSamples.Location = new System.Drawing.Point(12, 90);
            this.grdSamples.Name = "grdSamples";
            this.grdSamples.Rows.Count = 1;
            this.grdSamples.Rows.DefaultSize = 21;
            this.grdSamples.Size = new System.Drawing.Size(764, 333);
            this.grdSamples.StyleInfo = resources.GetString("grdSamples.StyleInfo");
            this.grdSamples.TabIndex = 20;
            this.grdSamples.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.grdSamples.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grdSamples_SelChanged);
            // 
            // txtLocation
            // 
            this.txtLocation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLocation.Location = new System.Drawing.Point(12, 445);
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.ReadOnly = true;
            this.txtLocation.Size = new System.Drawing.Size(714, 22);
            this.txtLocation.TabIndex = 138;
            this.txtLocation.Visible = false;
            // 
            // cmdLocation
            // 
            this.cmdLocation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdLocation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdLocation.Location = new System.Drawing.Point(732, 443);
            this.cmdLocation.Name = "cmdLocation";
            this.cmdLocation.Size = new System.Drawing.Size(44, 23);
            this.cmdLocation.TabIndex = 30;
            this.cmdLocation.Text = "...";
            this.cmdLocation.Visible = false;
            this.cmdLocation.Click += new System.EventHandler(this.cmdLocation_Click);
            // 
            // lblLocation
            // 
            this.lblLocation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblLocation.AutoSize = true;
            this.lblLocation.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocation.Location = new System.Drawing.Point(9, 426);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(184, 13);
            this.lblLocation.TabIndex = 137;
            this.lblLocation.Text = "Select location to move samples to";
            this.lblLocation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLocation.Visible = false;
            // 
            // txtScan
            // 
            this.txtScan.Location = new System.Drawing.Point(12, 62);
            this.txtScan.Name = "txtScan";
            this.txtScan.Size = new System.Drawing.Size(152, 22);
            this.txtScan.TabIndex = 10;
            this.txtScan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtScan_KeyPress);
            // 
            // lblScan
            // 
            this.lblScan.AutoSize = true;
            this.lblScan.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScan.Location = new System.Drawing.Point(9, 43);
            this.lblScan.Name = "lblScan";
            this.lblScan.Size = new System.Drawing.Size(79, 13);
            this.lblScan.TabIndex = 139;
            this.lblScan.Text = "Scan sample...";
            this.lblScan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblScanError
            // 
            this.lblScanError.AutoSize = true;
            this.lblScanError.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScanError.ForeColor = System.Drawing.Color.Red;
            this.lblScanError.Location = new System.Drawing.Point(170, 65);
            this.lblScanError.Name = "lblScanError";
            this.lblScanError.Size = new System.Drawing.Size(101, 13);
            this.lblScanError.TabIndex = 140;
            this.lblScanError.Text = "Sample not found";
            this.lblScanError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblScanError.Visible = false;
            // 
            // lblMode
            // 
            this.lblMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMode.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMode.Location = new System.Drawing.Point(431, 62);
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new System.Drawing.Size(169, 18);
            this.lblMode.TabIndex = 141;
            this.lblMode.Text = "Mode:";
            this.lblMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboMode
            // 
            this.cboMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboMode.FormattingEnabled = true;
            this.cboMode.Location = new System.Drawing.Point(605, 62);
            this.cboMode.Name = "cboMode";
            this.cboMode.Size = new System.Drawing.Size(170, 21);
            this.cboMode.TabIndex = 142;
            this.cboMode.SelectedIndexChanged += new System.EventHandler(this.cboMode_SelectedIndexChanged);
            // 
            // cmdClear
            // 
            this.cmdClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdClear.Location = new System.Drawing.Point(254, 484);
            this.cmdClear.Name = "cmdClear";
            this.cmdClear.Size = new System.Drawing.Size(170, 26);
            this.cmdClear.TabIndex = 55;
            this.cmdClear.Text = "Clear";
            this.cmdClear.Click += new System.EventHandler(this.cmdClear_Click);
            // 
            // frmScanning
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 522);
            this.Controls.Add(this.cmdClear);
            this.Controls.Add(this.cboMode);
            this.Controls.Add(this.lblMode);
            this.Controls.Add(this.lblScanError);
            this.Controls.Add(this.txtScan);
            this.Controls.Add(this.lblScan);
            this.Controls.Add(this.txtLocation);
            this.Controls.Add(this.cmdLocation);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.grdSamples);
            this.Controls.Add(this.cmdRemove);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frmScanning";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmScanning";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmScanning_Closing);
            this.Load += new System.EventHandler(this.frmScanning_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdSamples)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private System.Windows.Forms.Label lblTitle;
        internal System.Windows.Forms.Button cmdOK;
        internal System.Windows.Forms.Button cmdCancel;
        internal System.Windows.Forms.Button cmdRemove;
        private C1.Win.C1FlexGrid.C1FlexGrid grdSamples;
        internal System.Windows.Forms.TextBox txtLocation;
        internal System.Windows.Forms.Button cmdLocation;
        internal System.Windows.Forms.Label lblLocation;
        internal System.Windows.Forms.TextBox txtScan;
        internal System.Windows.Forms.Label lblScan;
        internal System.Windows.Forms.Label lblScanError;
        internal System.Windows.Forms.Label lblMode;
        private System.Windows.Forms.ComboBox cboMode;
        internal System.Windows.Forms.Button cmdClear;
    }
}
