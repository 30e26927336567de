namespace Dalritro.MO.UI
{
    partial class frmNewLocation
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
            this.lblParentCaption = new System.Windows.Forms.Label();
            this.lblParent = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblExternalRef = new System.Windows.Forms.Label();
            this.txtExternalRef = new System.Windows.Forms.TextBox();
            this.lblType = new System.Windows.Forms.Label();
            this.cboType = new System.Windows.Forms.ComboBox();
            this.chkAllowSampleStorage = new System.Windows.Forms.CheckBox();
            this.chkMaxChildLocations = new System.Windows.Forms.CheckBox();
            this.nudMaxChildLocations = new System.Windows.Forms.NumericUpDown();
            this.gbBox = new System.Windows.Forms.GroupBox();
            this.lblColumns = new System.Windows.Forms.Label();
            this.nudColumns = new System.Windows.Forms.NumericUpDown();
            this.cboColumnSequencing = new System.Windows.Forms.ComboBox();
            this.lblRows = new System.Windows.Forms.Label();
            this.nudRows = new System.Windows.Forms.NumericUpDown();
            this.cboRowSequencing = new System.Windows.Forms.ComboBox();
            this.pnlPreview = new System.Windows.Forms.Panel();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxChildLocations)).BeginInit();
            this.gbBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRows)).BeginInit();
            this.pnlPreview.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.White;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(560, 33);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Add New Location";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblParentCaption
            // 
            this.lblParentCaption.AutoSize = true;
            this.lblParentCaption.Location = new System.Drawing.Point(12, 45);
            this.lblParentCaption.Name = "lblParentCaption";
            this.lblParentCaption.Text = "Parent location";
            // 
            // lblParent
            // 
            this.lblParent.AutoEllipsis = true;
            this.lblParent.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParent.Location = new System.Drawing.Point(130, 45);
            this.lblParent.Name = "lblParent";
            this.lblParent.Size = new System.Drawing.Size(418, 15);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 72);
            this.lblName.Name = "lblName";
            this.lblName.Text = "Name";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(130, 69);
            this.txtName.MaxLength = 255;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(250, 21);
            this.txtName.TabIndex = 1;
            this.txtName.TextChanged += new System.EventHandler(this.EnableOK);
            // 
            // lblExternalRef
            // 
            this.lblExternalRef.AutoSize = true;
            this.lblExternalRef.Location = new System.Drawing.Point(12, 99);
            this.lblExternalRef.Name = "lblExternalRef";
            this.lblExternalRef.Text = "External reference";
            // 
            // txtExternalRef
            // 
            this.txtExternalRef.Location = new System.Drawing.Point(130, 96);
            this.txtExternalRef.MaxLength = 255;
            this.txtExternalRef.Name = "txtExternalRef";
            this.txtExternalRef.Size = new System.Drawing.Size(250, 21);
            this.txtExternalRef.TabIndex = 2;
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(12, 126);
            this.lblType.Name = "lblType";
            this.lblType.Text = "Location type";
            // 
            // cboType
            // 
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboType.Location = new System.Drawing.Point(130, 123);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(250, 21);
            this.cboType.TabIndex = 3;
            this.cboType.SelectedIndexChanged += new System.EventHandler(this.cboType_SelectedIndexChanged);
            // 
            // chkAllowSampleStorage
            // 
            this.chkAllowSampleStorage.AutoSize = true;
            this.chkAllowSampleStorage.Location = new System.Drawing.Point(130, 152);
            this.chkAllowSampleStorage.Name = "chkAllowSampleStorage";
            this.chkAllowSampleStorage.TabIndex = 4;
            this.chkAllowSampleStorage.Text = "Allow sample storage";
            // 
            // chkMaxChildLocations
            // 
            this.chkMaxChildLocations.AutoSize = true;
            this.chkMaxChildLocations.Location = new System.Drawing.Point(130, 177);
            this.chkMaxChildLocations.Name = "chkMaxChildLocations";
            this.chkMaxChildLocations.TabIndex = 5;
            this.chkMaxChildLocations.Text = "Limit child locations to";
            this.chkMaxChildLocations.CheckedChanged += new System.EventHandler(this.chkMaxChildLocations_CheckedChanged);
            // 
            // nudMaxChildLocations
            // 
            this.nudMaxChildLocations.Enabled = false;
            this.nudMaxChildLocations.Location = new System.Drawing.Point(290, 175);
            this.nudMaxChildLocations.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudMaxChildLocations.Name = "nudMaxChildLocations";
            this.nudMaxChildLocations.Size = new System.Drawing.Size(60, 21);
            this.nudMaxChildLocations.TabIndex = 6;
            // 
            // gbBox
            // 
            this.gbBox.Controls.Add(this.lblColumns);
            this.gbBox.Controls.Add(this.nudColumns);
            this.gbBox.Controls.Add(this.cboColumnSequencing);
            this.gbBox.Controls.Add(this.lblRows);
            this.gbBox.Controls.Add(this.nudRows);
            this.gbBox.Controls.Add(this.cboRowSequencing);
            this.gbBox.Controls.Add(this.pnlPreview);
            this.gbBox.Location = new System.Drawing.Point(12, 205);
            this.gbBox.Name = "gbBox";
            this.gbBox.Size = new System.Drawing.Size(536, 220);
            this.gbBox.TabIndex = 7;
            this.gbBox.TabStop = false;
            this.gbBox.Text = "Box positions";
            this.gbBox.Visible = false;
            // 
            // lblColumns
            // 
            this.lblColumns.AutoSize = true;
            this.lblColumns.Location = new System.Drawing.Point(10, 24);
            this.lblColumns.Name = "lblColumns";
            this.lblColumns.Text = "Columns";
            // 
            // nudColumns
            // 
            this.nudColumns.Location = new System.Drawing.Point(70, 22);
            this.nudColumns.Maximum = new decimal(new int[] {
            26,
            0,
            0,
            0});
            this.nudColumns.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudColumns.Name = "nudColumns";
            this.nudColumns.Size = new System.Drawing.Size(50, 21);
            this.nudColumns.TabIndex = 0;
            this.nudColumns.Value = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.nudColumns.ValueChanged += new System.EventHandler(this.BoxLayout_Changed);
            // 
            // cboColumnSequencing
            // 
            this.cboColumnSequencing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboColumnSequencing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboColumnSequencing.Location = new System.Drawing.Point(126, 22);
            this.cboColumnSequencing.Name = "cboColumnSequencing";
            this.cboColumnSequencing.Size = new System.Drawing.Size(110, 21);
            this.cboColumnSequencing.TabIndex = 1;
            this.cboColumnSequencing.SelectedIndexChanged += new System.EventHandler(this.BoxLayout_Changed);
            // 
            // lblRows
            // 
            this.lblRows.AutoSize = true;
            this.lblRows.Location = new System.Drawing.Point(10, 52);
            this.lblRows.Name = "lblRows";
            this.lblRows.Text = "Rows";
            // 
            // nudRows
            // 
            this.nudRows.Location = new System.Drawing.Point(70, 50);
            this.nudRows.Maximum = new decimal(new int[] {
            26,
            0,
            0,
            0});
            this.nudRows.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudRows.Name = "nudRows";
            this.nudRows.Size = new System.Drawing.Size(50, 21);
            this.nudRows.TabIndex = 2;
            this.nudRows.Value = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.nudRows.ValueChanged += new System.EventHandler(this.BoxLayout_Changed);
            // 
            // cboRowSequencing
            // 
            this.cboRowSequencing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRowSequencing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboRowSequencing.Location = new System.Drawing.Point(126, 50);
            this.cboRowSequencing.Name = "cboRowSequencing";
            this.cboRowSequencing.Size = new System.Drawing.Size(110, 21);
            this.cboRowSequencing.TabIndex = 3;
            this.cboRowSequencing.SelectedIndexChanged += new System.EventHandler(this.BoxLayout_Changed);
            // 
            // pnlPreview
            // 
            this.pnlPreview.Location = new System.Drawing.Point(250, 16);
            this.pnlPreview.Name = "pnlPreview";
            this.pnlPreview.Size = new System.Drawing.Size(276, 196);
            this.pnlPreview.TabIndex = 4;
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.cmdOK.Enabled = false;
            this.cmdOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdOK.Location = new System.Drawing.Point(294, 435);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(122, 26);
            this.cmdOK.TabIndex = 8;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancel.Location = new System.Drawing.Point(426, 435);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(122, 26);
            this.cmdCancel.TabIndex = 9;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // frmNewLocation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.cmdOK;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(560, 473);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmNewLocation";
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblParentCaption);
            this.Controls.Add(this.lblParent);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblExternalRef);
            this.Controls.Add(this.txtExternalRef);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.cboType);
            this.Controls.Add(this.chkAllowSampleStorage);
            this.Controls.Add(this.chkMaxChildLocations);
            this.Controls.Add(this.nudMaxChildLocations);
            this.Controls.Add(this.gbBox);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.Name = "frmNewLocation";
            this.Load += new System.EventHandler(this.frmNewLocation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxChildLocations)).EndInit();
            this.gbBox.ResumeLayout(false);
            this.gbBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRows)).EndInit();
            this.pnlPreview.ResumeLayout(false);
            this.pnlPreview.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblParentCaption;
        private System.Windows.Forms.Label lblParent;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblExternalRef;
        private System.Windows.Forms.TextBox txtExternalRef;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.ComboBox cboType;
        private System.Windows.Forms.CheckBox chkAllowSampleStorage;
        private System.Windows.Forms.CheckBox chkMaxChildLocations;
        private System.Windows.Forms.NumericUpDown nudMaxChildLocations;
        private System.Windows.Forms.GroupBox gbBox;
        private System.Windows.Forms.Label lblColumns;
        private System.Windows.Forms.NumericUpDown nudColumns;
        private System.Windows.Forms.ComboBox cboColumnSequencing;
        private System.Windows.Forms.Label lblRows;
        private System.Windows.Forms.NumericUpDown nudRows;
        private System.Windows.Forms.ComboBox cboRowSequencing;
        private System.Windows.Forms.Panel pnlPreview;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
    }
}
