namespace Dalritro.MO.UI
{
    partial class frmPCR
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
            this.gbTemplate = new System.Windows.Forms.GroupBox();
            this.lblTemplateAsterisk = new System.Windows.Forms.Label();
            this.lblTemplateType = new System.Windows.Forms.Label();
            this.cboTemplateType = new System.Windows.Forms.ComboBox();
            this.lblTemplateName = new System.Windows.Forms.Label();
            this.txtTemplateName = new System.Windows.Forms.TextBox();
            this.cmdTemplate = new System.Windows.Forms.Button();
            this.gbPrimers = new System.Windows.Forms.GroupBox();
            this.lblPrimersAsterisk = new System.Windows.Forms.Label();
            this.lblFwdPrimer = new System.Windows.Forms.Label();
            this.txtFwdPrimer = new System.Windows.Forms.TextBox();
            this.cmdFwdPrimer = new System.Windows.Forms.Button();
            this.lblRevPrimer = new System.Windows.Forms.Label();
            this.txtRevPrimer = new System.Windows.Forms.TextBox();
            this.cmdRevPrimer = new System.Windows.Forms.Button();
            this.lblDataChanged = new System.Windows.Forms.Label();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.gbTemplate.SuspendLayout();
            this.gbPrimers.SuspendLayout();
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
            this.lblTitle.Text = "Add New PCR Product";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.Location = new System.Drawing.Point(12, 43);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(294, 13);
            this.lblInfo.TabIndex = 1;
            this.lblInfo.Text = "Enter the new PCR product details and click Save.";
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
            // gbTemplate
            // 
            this.gbTemplate.Controls.Add(this.lblTemplateAsterisk);
            this.gbTemplate.Controls.Add(this.lblTemplateType);
            this.gbTemplate.Controls.Add(this.cboTemplateType);
            this.gbTemplate.Controls.Add(this.lblTemplateName);
            this.gbTemplate.Controls.Add(this.txtTemplateName);
            this.gbTemplate.Controls.Add(this.cmdTemplate);
            this.gbTemplate.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbTemplate.Location = new System.Drawing.Point(14, 334);
            this.gbTemplate.Name = "gbTemplate";
            this.gbTemplate.Size = new System.Drawing.Size(740, 66);
            this.gbTemplate.TabIndex = 3;
            this.gbTemplate.TabStop = false;
            this.gbTemplate.Text = "Template";
            // 
            // lblTemplateAsterisk
            // 
            this.lblTemplateAsterisk.AutoSize = true;
            this.lblTemplateAsterisk.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemplateAsterisk.ForeColor = System.Drawing.Color.Red;
            this.lblTemplateAsterisk.Location = new System.Drawing.Point(58, -3);
            this.lblTemplateAsterisk.Name = "lblTemplateAsterisk";
            this.lblTemplateAsterisk.Size = new System.Drawing.Size(17, 21);
            this.lblTemplateAsterisk.Text = "*";
            // 
            // lblTemplateType
            // 
            this.lblTemplateType.AutoSize = true;
            this.lblTemplateType.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemplateType.Location = new System.Drawing.Point(9, 18);
            this.lblTemplateType.Name = "lblTemplateType";
            this.lblTemplateType.Size = new System.Drawing.Size(24, 13);
            this.lblTemplateType.Text = "Type";
            // 
            // cboTemplateType
            // 
            this.cboTemplateType.DisplayMember = "Description";
            this.cboTemplateType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTemplateType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboTemplateType.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTemplateType.Location = new System.Drawing.Point(12, 34);
            this.cboTemplateType.Name = "cboTemplateType";
            this.cboTemplateType.Size = new System.Drawing.Size(200, 21);
            this.cboTemplateType.TabIndex = 0;
            this.cboTemplateType.ValueMember = "ID";
            this.cboTemplateType.SelectedIndexChanged += new System.EventHandler(this.cboTemplateType_SelectedIndexChanged);
            // 
            // lblTemplateName
            // 
            this.lblTemplateName.AutoSize = true;
            this.lblTemplateName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemplateName.Location = new System.Drawing.Point(225, 18);
            this.lblTemplateName.Name = "lblTemplateName";
            this.lblTemplateName.Size = new System.Drawing.Size(78, 13);
            this.lblTemplateName.Text = "Template name";
            // 
            // txtTemplateName
            // 
            this.txtTemplateName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTemplateName.Location = new System.Drawing.Point(228, 34);
            this.txtTemplateName.MaxLength = 255;
            this.txtTemplateName.Name = "txtTemplateName";
            this.txtTemplateName.Size = new System.Drawing.Size(400, 22);
            this.txtTemplateName.TabIndex = 1;
            this.txtTemplateName.TextChanged += new System.EventHandler(this.DataEdited);
            // 
            // cmdTemplate
            // 
            this.cmdTemplate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdTemplate.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdTemplate.Location = new System.Drawing.Point(640, 34);
            this.cmdTemplate.Name = "cmdTemplate";
            this.cmdTemplate.Size = new System.Drawing.Size(88, 22);
            this.cmdTemplate.TabIndex = 2;
            this.cmdTemplate.Text = "Select...";
            this.cmdTemplate.UseVisualStyleBackColor = true;
            this.cmdTemplate.Click += new System.EventHandler(this.cmdTemplate_Click);
            // 
            // gbPrimers
            // 
            this.gbPrimers.Controls.Add(this.lblPrimersAsterisk);
            this.gbPrimers.Controls.Add(this.lblFwdPrimer);
            this.gbPrimers.Controls.Add(this.txtFwdPrimer);
            this.gbPrimers.Controls.Add(this.cmdFwdPrimer);
            this.gbPrimers.Controls.Add(this.lblRevPrimer);
            this.gbPrimers.Controls.Add(this.txtRevPrimer);
            this.gbPrimers.Controls.Add(this.cmdRevPrimer);
            this.gbPrimers.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbPrimers.Location = new System.Drawing.Point(14, 406);
            this.gbPrimers.Name = "gbPrimers";
            this.gbPrimers.Size = new System.Drawing.Size(740, 66);
            this.gbPrimers.TabIndex = 4;
            this.gbPrimers.TabStop = false;
            this.gbPrimers.Text = "Primers";
            // 
            // lblPrimersAsterisk
            // 
            this.lblPrimersAsterisk.AutoSize = true;
            this.lblPrimersAsterisk.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrimersAsterisk.ForeColor = System.Drawing.Color.Red;
            this.lblPrimersAsterisk.Location = new System.Drawing.Point(52, -3);
            this.lblPrimersAsterisk.Name = "lblPrimersAsterisk";
            this.lblPrimersAsterisk.Size = new System.Drawing.Size(17, 21);
            this.lblPrimersAsterisk.Text = "*";
            // 
            // lblFwdPrimer
            // 
            this.lblFwdPrimer.AutoSize = true;
            this.lblFwdPrimer.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFwdPrimer.Location = new System.Drawing.Point(9, 18);
            this.lblFwdPrimer.Name = "lblFwdPrimer";
            this.lblFwdPrimer.Size = new System.Drawing.Size(120, 13);
            this.lblFwdPrimer.Text = "Forward primer oligo";
            // 
            // txtFwdPrimer
            // 
            this.txtFwdPrimer.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFwdPrimer.Location = new System.Drawing.Point(12, 34);
            this.txtFwdPrimer.Name = "txtFwdPrimer";
            this.txtFwdPrimer.ReadOnly = true;
            this.txtFwdPrimer.Size = new System.Drawing.Size(246, 22);
            this.txtFwdPrimer.TabIndex = 0;
            // 
            // cmdFwdPrimer
            // 
            this.cmdFwdPrimer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdFwdPrimer.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdFwdPrimer.Location = new System.Drawing.Point(264, 34);
            this.cmdFwdPrimer.Name = "cmdFwdPrimer";
            this.cmdFwdPrimer.Size = new System.Drawing.Size(88, 22);
            this.cmdFwdPrimer.TabIndex = 1;
            this.cmdFwdPrimer.Text = "Select...";
            this.cmdFwdPrimer.UseVisualStyleBackColor = true;
            this.cmdFwdPrimer.Click += new System.EventHandler(this.cmdFwdPrimer_Click);
            // 
            // lblRevPrimer
            // 
            this.lblRevPrimer.AutoSize = true;
            this.lblRevPrimer.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRevPrimer.Location = new System.Drawing.Point(379, 18);
            this.lblRevPrimer.Name = "lblRevPrimer";
            this.lblRevPrimer.Size = new System.Drawing.Size(120, 13);
            this.lblRevPrimer.Text = "Reverse primer oligo";
            // 
            // txtRevPrimer
            // 
            this.txtRevPrimer.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRevPrimer.Location = new System.Drawing.Point(382, 34);
            this.txtRevPrimer.Name = "txtRevPrimer";
            this.txtRevPrimer.ReadOnly = true;
            this.txtRevPrimer.Size = new System.Drawing.Size(246, 22);
            this.txtRevPrimer.TabIndex = 2;
            // 
            // cmdRevPrimer
            // 
            this.cmdRevPrimer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdRevPrimer.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdRevPrimer.Location = new System.Drawing.Point(640, 34);
            this.cmdRevPrimer.Name = "cmdRevPrimer";
            this.cmdRevPrimer.Size = new System.Drawing.Size(88, 22);
            this.cmdRevPrimer.TabIndex = 3;
            this.cmdRevPrimer.Text = "Select...";
            this.cmdRevPrimer.UseVisualStyleBackColor = true;
            this.cmdRevPrimer.Click += new System.EventHandler(this.cmdRevPrimer_Click);
            // 
            // lblDataChanged
            // 
            this.lblDataChanged.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDataChanged.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDataChanged.ForeColor = System.Drawing.Color.Red;
            this.lblDataChanged.Location = new System.Drawing.Point(118, 486);
            this.lblDataChanged.Name = "lblDataChanged";
            this.lblDataChanged.Size = new System.Drawing.Size(384, 22);
            this.lblDataChanged.TabIndex = 7;
            this.lblDataChanged.Text = "Data has changed, click Save to save the changes.";
            this.lblDataChanged.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDataChanged.Visible = false;
            // 
            // cmdSave
            // 
            this.cmdSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSave.Enabled = false;
            this.cmdSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSave.Location = new System.Drawing.Point(510, 484);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(122, 26);
            this.cmdSave.TabIndex = 5;
            this.cmdSave.Text = "Save";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancel.Location = new System.Drawing.Point(638, 484);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(122, 26);
            this.cmdCancel.TabIndex = 6;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmPCR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(768, 520);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.ctlCommonFields);
            this.Controls.Add(this.gbTemplate);
            this.Controls.Add(this.gbPrimers);
            this.Controls.Add(this.lblDataChanged);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.lblTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmPCR";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmPCR";
            this.Load += new System.EventHandler(this.frmPCR_Load);
            this.gbTemplate.ResumeLayout(false);
            this.gbTemplate.PerformLayout();
            this.gbPrimers.ResumeLayout(false);
            this.gbPrimers.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private bool dataChanged = false;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblInfo;
        private Dalritro.MO.UI.EditCommonBatchFields ctlCommonFields;
        private System.Windows.Forms.GroupBox gbTemplate;
        private System.Windows.Forms.Label lblTemplateAsterisk;
        private System.Windows.Forms.Label lblTemplateType;
        private System.Windows.Forms.ComboBox cboTemplateType;
        private System.Windows.Forms.Label lblTemplateName;
        private System.Windows.Forms.TextBox txtTemplateName;
        private System.Windows.Forms.Button cmdTemplate;
        private System.Windows.Forms.GroupBox gbPrimers;
        private System.Windows.Forms.Label lblPrimersAsterisk;
        private System.Windows.Forms.Label lblFwdPrimer;
        private System.Windows.Forms.TextBox txtFwdPrimer;
        private System.Windows.Forms.Button cmdFwdPrimer;
        private System.Windows.Forms.Label lblRevPrimer;
        private System.Windows.Forms.TextBox txtRevPrimer;
        private System.Windows.Forms.Button cmdRevPrimer;
        private System.Windows.Forms.Label lblDataChanged;
        internal System.Windows.Forms.Button cmdSave;
        internal System.Windows.Forms.Button cmdCancel;
    }
}

