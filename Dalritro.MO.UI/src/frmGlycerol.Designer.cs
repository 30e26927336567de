namespace Dalritro.MO.UI
{
    partial class frmGlycerol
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
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.ctlCommonFields = new Dalritro.MO.UI.EditCommonBatchFields();
            this.gbStock = new System.Windows.Forms.GroupBox();
            this.lblConstruct = new System.Windows.Forms.Label();
            this.txtConstruct = new System.Windows.Forms.TextBox();
            this.lblHost = new System.Windows.Forms.Label();
            this.lblHostAsterisk = new System.Windows.Forms.Label();
            this.txtHost = new System.Windows.Forms.TextBox();
            this.cmdHost = new System.Windows.Forms.Button();
            this.lblMarkers = new System.Windows.Forms.Label();
            this.lblMarkersData = new System.Windows.Forms.Label();
            this.lblDataChanged = new System.Windows.Forms.Label();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.gbStock.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.White;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(768, 33);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Add New Glycerol Stock";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.Location = new System.Drawing.Point(12, 43);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(312, 13);
            this.lblInfo.TabIndex = 1;
            this.lblInfo.Text = "Enter the new glycerol stock details and click Save.";
            // 
            // ctlCommonFields
            // 
            this.ctlCommonFields.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctlCommonFields.Loading = false;
            this.ctlCommonFields.Location = new System.Drawing.Point(11, 70);
            this.ctlCommonFields.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ctlCommonFields.Mode = Dalritro.MO.BO.EditMode.Add;
            this.ctlCommonFields.Name = "ctlCommonFields";
            this.ctlCommonFields.SaveOK = false;
            this.ctlCommonFields.Size = new System.Drawing.Size(755, 256);
            this.ctlCommonFields.TabIndex = 2;
            // 
            // gbStock
            // 
            this.gbStock.Controls.Add(this.lblConstruct);
            this.gbStock.Controls.Add(this.txtConstruct);
            this.gbStock.Controls.Add(this.lblHost);
            this.gbStock.Controls.Add(this.lblHostAsterisk);
            this.gbStock.Controls.Add(this.txtHost);
            this.gbStock.Controls.Add(this.cmdHost);
            this.gbStock.Controls.Add(this.lblMarkers);
            this.gbStock.Controls.Add(this.lblMarkersData);
            this.gbStock.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbStock.Location = new System.Drawing.Point(14, 334);
            this.gbStock.Name = "gbStock";
            this.gbStock.Size = new System.Drawing.Size(740, 90);
            this.gbStock.TabIndex = 3;
            this.gbStock.TabStop = false;
            this.gbStock.Text = "Construct and host";
            // 
            // lblConstruct
            // 
            this.lblConstruct.AutoSize = true;
            this.lblConstruct.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConstruct.Location = new System.Drawing.Point(9, 18);
            this.lblConstruct.Name = "lblConstruct";
            this.lblConstruct.Size = new System.Drawing.Size(54, 13);
            this.lblConstruct.Text = "Construct";
            // 
            // txtConstruct
            // 
            this.txtConstruct.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtConstruct.Location = new System.Drawing.Point(12, 34);
            this.txtConstruct.Name = "txtConstruct";
            this.txtConstruct.ReadOnly = true;
            this.txtConstruct.Size = new System.Drawing.Size(340, 22);
            this.txtConstruct.TabIndex = 0;
            // 
            // lblHost
            // 
            this.lblHost.AutoSize = true;
            this.lblHost.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHost.Location = new System.Drawing.Point(379, 18);
            this.lblHost.Name = "lblHost";
            this.lblHost.Size = new System.Drawing.Size(24, 13);
            this.lblHost.Text = "Host";
            // 
            // lblHostAsterisk
            // 
            this.lblHostAsterisk.AutoSize = true;
            this.lblHostAsterisk.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHostAsterisk.ForeColor = System.Drawing.Color.Red;
            this.lblHostAsterisk.Location = new System.Drawing.Point(405, 14);
            this.lblHostAsterisk.Name = "lblHostAsterisk";
            this.lblHostAsterisk.Size = new System.Drawing.Size(17, 21);
            this.lblHostAsterisk.Text = "*";
            // 
            // txtHost
            // 
            this.txtHost.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHost.Location = new System.Drawing.Point(382, 34);
            this.txtHost.Name = "txtHost";
            this.txtHost.ReadOnly = true;
            this.txtHost.Size = new System.Drawing.Size(246, 22);
            this.txtHost.TabIndex = 1;
            // 
            // cmdHost
            // 
            this.cmdHost.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdHost.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdHost.Location = new System.Drawing.Point(640, 34);
            this.cmdHost.Name = "cmdHost";
            this.cmdHost.Size = new System.Drawing.Size(88, 22);
            this.cmdHost.TabIndex = 2;
            this.cmdHost.Text = "Select...";
            this.cmdHost.UseVisualStyleBackColor = true;
            this.cmdHost.Click += new System.EventHandler(this.cmdHost_Click);
            // 
            // lblMarkers
            // 
            this.lblMarkers.AutoSize = true;
            this.lblMarkers.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMarkers.Location = new System.Drawing.Point(9, 64);
            this.lblMarkers.Name = "lblMarkers";
            this.lblMarkers.Size = new System.Drawing.Size(108, 13);
            this.lblMarkers.Text = "Construct markers:";
            // 
            // lblMarkersData
            // 
            this.lblMarkersData.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMarkersData.Location = new System.Drawing.Point(115, 64);
            this.lblMarkersData.Name = "lblMarkersData";
            this.lblMarkersData.Size = new System.Drawing.Size(613, 18);
            this.lblMarkersData.Text = "(None)";
            // 
            // lblDataChanged
            // 
            this.lblDataChanged.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDataChanged.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDataChanged.ForeColor = System.Drawing.Color.Red;
            this.lblDataChanged.Location = new System.Drawing.Point(118, 436);
            this.lblDataChanged.Name = "lblDataChanged";
            this.lblDataChanged.Size = new System.Drawing.Size(384, 22);
            this.lblDataChanged.TabIndex = 6;
            this.lblDataChanged.Text = "Data has changed, click Save to save the changes.";
            this.lblDataChanged.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDataChanged.Visible = false;
            // 
            // cmdSave
            // 
            this.cmdSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSave.Enabled = false;
            this.cmdSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSave.Location = new System.Drawing.Point(510, 434);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(122, 26);
            this.cmdSave.TabIndex = 4;
            this.cmdSave.Text = "Save";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancel.Location = new System.Drawing.Point(638, 434);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(122, 26);
            this.cmdCancel.TabIndex = 5;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmGlycerol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(768, 470);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.ctlCommonFields);
            this.Controls.Add(this.gbStock);
            this.Controls.Add(this.lblDataChanged);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.lblTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmGlycerol";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmGlycerol";
            this.Load += new System.EventHandler(this.frmGlycerol_Load);
            this.gbStock.ResumeLayout(false);
            this.gbStock.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private bool dataChanged = false;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblInfo;
        private Dalritro.MO.UI.EditCommonBatchFields ctlCommonFields;
        private System.Windows.Forms.GroupBox gbStock;
        private System.Windows.Forms.Label lblConstruct;
        private System.Windows.Forms.TextBox txtConstruct;
        private System.Windows.Forms.Label lblHost;
        private System.Windows.Forms.Label lblHostAsterisk;
        private System.Windows.Forms.TextBox txtHost;
        private System.Windows.Forms.Button cmdHost;
        private System.Windows.Forms.Label lblMarkers;
        private System.Windows.Forms.Label lblMarkersData;
        private System.Windows.Forms.Label lblDataChanged;
        internal System.Windows.Forms.Button cmdSave;
        internal System.Windows.Forms.Button cmdCancel;
    }
}

