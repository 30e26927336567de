namespace Dalritro.MO.UI
{
    partial class frmOligo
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
            this.lblSequence = new System.Windows.Forms.Label();
            this.lblSequenceAsterisk = new System.Windows.Forms.Label();
            this.cmdBold = new System.Windows.Forms.Button();
            this.cmdItalic = new System.Windows.Forms.Button();
            this.cmdUnderline = new System.Windows.Forms.Button();
            this.cmdClearFormat = new System.Windows.Forms.Button();
            this.rtbSequence = new System.Windows.Forms.RichTextBox();
            this.lblSequenceLength = new System.Windows.Forms.Label();
            this.lblPhosphate = new System.Windows.Forms.Label();
            this.lblPhosphateAsterisk = new System.Windows.Forms.Label();
            this.cboPhosphate = new System.Windows.Forms.ComboBox();
            this.lblDataChanged = new System.Windows.Forms.Label();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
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
            this.lblTitle.Text = "Add New Oligo";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.Location = new System.Drawing.Point(12, 43);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(258, 13);
            this.lblInfo.TabIndex = 1;
            this.lblInfo.Text = "Enter the new oligo details and click Save.";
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
            // lblSequence
            // 
            this.lblSequence.AutoSize = true;
            this.lblSequence.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSequence.Location = new System.Drawing.Point(14, 334);
            this.lblSequence.Name = "lblSequence";
            this.lblSequence.Size = new System.Drawing.Size(96, 13);
            this.lblSequence.Text = "Sequence 5' - 3'";
            // 
            // lblSequenceAsterisk
            // 
            this.lblSequenceAsterisk.AutoSize = true;
            this.lblSequenceAsterisk.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSequenceAsterisk.ForeColor = System.Drawing.Color.Red;
            this.lblSequenceAsterisk.Location = new System.Drawing.Point(103, 330);
            this.lblSequenceAsterisk.Name = "lblSequenceAsterisk";
            this.lblSequenceAsterisk.Size = new System.Drawing.Size(17, 21);
            this.lblSequenceAsterisk.Text = "*";
            // 
            // cmdBold
            // 
            this.cmdBold.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdBold.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdBold.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmdBold.Location = new System.Drawing.Point(500, 330);
            this.cmdBold.Name = "cmdBold";
            this.cmdBold.Size = new System.Drawing.Size(40, 22);
            this.cmdBold.TabIndex = 4;
            this.cmdBold.Text = "B";
            this.cmdBold.UseVisualStyleBackColor = true;
            this.cmdBold.Click += new System.EventHandler(this.FormatButton_Click);
            // 
            // cmdItalic
            // 
            this.cmdItalic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdItalic.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdItalic.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Italic);
            this.cmdItalic.Location = new System.Drawing.Point(544, 330);
            this.cmdItalic.Name = "cmdItalic";
            this.cmdItalic.Size = new System.Drawing.Size(40, 22);
            this.cmdItalic.TabIndex = 5;
            this.cmdItalic.Text = "I";
            this.cmdItalic.UseVisualStyleBackColor = true;
            this.cmdItalic.Click += new System.EventHandler(this.FormatButton_Click);
            // 
            // cmdUnderline
            // 
            this.cmdUnderline.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdUnderline.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdUnderline.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Underline);
            this.cmdUnderline.Location = new System.Drawing.Point(588, 330);
            this.cmdUnderline.Name = "cmdUnderline";
            this.cmdUnderline.Size = new System.Drawing.Size(40, 22);
            this.cmdUnderline.TabIndex = 6;
            this.cmdUnderline.Text = "U";
            this.cmdUnderline.UseVisualStyleBackColor = true;
            this.cmdUnderline.Click += new System.EventHandler(this.FormatButton_Click);
            // 
            // cmdClearFormat
            // 
            this.cmdClearFormat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClearFormat.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClearFormat.Location = new System.Drawing.Point(632, 330);
            this.cmdClearFormat.Name = "cmdClearFormat";
            this.cmdClearFormat.Size = new System.Drawing.Size(122, 22);
            this.cmdClearFormat.TabIndex = 7;
            this.cmdClearFormat.Text = "Clear formatting";
            this.cmdClearFormat.UseVisualStyleBackColor = true;
            this.cmdClearFormat.Click += new System.EventHandler(this.FormatButton_Click);
            // 
            // rtbSequence
            // 
            this.rtbSequence.DetectUrls = false;
            this.rtbSequence.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtbSequence.Location = new System.Drawing.Point(14, 356);
            this.rtbSequence.Name = "rtbSequence";
            this.rtbSequence.Size = new System.Drawing.Size(740, 50);
            this.rtbSequence.TabIndex = 3;
            this.rtbSequence.TextChanged += new System.EventHandler(this.rtbSequence_TextChanged);
            this.rtbSequence.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rtbSequence_KeyPress);
            // 
            // lblSequenceLength
            // 
            this.lblSequenceLength.AutoSize = true;
            this.lblSequenceLength.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSequenceLength.Location = new System.Drawing.Point(14, 410);
            this.lblSequenceLength.Name = "lblSequenceLength";
            this.lblSequenceLength.Size = new System.Drawing.Size(108, 13);
            this.lblSequenceLength.Text = "Sequence length: 0";
            // 
            // lblPhosphate
            // 
            this.lblPhosphate.AutoSize = true;
            this.lblPhosphate.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhosphate.Location = new System.Drawing.Point(500, 413);
            this.lblPhosphate.Name = "lblPhosphate";
            this.lblPhosphate.Size = new System.Drawing.Size(72, 13);
            this.lblPhosphate.Text = "5' Phosphate";
            // 
            // lblPhosphateAsterisk
            // 
            this.lblPhosphateAsterisk.AutoSize = true;
            this.lblPhosphateAsterisk.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhosphateAsterisk.ForeColor = System.Drawing.Color.Red;
            this.lblPhosphateAsterisk.Location = new System.Drawing.Point(570, 409);
            this.lblPhosphateAsterisk.Name = "lblPhosphateAsterisk";
            this.lblPhosphateAsterisk.Size = new System.Drawing.Size(17, 21);
            this.lblPhosphateAsterisk.Text = "*";
            // 
            // cboPhosphate
            // 
            this.cboPhosphate.DisplayMember = "Text";
            this.cboPhosphate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPhosphate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboPhosphate.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPhosphate.Location = new System.Drawing.Point(590, 410);
            this.cboPhosphate.Name = "cboPhosphate";
            this.cboPhosphate.Size = new System.Drawing.Size(164, 21);
            this.cboPhosphate.TabIndex = 8;
            this.cboPhosphate.ValueMember = "ID";
            this.cboPhosphate.SelectedIndexChanged += new System.EventHandler(this.DataEdited);
            // 
            // lblDataChanged
            // 
            this.lblDataChanged.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDataChanged.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDataChanged.ForeColor = System.Drawing.Color.Red;
            this.lblDataChanged.Location = new System.Drawing.Point(118, 436);
            this.lblDataChanged.Name = "lblDataChanged";
            this.lblDataChanged.Size = new System.Drawing.Size(384, 22);
            this.lblDataChanged.TabIndex = 11;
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
            this.cmdSave.TabIndex = 9;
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
            this.cmdCancel.TabIndex = 10;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmOligo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(768, 470);
            this.Controls.Add(this.lblSequenceAsterisk);
            this.Controls.Add(this.lblPhosphateAsterisk);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.ctlCommonFields);
            this.Controls.Add(this.lblSequence);
            this.Controls.Add(this.cmdBold);
            this.Controls.Add(this.cmdItalic);
            this.Controls.Add(this.cmdUnderline);
            this.Controls.Add(this.cmdClearFormat);
            this.Controls.Add(this.rtbSequence);
            this.Controls.Add(this.lblSequenceLength);
            this.Controls.Add(this.lblPhosphate);
            this.Controls.Add(this.cboPhosphate);
            this.Controls.Add(this.lblDataChanged);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.lblTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmOligo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmOligo";
            this.Load += new System.EventHandler(this.frmOligo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private bool dataChanged = false;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblInfo;
        private Dalritro.MO.UI.EditCommonBatchFields ctlCommonFields;
        private System.Windows.Forms.Label lblSequence;
        private System.Windows.Forms.Label lblSequenceAsterisk;
        private System.Windows.Forms.Button cmdBold;
        private System.Windows.Forms.Button cmdItalic;
        private System.Windows.Forms.Button cmdUnderline;
        private System.Windows.Forms.Button cmdClearFormat;
        private System.Windows.Forms.RichTextBox rtbSequence;
        private System.Windows.Forms.Label lblSequenceLength;
        private System.Windows.Forms.Label lblPhosphate;
        private System.Windows.Forms.Label lblPhosphateAsterisk;
        private System.Windows.Forms.ComboBox cboPhosphate;
        private System.Windows.Forms.Label lblDataChanged;
        internal System.Windows.Forms.Button cmdSave;
        internal System.Windows.Forms.Button cmdCancel;
    }
}

