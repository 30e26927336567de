namespace Dalritro.MO.UI
{
    partial class frmUserPreferences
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
            this.gbPrinters = new System.Windows.Forms.GroupBox();
            this.cboLabelPrinter = new System.Windows.Forms.ComboBox();
            this.cboReportPrinter = new System.Windows.Forms.ComboBox();
            this.lblLabelPrinter = new System.Windows.Forms.Label();
            this.lblReportPrinter = new System.Windows.Forms.Label();
            this.gbListWarning = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblDefFindPaneHeightPixels = new System.Windows.Forms.Label();
            this.nudDefFindPaneHeight = new System.Windows.Forms.NumericUpDown();
            this.lblDefFindPaneHeight = new System.Windows.Forms.Label();
            this.chkRunFindOnTextChanged = new System.Windows.Forms.CheckBox();
            this.lblListWarningRows = new System.Windows.Forms.Label();
            this.nudListWarning = new System.Windows.Forms.NumericUpDown();
            this.lblListWarning = new System.Windows.Forms.Label();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.lblTitle = new System.Windows.Forms.Label();
            this.gbDataTruncation = new System.Windows.Forms.GroupBox();
            this.lblDataTruncationChars_OlSeq = new System.Windows.Forms.Label();
            this.nudDataTruncation_OlSeq = new System.Windows.Forms.NumericUpDown();
            this.lblDataTruncation_OlSeq = new System.Windows.Forms.Label();
            this.lblDataTruncationChars_Desc = new System.Windows.Forms.Label();
            this.nudDataTruncation_Desc = new System.Windows.Forms.NumericUpDown();
            this.lblDataTruncation_Desc = new System.Windows.Forms.Label();
            this.gbLanguage = new System.Windows.Forms.GroupBox();
            this.cboLanguage = new System.Windows.Forms.ComboBox();
            this.gbPrinters.SuspendLayout();
            this.gbListWarning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefFindPaneHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudListWarning)).BeginInit();
            this.gbDataTruncation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDataTruncation_OlSeq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDataTruncation_Desc)).BeginInit();
            this.gbLanguage.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbPrinters
            // 
            this.gbPrinters.Controls.Add(this.cboLabelPrinter);
            this.gbPrinters.Controls.Add(this.cboReportPrinter);
            this.gbPrinters.Controls.Add(this.lblLabelPrinter);
            this.gbPrinters.Controls.Add(this.lblReportPrinter);
            this.gbPrinters.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbPrinters.Location = new System.Drawing.Point(12, 113);
            this.gbPrinters.Name = "gbPrinters";
            this.gbPrinters.Size = new System.Drawing.Size(490, 118);
            this.gbPrinters.TabIndex = 99;
            this.gbPrinters.TabStop = false;
            this.gbPrinters.Text = "Printers";
            // 
            // cboLabelPrinter
            // 
            this.cboLabelPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLabelPrinter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboLabelPrinter.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLabelPrinter.Location = new System.Drawing.Point(11, 81);
            this.cboLabelPrinter.Name = "cboLabelPrinter";
            this.cboLabelPrinter.Size = new System.Drawing.Size(473, 21);
            this.cboLabelPrinter.TabIndex = 20;
            // 
            // cboReportPrinter
            // 
            this.cboReportPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReportPrinter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboReportPrinter.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboReportPrinter.Location = new System.Drawing.Point(11, 39);
            this.cboReportPrinter.Name = "cboReportPrinter";
            this.cboReportPrinter.Size = new System.Drawing.Size(473, 21);
            this.cboReportPrinter.TabIndex = 10;
            // 
            // lblLabelPrinter
            // 
            this.lblLabelPrinter.AutoSize = true;
            this.lblLabelPrinter.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLabelPrinter.Location = new System.Drawing.Point(8, 63);
            this.lblLabelPrinter.Name = "lblLabelPrinter";
            this.lblLabelPrinter.Size = new System.Drawing.Size(72, 13);
            this.lblLabelPrinter.TabIndex = 1;
            this.lblLabelPrinter.Text = "Label printer";
            // 
            // lblReportPrinter
            // 
            this.lblReportPrinter.AutoSize = true;
            this.lblReportPrinter.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportPrinter.Location = new System.Drawing.Point(8, 18);
            this.lblReportPrinter.Name = "lblReportPrinter";
            this.lblReportPrinter.Size = new System.Drawing.Size(83, 13);
            this.lblReportPrinter.TabIndex = 0;
            this.lblReportPrinter.Text = "Default printer";
            // 
            // gbListWarning
            // 
            this.gbListWarning.Controls.Add(this.label1);
            this.gbListWarning.Controls.Add(this.lblDefFindPaneHeightPixels);
            this.gbListWarning.Controls.Add(this.nudDefFindPaneHeight);
            this.gbListWarning.Controls.Add(this.lblDefFindPaneHeight);
            this.gbListWarning.Controls.Add(this.chkRunFindOnTextChanged);
            this.gbListWarning.Controls.Add(this.lblListWarningRows);
            this.gbListWarning.Controls.Add(this.nudListWarning);
            this.gbListWarning.Controls.Add(this.lblListWarning);
            this.gbListWarning.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbListWarning.Location = new System.Drawing.Point(12, 237);
            this.gbListWarning.Name = "gbListWarning";
            this.gbListWarning.Size = new System.Drawing.Size(490, 119);
            this.gbListWarning.TabIndex = 105;
            this.gbListWarning.TabStop = false;
            this.gbListWarning.Text = "Find";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 95);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(154, 13);
            this.label1.TabIndex = 46;
            this.label1.Text = "(Takes effect after next login)";
            // 
            // lblDefFindPaneHeightPixels
            // 
            this.lblDefFindPaneHeightPixels.AutoSize = true;
            this.lblDefFindPaneHeightPixels.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefFindPaneHeightPixels.Location = new System.Drawing.Point(323, 78);
            this.lblDefFindPaneHeightPixels.Name = "lblDefFindPaneHeightPixels";
            this.lblDefFindPaneHeightPixels.Size = new System.Drawing.Size(36, 13);
            this.lblDefFindPaneHeightPixels.TabIndex = 42;
            this.lblDefFindPaneHeightPixels.Text = "pixels";
            // 
            // nudDefFindPaneHeight
            // 
            this.nudDefFindPaneHeight.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudDefFindPaneHeight.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudDefFindPaneHeight.Location = new System.Drawing.Point(238, 76);
            this.nudDefFindPaneHeight.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudDefFindPaneHeight.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudDefFindPaneHeight.Name = "nudDefFindPaneHeight";
            this.nudDefFindPaneHeight.Size = new System.Drawing.Size(79, 22);
            this.nudDefFindPaneHeight.TabIndex = 45;
            this.nudDefFindPaneHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDefFindPaneHeight.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // lblDefFindPaneHeight
            // 
            this.lblDefFindPaneHeight.AutoSize = true;
            this.lblDefFindPaneHeight.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefFindPaneHeight.Location = new System.Drawing.Point(8, 78);
            this.lblDefFindPaneHeight.Name = "lblDefFindPaneHeight";
            this.lblDefFindPaneHeight.Size = new System.Drawing.Size(140, 13);
            this.lblDefFindPaneHeight.TabIndex = 41;
            this.lblDefFindPaneHeight.Text = "Default Find pane height:";
            // 
            // chkRunFindOnTextChanged
            // 
            this.chkRunFindOnTextChanged.AutoSize = true;
            this.chkRunFindOnTextChanged.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRunFindOnTextChanged.Location = new System.Drawing.Point(11, 21);
            this.chkRunFindOnTextChanged.Name = "chkRunFindOnTextChanged";
            this.chkRunFindOnTextChanged.Size = new System.Drawing.Size(311, 17);
            this.chkRunFindOnTextChanged.TabIndex = 30;
            this.chkRunFindOnTextChanged.Text = "Run Find after I type each character in the Find text box";
            this.chkRunFindOnTextChanged.UseVisualStyleBackColor = true;
            // 
            // lblListWarningRows
            // 
            this.lblListWarningRows.AutoSize = true;
            this.lblListWarningRows.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblListWarningRows.Location = new System.Drawing.Point(323, 50);
            this.lblListWarningRows.Name = "lblListWarningRows";
            this.lblListWarningRows.Size = new System.Drawing.Size(32, 13);
            this.lblListWarningRows.TabIndex = 3;
            this.lblListWarningRows.Text = "rows";
            // 
            // nudListWarning
            // 
            this.nudListWarning.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudListWarning.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudListWarning.Location = new System.Drawing.Point(238, 48);
            this.nudListWarning.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudListWarning.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudListWarning.Name = "nudListWarning";
            this.nudListWarning.Size = new System.Drawing.Size(79, 22);
            this.nudListWarning.TabIndex = 40;
            this.nudListWarning.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudListWarning.Value = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            // 
            // lblListWarning
            // 
            this.lblListWarning.AutoSize = true;
            this.lblListWarning.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblListWarning.Location = new System.Drawing.Point(8, 50);
            this.lblListWarning.Name = "lblListWarning";
            this.lblListWarning.Size = new System.Drawing.Size(227, 13);
            this.lblListWarning.TabIndex = 1;
            this.lblListWarning.Text = "Warn when Find list will display more than";
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdOK.Location = new System.Drawing.Point(251, 513);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(122, 26);
            this.cmdOK.TabIndex = 70;
            this.cmdOK.Text = "Save";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdCancel.Location = new System.Drawing.Point(379, 513);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(122, 26);
            this.cmdCancel.TabIndex = 80;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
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
            this.lblTitle.Size = new System.Drawing.Size(514, 33);
            this.lblTitle.TabIndex = 108;
            this.lblTitle.Text = "User Preferences";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbDataTruncation
            // 
            this.gbDataTruncation.Controls.Add(this.lblDataTruncationChars_OlSeq);
            this.gbDataTruncation.Controls.Add(this.nudDataTruncation_OlSeq);
            this.gbDataTruncation.Controls.Add(this.lblDataTruncation_OlSeq);
            this.gbDataTruncation.Controls.Add(this.lblDataTruncationChars_Desc);
            this.gbDataTruncation.Controls.Add(this.nudDataTruncation_Desc);
            this.gbDataTruncation.Controls.Add(this.lblDataTruncation_Desc);
            this.gbDataTruncation.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbDataTruncation.Location = new System.Drawing.Point(12, 362);
            this.gbDataTruncation.Name = "gbDataTruncation";
            this.gbDataTruncation.Size = new System.Drawing.Size(490, 138);
            this.gbDataTruncation.TabIndex = 106;
            this.gbDataTruncation.TabStop = false;
            this.gbDataTruncation.Text = "Data Display Truncation";
            // 
            // lblDataTruncationChars_OlSeq
            // 
            this.lblDataTruncationChars_OlSeq.AutoSize = true;
            this.lblDataTruncationChars_OlSeq.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTruncationChars_OlSeq.Location = new System.Drawing.Point(97, 97);
            this.lblDataTruncationChars_OlSeq.Name = "lblDataTruncationChars_OlSeq";
            this.lblDataTruncationChars_OlSeq.Size = new System.Drawing.Size(59, 13);
            this.lblDataTruncationChars_OlSeq.TabIndex = 6;
            this.lblDataTruncationChars_OlSeq.Text = "characters";
            // 
            // nudDataTruncation_OlSeq
            // 
            this.nudDataTruncation_OlSeq.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudDataTruncation_OlSeq.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudDataTruncation_OlSeq.Location = new System.Drawing.Point(12, 95);
            this.nudDataTruncation_OlSeq.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudDataTruncation_OlSeq.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudDataTruncation_OlSeq.Name = "nudDataTruncation_OlSeq";
            this.nudDataTruncation_OlSeq.Size = new System.Drawing.Size(79, 22);
            this.nudDataTruncation_OlSeq.TabIndex = 60;
            this.nudDataTruncation_OlSeq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDataTruncation_OlSeq.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // lblDataTruncation_OlSeq
            // 
            this.lblDataTruncation_OlSeq.AutoSize = true;
            this.lblDataTruncation_OlSeq.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTruncation_OlSeq.Location = new System.Drawing.Point(9, 77);
            this.lblDataTruncation_OlSeq.Name = "lblDataTruncation_OlSeq";
            this.lblDataTruncation_OlSeq.Size = new System.Drawing.Size(313, 13);
            this.lblDataTruncation_OlSeq.TabIndex = 4;
            this.lblDataTruncation_OlSeq.Text = "In Find list, truncate Oligo sequence and show ellipsis after";
            // 
            // lblDataTruncationChars_Desc
            // 
            this.lblDataTruncationChars_Desc.AutoSize = true;
            this.lblDataTruncationChars_Desc.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTruncationChars_Desc.Location = new System.Drawing.Point(97, 44);
            this.lblDataTruncationChars_Desc.Name = "lblDataTruncationChars_Desc";
            this.lblDataTruncationChars_Desc.Size = new System.Drawing.Size(59, 13);
            this.lblDataTruncationChars_Desc.TabIndex = 3;
            this.lblDataTruncationChars_Desc.Text = "characters";
            // 
            // nudDataTruncation_Desc
            // 
            this.nudDataTruncation_Desc.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudDataTruncation_Desc.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudDataTruncation_Desc.Location = new System.Drawing.Point(12, 42);
            this.nudDataTruncation_Desc.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudDataTruncation_Desc.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudDataTruncation_Desc.Name = "nudDataTruncation_Desc";
            this.nudDataTruncation_Desc.Size = new System.Drawing.Size(79, 22);
            this.nudDataTruncation_Desc.TabIndex = 50;
            this.nudDataTruncation_Desc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDataTruncation_Desc.Value = new decimal(new int[] {
            70,
            0,
            0,
            0});
            // 
            // lblDataTruncation_Desc
            // 
            this.lblDataTruncation_Desc.AutoSize = true;
            this.lblDataTruncation_Desc.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTruncation_Desc.Location = new System.Drawing.Point(9, 24);
            this.lblDataTruncation_Desc.Name = "lblDataTruncation_Desc";
            this.lblDataTruncation_Desc.Size = new System.Drawing.Size(322, 13);
            this.lblDataTruncation_Desc.TabIndex = 1;
            this.lblDataTruncation_Desc.Text = "In Find list, truncate entity description and show ellipsis after";
            // 
            // gbLanguage
            // 
            this.gbLanguage.Controls.Add(this.cboLanguage);
            this.gbLanguage.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbLanguage.Location = new System.Drawing.Point(12, 45);
            this.gbLanguage.Name = "gbLanguage";
            this.gbLanguage.Size = new System.Drawing.Size(490, 62);
            this.gbLanguage.TabIndex = 109;
            this.gbLanguage.TabStop = false;
            this.gbLanguage.Text = "Language";
            // 
            // cboLanguage
            // 
            this.cboLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLanguage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboLanguage.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLanguage.Location = new System.Drawing.Point(11, 21);
            this.cboLanguage.Name = "cboLanguage";
            this.cboLanguage.Size = new System.Drawing.Size(473, 21);
            this.cboLanguage.TabIndex = 5;
            // 
            // frmUserPreferences
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(513, 551);
            this.Controls.Add(this.gbLanguage);
            this.Controls.Add(this.gbDataTruncation);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.gbListWarning);
            this.Controls.Add(this.gbPrinters);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmUserPreferences";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmUserPreferences";
            this.Load += new System.EventHandler(this.frmUserPreferences_Load);
            this.gbPrinters.ResumeLayout(false);
            this.gbPrinters.PerformLayout();
            this.gbListWarning.ResumeLayout(false);
            this.gbListWarning.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefFindPaneHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudListWarning)).EndInit();
            this.gbDataTruncation.ResumeLayout(false);
            this.gbDataTruncation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDataTruncation_OlSeq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDataTruncation_Desc)).EndInit();
            this.gbLanguage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.GroupBox gbPrinters;
        internal System.Windows.Forms.ComboBox cboLabelPrinter;
        internal System.Windows.Forms.ComboBox cboReportPrinter;
        internal System.Windows.Forms.Label lblLabelPrinter;
        internal System.Windows.Forms.Label lblReportPrinter;
        internal System.Windows.Forms.GroupBox gbListWarning;
        private System.Windows.Forms.Label lblListWarningRows;
        private System.Windows.Forms.NumericUpDown nudListWarning;
        private System.Windows.Forms.Label lblListWarning;
        internal System.Windows.Forms.Button cmdOK;
        internal System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Label lblTitle;
        internal System.Windows.Forms.GroupBox gbDataTruncation;
        private System.Windows.Forms.Label lblDataTruncationChars_Desc;
        private System.Windows.Forms.NumericUpDown nudDataTruncation_Desc;
        private System.Windows.Forms.Label lblDataTruncation_Desc;
        private System.Windows.Forms.Label lblDataTruncationChars_OlSeq;
        private System.Windows.Forms.NumericUpDown nudDataTruncation_OlSeq;
        private System.Windows.Forms.Label lblDataTruncation_OlSeq;
        private System.Windows.Forms.CheckBox chkRunFindOnTextChanged;
        private System.Windows.Forms.Label lblDefFindPaneHeightPixels;
        private System.Windows.Forms.NumericUpDown nudDefFindPaneHeight;
        private System.Windows.Forms.Label lblDefFindPaneHeight;
        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.GroupBox gbLanguage;
        internal System.Windows.Forms.ComboBox cboLanguage;
    }
}
