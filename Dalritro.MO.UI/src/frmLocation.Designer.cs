namespace Dalritro.MO.UI
{
    partial class frmLocation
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
            this.lblTypeCaption = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblExternalRef = new System.Windows.Forms.Label();
            this.txtExternalRef = new System.Windows.Forms.TextBox();
            this.chkAllowSampleStorage = new System.Windows.Forms.CheckBox();
            this.chkMaxChildLocations = new System.Windows.Forms.CheckBox();
            this.nudMaxChildLocations = new System.Windows.Forms.NumericUpDown();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxChildLocations)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.White;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(480, 33);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Edit Location";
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
            this.lblParent.Size = new System.Drawing.Size(338, 15);
            // 
            // lblTypeCaption
            // 
            this.lblTypeCaption.AutoSize = true;
            this.lblTypeCaption.Location = new System.Drawing.Point(12, 68);
            this.lblTypeCaption.Name = "lblTypeCaption";
            this.lblTypeCaption.Text = "Location type";
            // 
            // lblType
            // 
            this.lblType.AutoEllipsis = true;
            this.lblType.Location = new System.Drawing.Point(130, 68);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(338, 15);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 95);
            this.lblName.Name = "lblName";
            this.lblName.Text = "Name";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(130, 92);
            this.txtName.MaxLength = 255;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(250, 21);
            this.txtName.TabIndex = 1;
            this.txtName.TextChanged += new System.EventHandler(this.EnableOK);
            // 
            // lblExternalRef
            // 
            this.lblExternalRef.AutoSize = true;
            this.lblExternalRef.Location = new System.Drawing.Point(12, 122);
            this.lblExternalRef.Name = "lblExternalRef";
            this.lblExternalRef.Text = "External reference";
            // 
            // txtExternalRef
            // 
            this.txtExternalRef.Location = new System.Drawing.Point(130, 119);
            this.txtExternalRef.MaxLength = 255;
            this.txtExternalRef.Name = "txtExternalRef";
            this.txtExternalRef.Size = new System.Drawing.Size(250, 21);
            this.txtExternalRef.TabIndex = 2;
            // 
            // chkAllowSampleStorage
            // 
            this.chkAllowSampleStorage.AutoSize = true;
            this.chkAllowSampleStorage.Location = new System.Drawing.Point(130, 148);
            this.chkAllowSampleStorage.Name = "chkAllowSampleStorage";
            this.chkAllowSampleStorage.TabIndex = 3;
            this.chkAllowSampleStorage.Text = "Allow sample storage";
            // 
            // chkMaxChildLocations
            // 
            this.chkMaxChildLocations.AutoSize = true;
            this.chkMaxChildLocations.Location = new System.Drawing.Point(130, 173);
            this.chkMaxChildLocations.Name = "chkMaxChildLocations";
            this.chkMaxChildLocations.TabIndex = 4;
            this.chkMaxChildLocations.Text = "Limit child locations to";
            this.chkMaxChildLocations.CheckedChanged += new System.EventHandler(this.chkMaxChildLocations_CheckedChanged);
            // 
            // nudMaxChildLocations
            // 
            this.nudMaxChildLocations.Enabled = false;
            this.nudMaxChildLocations.Location = new System.Drawing.Point(290, 171);
            this.nudMaxChildLocations.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudMaxChildLocations.Name = "nudMaxChildLocations";
            this.nudMaxChildLocations.Size = new System.Drawing.Size(60, 21);
            this.nudMaxChildLocations.TabIndex = 5;
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.cmdOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdOK.Location = new System.Drawing.Point(214, 210);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(122, 26);
            this.cmdOK.TabIndex = 6;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancel.Location = new System.Drawing.Point(346, 210);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(122, 26);
            this.cmdCancel.TabIndex = 7;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // frmLocation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.cmdOK;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(480, 248);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmLocation";
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblParentCaption);
            this.Controls.Add(this.lblParent);
            this.Controls.Add(this.lblTypeCaption);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblExternalRef);
            this.Controls.Add(this.txtExternalRef);
            this.Controls.Add(this.chkAllowSampleStorage);
            this.Controls.Add(this.chkMaxChildLocations);
            this.Controls.Add(this.nudMaxChildLocations);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.Name = "frmLocation";
            this.Load += new System.EventHandler(this.frmLocation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxChildLocations)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblParentCaption;
        private System.Windows.Forms.Label lblParent;
        private System.Windows.Forms.Label lblTypeCaption;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblExternalRef;
        private System.Windows.Forms.TextBox txtExternalRef;
        private System.Windows.Forms.CheckBox chkAllowSampleStorage;
        private System.Windows.Forms.CheckBox chkMaxChildLocations;
        private System.Windows.Forms.NumericUpDown nudMaxChildLocations;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
    }
}
