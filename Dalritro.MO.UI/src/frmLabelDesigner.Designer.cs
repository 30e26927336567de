namespace Dalritro.MO.UI
{
    partial class frmLabelDesigner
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
            this.tsLabels = new System.Windows.Forms.ToolStrip();
            this.tsbNewLabel = new System.Windows.Forms.ToolStripButton();
            this.tsbDuplicateLabel = new System.Windows.Forms.ToolStripButton();
            this.tsbDeleteLabel = new System.Windows.Forms.ToolStripButton();
            this.tsSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbImport = new System.Windows.Forms.ToolStripButton();
            this.tsbExport = new System.Windows.Forms.ToolStripButton();
            this.tsSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbTestPrint = new System.Windows.Forms.ToolStripButton();
            this.lblLabelType = new System.Windows.Forms.Label();
            this.cboLabelType = new System.Windows.Forms.ComboBox();
            this.lstLabels = new System.Windows.Forms.ListBox();
            this.gbLabel = new System.Windows.Forms.GroupBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblType = new System.Windows.Forms.Label();
            this.cboType = new System.Windows.Forms.ComboBox();
            this.lblWidth = new System.Windows.Forms.Label();
            this.nudWidth = new System.Windows.Forms.NumericUpDown();
            this.lblHeight = new System.Windows.Forms.Label();
            this.nudHeight = new System.Windows.Forms.NumericUpDown();
            this.lblColumns = new System.Windows.Forms.Label();
            this.nudColumns = new System.Windows.Forms.NumericUpDown();
            this.lblColumnGap = new System.Windows.Forms.Label();
            this.nudColumnGap = new System.Windows.Forms.NumericUpDown();
            this.lblHorizontalOffset = new System.Windows.Forms.Label();
            this.nudHorizontalOffset = new System.Windows.Forms.NumericUpDown();
            this.lblVerticalOffset = new System.Windows.Forms.Label();
            this.nudVerticalOffset = new System.Windows.Forms.NumericUpDown();
            this.lblPrinter = new System.Windows.Forms.Label();
            this.cboPrinter = new System.Windows.Forms.ComboBox();
            this.cmdSaveLabel = new System.Windows.Forms.Button();
            this.gbElement = new System.Windows.Forms.GroupBox();
            this.tsElements = new System.Windows.Forms.ToolStrip();
            this.tsbAddText = new System.Windows.Forms.ToolStripButton();
            this.tsbAdd1D = new System.Windows.Forms.ToolStripButton();
            this.tsbAdd2D = new System.Windows.Forms.ToolStripButton();
            this.tsbDeleteElement = new System.Windows.Forms.ToolStripButton();
            this.lblData = new System.Windows.Forms.Label();
            this.txtData = new System.Windows.Forms.TextBox();
            this.chkDataIsFieldName = new System.Windows.Forms.CheckBox();
            this.cboDataField = new System.Windows.Forms.ComboBox();
            this.lblFont = new System.Windows.Forms.Label();
            this.cboFont = new System.Windows.Forms.ComboBox();
            this.nudPointSize = new System.Windows.Forms.NumericUpDown();
            this.lblElementHeight = new System.Windows.Forms.Label();
            this.nudElementHeight = new System.Windows.Forms.NumericUpDown();
            this.lblRotation = new System.Windows.Forms.Label();
            this.cboRotation = new System.Windows.Forms.ComboBox();
            this.chkShowHumanReadable = new System.Windows.Forms.CheckBox();
            this.cmdSaveElement = new System.Windows.Forms.Button();
            this.pnlDesign = new System.Windows.Forms.Panel();
            this.pnlLabel = new System.Windows.Forms.Panel();
            this.lblHint = new System.Windows.Forms.Label();
            this.cmdClose = new System.Windows.Forms.Button();
            this.tsLabels.SuspendLayout();
            this.gbLabel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudColumnGap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHorizontalOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudVerticalOffset)).BeginInit();
            this.gbElement.SuspendLayout();
            this.tsElements.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPointSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudElementHeight)).BeginInit();
            this.pnlDesign.SuspendLayout();
            this.pnlLabel.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.White;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(940, 33);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Label Designer";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsLabels
            // 
            this.tsLabels.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNewLabel,
            this.tsbDuplicateLabel,
            this.tsbDeleteLabel,
            this.tsSeparator1,
            this.tsbImport,
            this.tsbExport,
            this.tsSeparator2,
            this.tsbTestPrint});
            this.tsLabels.AutoSize = false;
            this.tsLabels.Dock = System.Windows.Forms.DockStyle.None;
            this.tsLabels.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsLabels.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsLabels.Location = new System.Drawing.Point(12, 40);
            this.tsLabels.Name = "tsLabels";
            this.tsLabels.Size = new System.Drawing.Size(916, 25);
            this.tsLabels.TabIndex = 1;
            // 
            // tsbNewLabel
            // 
            this.tsbNewLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbNewLabel.Name = "tsbNewLabel";
            this.tsbNewLabel.Text = "New label";
            this.tsbNewLabel.ToolTipText = "Add a new label";
            this.tsbNewLabel.Click += new System.EventHandler(this.tsbNewLabel_Click);
            // 
            // tsbDuplicateLabel
            // 
            this.tsbDuplicateLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbDuplicateLabel.Enabled = false;
            this.tsbDuplicateLabel.Name = "tsbDuplicateLabel";
            this.tsbDuplicateLabel.Text = "Duplicate";
            this.tsbDuplicateLabel.ToolTipText = "Duplicate the selected label";
            this.tsbDuplicateLabel.Click += new System.EventHandler(this.tsbDuplicateLabel_Click);
            // 
            // tsbDeleteLabel
            // 
            this.tsbDeleteLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbDeleteLabel.Enabled = false;
            this.tsbDeleteLabel.Name = "tsbDeleteLabel";
            this.tsbDeleteLabel.Text = "Delete";
            this.tsbDeleteLabel.ToolTipText = "Delete the selected label";
            this.tsbDeleteLabel.Click += new System.EventHandler(this.tsbDeleteLabel_Click);
            // 
            // tsSeparator1
            // 
            this.tsSeparator1.Name = "tsSeparator1";
            // 
            // tsbImport
            // 
            this.tsbImport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbImport.Name = "tsbImport";
            this.tsbImport.Text = "Import...";
            this.tsbImport.ToolTipText = "Import a label from a file";
            this.tsbImport.Click += new System.EventHandler(this.tsbImport_Click);
            // 
            // tsbExport
            // 
            this.tsbExport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbExport.Enabled = false;
            this.tsbExport.Name = "tsbExport";
            this.tsbExport.Text = "Export...";
            this.tsbExport.ToolTipText = "Export the selected label to a file";
            this.tsbExport.Click += new System.EventHandler(this.tsbExport_Click);
            // 
            // tsSeparator2
            // 
            this.tsSeparator2.Name = "tsSeparator2";
            // 
            // tsbTestPrint
            // 
            this.tsbTestPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbTestPrint.Enabled = false;
            this.tsbTestPrint.Name = "tsbTestPrint";
            this.tsbTestPrint.Text = "Test print...";
            this.tsbTestPrint.ToolTipText = "Print the selected label with its own data";
            this.tsbTestPrint.Click += new System.EventHandler(this.tsbTestPrint_Click);
            // 
            // lblLabelType
            // 
            this.lblLabelType.AutoSize = true;
            this.lblLabelType.Location = new System.Drawing.Point(12, 74);
            this.lblLabelType.Name = "lblLabelType";
            this.lblLabelType.Text = "Show";
            // 
            // cboLabelType
            // 
            this.cboLabelType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLabelType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboLabelType.Location = new System.Drawing.Point(60, 71);
            this.cboLabelType.Name = "cboLabelType";
            this.cboLabelType.Size = new System.Drawing.Size(170, 21);
            this.cboLabelType.TabIndex = 2;
            this.cboLabelType.SelectedIndexChanged += new System.EventHandler(this.cboLabelType_SelectedIndexChanged);
            // 
            // lstLabels
            // 
            this.lstLabels.BackColor = System.Drawing.Color.White;
            this.lstLabels.FormattingEnabled = true;
            this.lstLabels.IntegralHeight = false;
            this.lstLabels.Location = new System.Drawing.Point(12, 98);
            this.lstLabels.Name = "lstLabels";
            this.lstLabels.Size = new System.Drawing.Size(218, 480);
            this.lstLabels.TabIndex = 3;
            this.lstLabels.SelectedIndexChanged += new System.EventHandler(this.lstLabels_SelectedIndexChanged);
            // 
            // gbLabel
            // 
            this.gbLabel.Controls.Add(this.lblName);
            this.gbLabel.Controls.Add(this.txtName);
            this.gbLabel.Controls.Add(this.lblType);
            this.gbLabel.Controls.Add(this.cboType);
            this.gbLabel.Controls.Add(this.lblWidth);
            this.gbLabel.Controls.Add(this.nudWidth);
            this.gbLabel.Controls.Add(this.lblHeight);
            this.gbLabel.Controls.Add(this.nudHeight);
            this.gbLabel.Controls.Add(this.lblColumns);
            this.gbLabel.Controls.Add(this.nudColumns);
            this.gbLabel.Controls.Add(this.lblColumnGap);
            this.gbLabel.Controls.Add(this.nudColumnGap);
            this.gbLabel.Controls.Add(this.lblHorizontalOffset);
            this.gbLabel.Controls.Add(this.nudHorizontalOffset);
            this.gbLabel.Controls.Add(this.lblVerticalOffset);
            this.gbLabel.Controls.Add(this.nudVerticalOffset);
            this.gbLabel.Controls.Add(this.lblPrinter);
            this.gbLabel.Controls.Add(this.cboPrinter);
            this.gbLabel.Controls.Add(this.cmdSaveLabel);
            this.gbLabel.Enabled = false;
            this.gbLabel.Location = new System.Drawing.Point(240, 68);
            this.gbLabel.Name = "gbLabel";
            this.gbLabel.Size = new System.Drawing.Size(330, 250);
            this.gbLabel.TabIndex = 4;
            this.gbLabel.TabStop = false;
            this.gbLabel.Text = "Label";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(10, 23);
            this.lblName.Name = "lblName";
            this.lblName.Text = "Name";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(110, 20);
            this.txtName.MaxLength = 100;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(210, 21);
            this.txtName.TabIndex = 0;
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(10, 49);
            this.lblType.Name = "lblType";
            this.lblType.Text = "Type";
            // 
            // cboType
            // 
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboType.Location = new System.Drawing.Point(110, 46);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(210, 21);
            this.cboType.TabIndex = 1;
            // 
            // lblWidth
            // 
            this.lblWidth.AutoSize = true;
            this.lblWidth.Location = new System.Drawing.Point(10, 75);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Text = "Width (mm)";
            // 
            // nudWidth
            // 
            this.nudWidth.Location = new System.Drawing.Point(110, 72);
            this.nudWidth.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudWidth.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudWidth.Name = "nudWidth";
            this.nudWidth.Size = new System.Drawing.Size(55, 21);
            this.nudWidth.TabIndex = 2;
            this.nudWidth.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // lblHeight
            // 
            this.lblHeight.AutoSize = true;
            this.lblHeight.Location = new System.Drawing.Point(175, 75);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Text = "Height (mm)";
            // 
            // nudHeight
            // 
            this.nudHeight.Location = new System.Drawing.Point(277, 72);
            this.nudHeight.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudHeight.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudHeight.Name = "nudHeight";
            this.nudHeight.Size = new System.Drawing.Size(45, 21);
            this.nudHeight.TabIndex = 3;
            this.nudHeight.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            // 
            // lblColumns
            // 
            this.lblColumns.AutoSize = true;
            this.lblColumns.Location = new System.Drawing.Point(10, 101);
            this.lblColumns.Name = "lblColumns";
            this.lblColumns.Text = "Columns";
            // 
            // nudColumns
            // 
            this.nudColumns.Location = new System.Drawing.Point(110, 98);
            this.nudColumns.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudColumns.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudColumns.Name = "nudColumns";
            this.nudColumns.Size = new System.Drawing.Size(55, 21);
            this.nudColumns.TabIndex = 4;
            this.nudColumns.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblColumnGap
            // 
            this.lblColumnGap.AutoSize = true;
            this.lblColumnGap.Location = new System.Drawing.Point(175, 101);
            this.lblColumnGap.Name = "lblColumnGap";
            this.lblColumnGap.Text = "Column gap (mm)";
            // 
            // nudColumnGap
            // 
            this.nudColumnGap.Location = new System.Drawing.Point(277, 98);
            this.nudColumnGap.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudColumnGap.Name = "nudColumnGap";
            this.nudColumnGap.Size = new System.Drawing.Size(45, 21);
            this.nudColumnGap.TabIndex = 5;
            // 
            // lblHorizontalOffset
            // 
            this.lblHorizontalOffset.AutoSize = true;
            this.lblHorizontalOffset.Location = new System.Drawing.Point(10, 127);
            this.lblHorizontalOffset.Name = "lblHorizontalOffset";
            this.lblHorizontalOffset.Text = "Left offset (mm)";
            // 
            // nudHorizontalOffset
            // 
            this.nudHorizontalOffset.Location = new System.Drawing.Point(110, 124);
            this.nudHorizontalOffset.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudHorizontalOffset.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudHorizontalOffset.Name = "nudHorizontalOffset";
            this.nudHorizontalOffset.Size = new System.Drawing.Size(55, 21);
            this.nudHorizontalOffset.TabIndex = 6;
            // 
            // lblVerticalOffset
            // 
            this.lblVerticalOffset.AutoSize = true;
            this.lblVerticalOffset.Location = new System.Drawing.Point(175, 127);
            this.lblVerticalOffset.Name = "lblVerticalOffset";
            this.lblVerticalOffset.Text = "Top offset (mm)";
            // 
            // nudVerticalOffset
            // 
            this.nudVerticalOffset.Location = new System.Drawing.Point(277, 124);
            this.nudVerticalOffset.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudVerticalOffset.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudVerticalOffset.Name = "nudVerticalOffset";
            this.nudVerticalOffset.Size = new System.Drawing.Size(45, 21);
            this.nudVerticalOffset.TabIndex = 7;
            // 
            // lblPrinter
            // 
            this.lblPrinter.AutoSize = true;
            this.lblPrinter.Location = new System.Drawing.Point(10, 153);
            this.lblPrinter.Name = "lblPrinter";
            this.lblPrinter.Text = "Default printer";
            // 
            // cboPrinter
            // 
            this.cboPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPrinter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboPrinter.Location = new System.Drawing.Point(110, 150);
            this.cboPrinter.Name = "cboPrinter";
            this.cboPrinter.Size = new System.Drawing.Size(210, 21);
            this.cboPrinter.TabIndex = 8;
            // 
            // cmdSaveLabel
            // 
            this.cmdSaveLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSaveLabel.Location = new System.Drawing.Point(198, 214);
            this.cmdSaveLabel.Name = "cmdSaveLabel";
            this.cmdSaveLabel.Size = new System.Drawing.Size(122, 26);
            this.cmdSaveLabel.TabIndex = 9;
            this.cmdSaveLabel.Text = "Save label";
            this.cmdSaveLabel.UseVisualStyleBackColor = true;
            this.cmdSaveLabel.Click += new System.EventHandler(this.cmdSaveLabel_Click);
            // 
            // gbElement
            // 
            this.gbElement.Controls.Add(this.tsElements);
            this.gbElement.Controls.Add(this.lblData);
            this.gbElement.Controls.Add(this.txtData);
            this.gbElement.Controls.Add(this.chkDataIsFieldName);
            this.gbElement.Controls.Add(this.cboDataField);
            this.gbElement.Controls.Add(this.lblFont);
            this.gbElement.Controls.Add(this.cboFont);
            this.gbElement.Controls.Add(this.nudPointSize);
            this.gbElement.Controls.Add(this.lblElementHeight);
            this.gbElement.Controls.Add(this.nudElementHeight);
            this.gbElement.Controls.Add(this.lblRotation);
            this.gbElement.Controls.Add(this.cboRotation);
            this.gbElement.Controls.Add(this.chkShowHumanReadable);
            this.gbElement.Controls.Add(this.cmdSaveElement);
            this.gbElement.Enabled = false;
            this.gbElement.Location = new System.Drawing.Point(580, 68);
            this.gbElement.Name = "gbElement";
            this.gbElement.Size = new System.Drawing.Size(348, 250);
            this.gbElement.TabIndex = 5;
            this.gbElement.TabStop = false;
            this.gbElement.Text = "Element";
            // 
            // tsElements
            // 
            this.tsElements.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAddText,
            this.tsbAdd1D,
            this.tsbAdd2D,
            this.tsbDeleteElement});
            this.tsElements.AutoSize = false;
            this.tsElements.Dock = System.Windows.Forms.DockStyle.None;
            this.tsElements.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsElements.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsElements.Location = new System.Drawing.Point(6, 17);
            this.tsElements.Name = "tsElements";
            this.tsElements.Size = new System.Drawing.Size(336, 25);
            this.tsElements.TabIndex = 0;
            // 
            // tsbAddText
            // 
            this.tsbAddText.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbAddText.Name = "tsbAddText";
            this.tsbAddText.Tag = Dalritro.MO.BO.LabelElementType.Text;
            this.tsbAddText.Text = "Add text";
            this.tsbAddText.Click += new System.EventHandler(this.AddElement_Click);
            // 
            // tsbAdd1D
            // 
            this.tsbAdd1D.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbAdd1D.Name = "tsbAdd1D";
            this.tsbAdd1D.Tag = Dalritro.MO.BO.LabelElementType.OneDBarcode;
            this.tsbAdd1D.Text = "Add 1-D barcode";
            this.tsbAdd1D.Click += new System.EventHandler(this.AddElement_Click);
            // 
            // tsbAdd2D
            // 
            this.tsbAdd2D.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbAdd2D.Name = "tsbAdd2D";
            this.tsbAdd2D.Tag = Dalritro.MO.BO.LabelElementType.TwoDBarcode;
            this.tsbAdd2D.Text = "Add 2-D barcode";
            this.tsbAdd2D.Click += new System.EventHandler(this.AddElement_Click);
            // 
            // tsbDeleteElement
            // 
            this.tsbDeleteElement.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbDeleteElement.Enabled = false;
            this.tsbDeleteElement.Name = "tsbDeleteElement";
            this.tsbDeleteElement.Text = "Delete";
            this.tsbDeleteElement.ToolTipText = "Delete the selected element";
            this.tsbDeleteElement.Click += new System.EventHandler(this.tsbDeleteElement_Click);
            // 
            // lblData
            // 
            this.lblData.AutoSize = true;
            this.lblData.Location = new System.Drawing.Point(10, 51);
            this.lblData.Name = "lblData";
            this.lblData.Text = "Text / data";
            // 
            // txtData
            // 
            this.txtData.Enabled = false;
            this.txtData.Location = new System.Drawing.Point(110, 48);
            this.txtData.MaxLength = 255;
            this.txtData.Name = "txtData";
            this.txtData.Size = new System.Drawing.Size(228, 21);
            this.txtData.TabIndex = 1;
            // 
            // chkDataIsFieldName
            // 
            this.chkDataIsFieldName.AutoSize = true;
            this.chkDataIsFieldName.Enabled = false;
            this.chkDataIsFieldName.Location = new System.Drawing.Point(13, 77);
            this.chkDataIsFieldName.Name = "chkDataIsFieldName";
            this.chkDataIsFieldName.TabIndex = 2;
            this.chkDataIsFieldName.Text = "Data from field";
            this.chkDataIsFieldName.CheckedChanged += new System.EventHandler(this.chkDataIsFieldName_CheckedChanged);
            // 
            // cboDataField
            // 
            this.cboDataField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDataField.Enabled = false;
            this.cboDataField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboDataField.Location = new System.Drawing.Point(110, 74);
            this.cboDataField.Name = "cboDataField";
            this.cboDataField.Size = new System.Drawing.Size(228, 21);
            this.cboDataField.TabIndex = 3;
            // 
            // lblFont
            // 
            this.lblFont.AutoSize = true;
            this.lblFont.Location = new System.Drawing.Point(10, 103);
            this.lblFont.Name = "lblFont";
            this.lblFont.Text = "Font";
            // 
            // cboFont
            // 
            this.cboFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFont.Enabled = false;
            this.cboFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboFont.Location = new System.Drawing.Point(110, 100);
            this.cboFont.Name = "cboFont";
            this.cboFont.Size = new System.Drawing.Size(165, 21);
            this.cboFont.TabIndex = 4;
            // 
            // nudPointSize
            // 
            this.nudPointSize.Enabled = false;
            this.nudPointSize.Location = new System.Drawing.Point(283, 100);
            this.nudPointSize.Maximum = new decimal(new int[] {
            72,
            0,
            0,
            0});
            this.nudPointSize.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudPointSize.Name = "nudPointSize";
            this.nudPointSize.Size = new System.Drawing.Size(55, 21);
            this.nudPointSize.TabIndex = 5;
            this.nudPointSize.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // lblElementHeight
            // 
            this.lblElementHeight.AutoSize = true;
            this.lblElementHeight.Location = new System.Drawing.Point(10, 129);
            this.lblElementHeight.Name = "lblElementHeight";
            this.lblElementHeight.Text = "Bar height (mm)";
            // 
            // nudElementHeight
            // 
            this.nudElementHeight.Enabled = false;
            this.nudElementHeight.Location = new System.Drawing.Point(110, 126);
            this.nudElementHeight.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudElementHeight.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudElementHeight.Name = "nudElementHeight";
            this.nudElementHeight.Size = new System.Drawing.Size(55, 21);
            this.nudElementHeight.TabIndex = 6;
            this.nudElementHeight.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // lblRotation
            // 
            this.lblRotation.AutoSize = true;
            this.lblRotation.Location = new System.Drawing.Point(10, 155);
            this.lblRotation.Name = "lblRotation";
            this.lblRotation.Text = "Rotation";
            // 
            // cboRotation
            // 
            this.cboRotation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRotation.Enabled = false;
            this.cboRotation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboRotation.Location = new System.Drawing.Point(110, 152);
            this.cboRotation.Name = "cboRotation";
            this.cboRotation.Size = new System.Drawing.Size(80, 21);
            this.cboRotation.TabIndex = 7;
            // 
            // chkShowHumanReadable
            // 
            this.chkShowHumanReadable.AutoSize = true;
            this.chkShowHumanReadable.Enabled = false;
            this.chkShowHumanReadable.Location = new System.Drawing.Point(110, 180);
            this.chkShowHumanReadable.Name = "chkShowHumanReadable";
            this.chkShowHumanReadable.TabIndex = 8;
            this.chkShowHumanReadable.Text = "Show human-readable text";
            // 
            // cmdSaveElement
            // 
            this.cmdSaveElement.Enabled = false;
            this.cmdSaveElement.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSaveElement.Location = new System.Drawing.Point(216, 214);
            this.cmdSaveElement.Name = "cmdSaveElement";
            this.cmdSaveElement.Size = new System.Drawing.Size(122, 26);
            this.cmdSaveElement.TabIndex = 9;
            this.cmdSaveElement.Text = "Save element";
            this.cmdSaveElement.UseVisualStyleBackColor = true;
            this.cmdSaveElement.Click += new System.EventHandler(this.cmdSaveElement_Click);
            // 
            // pnlDesign
            // 
            this.pnlDesign.Controls.Add(this.pnlLabel);
            this.pnlDesign.AutoScroll = true;
            this.pnlDesign.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDesign.Location = new System.Drawing.Point(240, 326);
            this.pnlDesign.Name = "pnlDesign";
            this.pnlDesign.Size = new System.Drawing.Size(688, 252);
            this.pnlDesign.TabIndex = 6;
            // 
            // pnlLabel
            // 
            this.pnlLabel.BackColor = System.Drawing.Color.White;
            this.pnlLabel.Location = new System.Drawing.Point(10, 10);
            this.pnlLabel.Name = "pnlLabel";
            this.pnlLabel.Size = new System.Drawing.Size(200, 100);
            this.pnlLabel.TabIndex = 0;
            this.pnlLabel.Visible = false;
            // 
            // lblHint
            // 
            this.lblHint.AutoSize = true;
            this.lblHint.ForeColor = System.Drawing.Color.DimGray;
            this.lblHint.Location = new System.Drawing.Point(240, 590);
            this.lblHint.Name = "lblHint";
            this.lblHint.Text = "Click an element to edit it; drag it to move it.";
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClose.Location = new System.Drawing.Point(806, 584);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(122, 26);
            this.cmdClose.TabIndex = 7;
            this.cmdClose.Text = "Close";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // frmLabelDesigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(940, 622);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.Text = "frmLabelDesigner";
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.tsLabels);
            this.Controls.Add(this.lblLabelType);
            this.Controls.Add(this.cboLabelType);
            this.Controls.Add(this.lstLabels);
            this.Controls.Add(this.gbLabel);
            this.Controls.Add(this.gbElement);
            this.Controls.Add(this.pnlDesign);
            this.Controls.Add(this.lblHint);
            this.Controls.Add(this.cmdClose);
            this.Name = "frmLabelDesigner";
            this.Load += new System.EventHandler(this.frmLabelDesigner_Load);
            this.tsLabels.ResumeLayout(false);
            this.tsLabels.PerformLayout();
            this.gbLabel.ResumeLayout(false);
            this.gbLabel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudColumnGap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHorizontalOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudVerticalOffset)).EndInit();
            this.gbElement.ResumeLayout(false);
            this.gbElement.PerformLayout();
            this.tsElements.ResumeLayout(false);
            this.tsElements.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPointSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudElementHeight)).EndInit();
            this.pnlDesign.ResumeLayout(false);
            this.pnlDesign.PerformLayout();
            this.pnlLabel.ResumeLayout(false);
            this.pnlLabel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.ToolStrip tsLabels;
        private System.Windows.Forms.ToolStripButton tsbNewLabel;
        private System.Windows.Forms.ToolStripButton tsbDuplicateLabel;
        private System.Windows.Forms.ToolStripButton tsbDeleteLabel;
        private System.Windows.Forms.ToolStripSeparator tsSeparator1;
        private System.Windows.Forms.ToolStripButton tsbImport;
        private System.Windows.Forms.ToolStripButton tsbExport;
        private System.Windows.Forms.ToolStripSeparator tsSeparator2;
        private System.Windows.Forms.ToolStripButton tsbTestPrint;
        private System.Windows.Forms.Label lblLabelType;
        private System.Windows.Forms.ComboBox cboLabelType;
        private System.Windows.Forms.ListBox lstLabels;
        private System.Windows.Forms.GroupBox gbLabel;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.ComboBox cboType;
        private System.Windows.Forms.Label lblWidth;
        private System.Windows.Forms.NumericUpDown nudWidth;
        private System.Windows.Forms.Label lblHeight;
        private System.Windows.Forms.NumericUpDown nudHeight;
        private System.Windows.Forms.Label lblColumns;
        private System.Windows.Forms.NumericUpDown nudColumns;
        private System.Windows.Forms.Label lblColumnGap;
        private System.Windows.Forms.NumericUpDown nudColumnGap;
        private System.Windows.Forms.Label lblHorizontalOffset;
        private System.Windows.Forms.NumericUpDown nudHorizontalOffset;
        private System.Windows.Forms.Label lblVerticalOffset;
        private System.Windows.Forms.NumericUpDown nudVerticalOffset;
        private System.Windows.Forms.Label lblPrinter;
        private System.Windows.Forms.ComboBox cboPrinter;
        private System.Windows.Forms.Button cmdSaveLabel;
        private System.Windows.Forms.GroupBox gbElement;
        private System.Windows.Forms.ToolStrip tsElements;
        private System.Windows.Forms.ToolStripButton tsbAddText;
        private System.Windows.Forms.ToolStripButton tsbAdd1D;
        private System.Windows.Forms.ToolStripButton tsbAdd2D;
        private System.Windows.Forms.ToolStripButton tsbDeleteElement;
        private System.Windows.Forms.Label lblData;
        private System.Windows.Forms.TextBox txtData;
        private System.Windows.Forms.CheckBox chkDataIsFieldName;
        private System.Windows.Forms.ComboBox cboDataField;
        private System.Windows.Forms.Label lblFont;
        private System.Windows.Forms.ComboBox cboFont;
        private System.Windows.Forms.NumericUpDown nudPointSize;
        private System.Windows.Forms.Label lblElementHeight;
        private System.Windows.Forms.NumericUpDown nudElementHeight;
        private System.Windows.Forms.Label lblRotation;
        private System.Windows.Forms.ComboBox cboRotation;
        private System.Windows.Forms.CheckBox chkShowHumanReadable;
        private System.Windows.Forms.Button cmdSaveElement;
        private System.Windows.Forms.Panel pnlDesign;
        private System.Windows.Forms.Panel pnlLabel;
        private System.Windows.Forms.Label lblHint;
        private System.Windows.Forms.Button cmdClose;
    }
}
