namespace Dalritro.MO.UI
{
    partial class frmAlert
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
            this.cmdCancel = new System.Windows.Forms.Button();
            this.gbDates = new System.Windows.Forms.GroupBox();
            this.radRangeOn = new System.Windows.Forms.RadioButton();
            this.nudIntervals = new System.Windows.Forms.NumericUpDown();
            this.cboInterval = new System.Windows.Forms.ComboBox();
            this.radDate = new System.Windows.Forms.RadioButton();
            this.radRangeAfter = new System.Windows.Forms.RadioButton();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.gbDateField = new System.Windows.Forms.GroupBox();
            this.radIntroDate = new System.Windows.Forms.RadioButton();
            this.radFrozenDate = new System.Windows.Forms.RadioButton();
            this.gbApplyTo = new System.Windows.Forms.GroupBox();
            this.lblMandEntity = new System.Windows.Forms.Label();
            this.lblMandProject = new System.Windows.Forms.Label();
            this.cboProject = new System.Windows.Forms.ComboBox();
            this.lblApplyToEntity = new System.Windows.Forms.Label();
            this.radEntity = new System.Windows.Forms.RadioButton();
            this.cboEntity = new System.Windows.Forms.ComboBox();
            this.radProject = new System.Windows.Forms.RadioButton();
            this.lblApplyToProject = new System.Windows.Forms.Label();
            this.lblDataChanged = new System.Windows.Forms.Label();
            this.cmdOK = new System.Windows.Forms.Button();
            this.lblAlertName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblMandName = new System.Windows.Forms.Label();
            this.radEntityType = new System.Windows.Forms.RadioButton();
            this.lblMandEntityType = new System.Windows.Forms.Label();
            this.cboEntityType = new System.Windows.Forms.ComboBox();
            this.lblApplyToEntityType = new System.Windows.Forms.Label();
            this.gbDates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntervals)).BeginInit();
            this.gbDateField.SuspendLayout();
            this.gbApplyTo.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.White;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(626, 33);
            this.lblTitle.TabIndex = 202;
            this.lblTitle.Text = "Add New Alert";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancel.Location = new System.Drawing.Point(492, 398);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(122, 26);
            this.cmdCancel.TabIndex = 220;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // gbDates
            // 
            this.gbDates.Controls.Add(this.radRangeOn);
            this.gbDates.Controls.Add(this.nudIntervals);
            this.gbDates.Controls.Add(this.cboInterval);
            this.gbDates.Controls.Add(this.radDate);
            this.gbDates.Controls.Add(this.radRangeAfter);
            this.gbDates.Controls.Add(this.dtpDate);
            this.gbDates.Controls.Add(this.gbDateField);
            this.gbDates.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbDates.Location = new System.Drawing.Point(363, 92);
            this.gbDates.Name = "gbDates";
            this.gbDates.Size = new System.Drawing.Size(251, 228);
            this.gbDates.TabIndex = 80;
            this.gbDates.TabStop = false;
            this.gbDates.Text = "Show the alert:";
            // 
            // radRangeOn
            // 
            this.radRangeOn.AutoSize = true;
            this.radRangeOn.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radRangeOn.Location = new System.Drawing.Point(9, 77);
            this.radRangeOn.Name = "radRangeOn";
            this.radRangeOn.Size = new System.Drawing.Size(41, 17);
            this.radRangeOn.TabIndex = 171;
            this.radRangeOn.Text = "On";
            this.radRangeOn.UseVisualStyleBackColor = true;
            this.radRangeOn.CheckedChanged += new System.EventHandler(this.AlertDate_Changed);
            // 
            // nudIntervals
            // 
            this.nudIntervals.Enabled = false;
            this.nudIntervals.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudIntervals.Location = new System.Drawing.Point(28, 109);
            this.nudIntervals.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudIntervals.Name = "nudIntervals";
            this.nudIntervals.Size = new System.Drawing.Size(54, 22);
            this.nudIntervals.TabIndex = 150;
            this.nudIntervals.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudIntervals.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudIntervals.ValueChanged += new System.EventHandler(this.DataEdited);
            // 
            // cboInterval
            // 
            this.cboInterval.DisplayMember = "Name";
            this.cboInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInterval.Enabled = false;
            this.cboInterval.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboInterval.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboInterval.FormattingEnabled = true;
            this.cboInterval.Location = new System.Drawing.Point(88, 110);
            this.cboInterval.Name = "cboInterval";
            this.cboInterval.Size = new System.Drawing.Size(146, 21);
            this.cboInterval.TabIndex = 160;
            this.cboInterval.ValueMember = "ID";
            this.cboInterval.SelectedIndexChanged += new System.EventHandler(this.DataEdited);
            // 
            // radDate
            // 
            this.radDate.AutoSize = true;
            this.radDate.Checked = true;
            this.radDate.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radDate.Location = new System.Drawing.Point(9, 18);
            this.radDate.Name = "radDate";
            this.radDate.Size = new System.Drawing.Size(89, 17);
            this.radDate.TabIndex = 130;
            this.radDate.TabStop = true;
            this.radDate.Text = "On this date";
            this.radDate.UseVisualStyleBackColor = true;
            this.radDate.CheckedChanged += new System.EventHandler(this.AlertDate_Changed);
            // 
            // radRangeAfter
            // 
            this.radRangeAfter.AutoSize = true;
            this.radRangeAfter.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radRangeAfter.Location = new System.Drawing.Point(9, 113);
            this.radRangeAfter.Name = "radRangeAfter";
            this.radRangeAfter.Size = new System.Drawing.Size(14, 13);
            this.radRangeAfter.TabIndex = 150;
            this.radRangeAfter.UseVisualStyleBackColor = true;
            this.radRangeAfter.CheckedChanged += new System.EventHandler(this.AlertDate_Changed);
            // 
            // dtpDate
            // 
            this.dtpDate.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Location = new System.Drawing.Point(9, 41);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(120, 22);
            this.dtpDate.TabIndex = 140;
            this.dtpDate.ValueChanged += new System.EventHandler(this.DataEdited);
            // 
            // gbDateField
            // 
            this.gbDateField.BackColor = System.Drawing.Color.Transparent;
            this.gbDateField.Controls.Add(this.radIntroDate);
            this.gbDateField.Controls.Add(this.radFrozenDate);
            this.gbDateField.Enabled = false;
            this.gbDateField.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbDateField.Location = new System.Drawing.Point(28, 138);
            this.gbDateField.Name = "gbDateField";
            this.gbDateField.Size = new System.Drawing.Size(206, 75);
            this.gbDateField.TabIndex = 170;
            this.gbDateField.TabStop = false;
            this.gbDateField.Text = "the sample\'s";
            // 
            // radIntroDate
            // 
            this.radIntroDate.AutoSize = true;
            this.radIntroDate.Checked = true;
            this.radIntroDate.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radIntroDate.Location = new System.Drawing.Point(11, 21);
            this.radIntroDate.Name = "radIntroDate";
            this.radIntroDate.Size = new System.Drawing.Size(116, 17);
            this.radIntroDate.TabIndex = 180;
            this.radIntroDate.TabStop = true;
            this.radIntroDate.Text = "Introduction date";
            this.radIntroDate.UseVisualStyleBackColor = true;
            this.radIntroDate.CheckedChanged += new System.EventHandler(this.DataEdited);
            // 
            // radFrozenDate
            // 
            this.radFrozenDate.AutoSize = true;
            this.radFrozenDate.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radFrozenDate.Location = new System.Drawing.Point(11, 49);
            this.radFrozenDate.Name = "radFrozenDate";
            this.radFrozenDate.Size = new System.Drawing.Size(86, 17);
            this.radFrozenDate.TabIndex = 190;
            this.radFrozenDate.Text = "Frozen date";
            this.radFrozenDate.UseVisualStyleBackColor = true;
            this.radFrozenDate.CheckedChanged += new System.EventHandler(this.DataEdited);
            // 
            // gbApplyTo
            // 
            this.gbApplyTo.Controls.Add(this.lblMandEntityType);
            this.gbApplyTo.Controls.Add(this.cboEntityType);
            this.gbApplyTo.Controls.Add(this.lblApplyToEntityType);
            this.gbApplyTo.Controls.Add(this.radEntityType);
            this.gbApplyTo.Controls.Add(this.lblMandEntity);
            this.gbApplyTo.Controls.Add(this.lblMandProject);
            this.gbApplyTo.Controls.Add(this.cboProject);
            this.gbApplyTo.Controls.Add(this.lblApplyToEntity);
            this.gbApplyTo.Controls.Add(this.radEntity);
            this.gbApplyTo.Controls.Add(this.cboEntity);
            this.gbApplyTo.Controls.Add(this.radProject);
            this.gbApplyTo.Controls.Add(this.lblApplyToProject);
            this.gbApplyTo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbApplyTo.Location = new System.Drawing.Point(12, 92);
            this.gbApplyTo.Name = "gbApplyTo";
            this.gbApplyTo.Size = new System.Drawing.Size(335, 272);
            this.gbApplyTo.TabIndex = 5;
            this.gbApplyTo.TabStop = false;
            this.gbApplyTo.Text = "Apply the alert to:";
            // 
            // lblMandEntity
            // 
            this.lblMandEntity.AutoSize = true;
            this.lblMandEntity.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblMandEntity.ForeColor = System.Drawing.Color.Red;
            this.lblMandEntity.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMandEntity.Location = new System.Drawing.Point(312, 229);
            this.lblMandEntity.Name = "lblMandEntity";
            this.lblMandEntity.Size = new System.Drawing.Size(17, 21);
            this.lblMandEntity.TabIndex = 212;
            this.lblMandEntity.Text = "*";
            this.lblMandEntity.Visible = false;
            // 
            // lblMandProject
            // 
            this.lblMandProject.AutoSize = true;
            this.lblMandProject.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblMandProject.ForeColor = System.Drawing.Color.Red;
            this.lblMandProject.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMandProject.Location = new System.Drawing.Point(312, 120);
            this.lblMandProject.Name = "lblMandProject";
            this.lblMandProject.Size = new System.Drawing.Size(17, 21);
            this.lblMandProject.TabIndex = 210;
            this.lblMandProject.Text = "*";
            this.lblMandProject.Visible = false;
            // 
            // cboProject
            // 
            this.cboProject.DisplayMember = "Name";
            this.cboProject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProject.Enabled = false;
            this.cboProject.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboProject.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboProject.FormattingEnabled = true;
            this.cboProject.Location = new System.Drawing.Point(15, 123);
            this.cboProject.Name = "cboProject";
            this.cboProject.Size = new System.Drawing.Size(291, 21);
            this.cboProject.TabIndex = 50;
            this.cboProject.ValueMember = "ID";
            this.cboProject.SelectedIndexChanged += new System.EventHandler(this.cboProject_SelectedIndexChanged);
            // 
            // lblApplyToEntity
            // 
            this.lblApplyToEntity.AutoSize = true;
            this.lblApplyToEntity.Enabled = false;
            this.lblApplyToEntity.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblApplyToEntity.Location = new System.Drawing.Point(12, 216);
            this.lblApplyToEntity.Name = "lblApplyToEntity";
            this.lblApplyToEntity.Size = new System.Drawing.Size(67, 13);
            this.lblApplyToEntity.TabIndex = 23;
            this.lblApplyToEntity.Text = "Entity name";
            // 
            // radEntity
            // 
            this.radEntity.AutoSize = true;
            this.radEntity.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radEntity.Location = new System.Drawing.Point(15, 69);
            this.radEntity.Name = "radEntity";
            this.radEntity.Size = new System.Drawing.Size(258, 17);
            this.radEntity.TabIndex = 30;
            this.radEntity.Text = "All samples in a project, entity type and entity";
            this.radEntity.UseVisualStyleBackColor = true;
            this.radEntity.CheckedChanged += new System.EventHandler(this.ApplyTo_CheckedChanged);
            // 
            // cboEntity
            // 
            this.cboEntity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEntity.Enabled = false;
            this.cboEntity.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboEntity.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEntity.FormattingEnabled = true;
            this.cboEntity.Location = new System.Drawing.Point(15, 232);
            this.cboEntity.Name = "cboEntity";
            this.cboEntity.Size = new System.Drawing.Size(291, 21);
            this.cboEntity.TabIndex = 60;
            this.cboEntity.SelectedIndexChanged += new System.EventHandler(this.cboEntity_SelectedIndexChanged);
            // 
            // radProject
            // 
            this.radProject.AutoSize = true;
            this.radProject.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radProject.Location = new System.Drawing.Point(15, 21);
            this.radProject.Name = "radProject";
            this.radProject.Size = new System.Drawing.Size(143, 17);
            this.radProject.TabIndex = 20;
            this.radProject.Text = "All samples in a project";
            this.radProject.UseVisualStyleBackColor = true;
            this.radProject.CheckedChanged += new System.EventHandler(this.ApplyTo_CheckedChanged);
            // 
            // lblApplyToProject
            // 
            this.lblApplyToProject.AutoSize = true;
            this.lblApplyToProject.Enabled = false;
            this.lblApplyToProject.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblApplyToProject.Location = new System.Drawing.Point(12, 105);
            this.lblApplyToProject.Name = "lblApplyToProject";
            this.lblApplyToProject.Size = new System.Drawing.Size(42, 13);
            this.lblApplyToProject.TabIndex = 21;
            this.lblApplyToProject.Text = "Project";
            // 
            // lblDataChanged
            // 
            this.lblDataChanged.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDataChanged.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDataChanged.ForeColor = System.Drawing.Color.Red;
            this.lblDataChanged.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDataChanged.Location = new System.Drawing.Point(12, 373);
            this.lblDataChanged.Name = "lblDataChanged";
            this.lblDataChanged.Size = new System.Drawing.Size(602, 22);
            this.lblDataChanged.TabIndex = 208;
            this.lblDataChanged.Text = "Data has changed, click Save to save the changes.";
            this.lblDataChanged.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDataChanged.Visible = false;
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOK.Enabled = false;
            this.cmdOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdOK.Location = new System.Drawing.Point(364, 398);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(122, 26);
            this.cmdOK.TabIndex = 210;
            this.cmdOK.Text = "Save";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // lblAlertName
            // 
            this.lblAlertName.AutoSize = true;
            this.lblAlertName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlertName.Location = new System.Drawing.Point(9, 43);
            this.lblAlertName.Name = "lblAlertName";
            this.lblAlertName.Size = new System.Drawing.Size(62, 13);
            this.lblAlertName.TabIndex = 24;
            this.lblAlertName.Text = "Alert name";
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Location = new System.Drawing.Point(12, 59);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(322, 22);
            this.txtName.TabIndex = 10;
            this.txtName.TextChanged += new System.EventHandler(this.DataEdited);
            // 
            // lblMandName
            // 
            this.lblMandName.AutoSize = true;
            this.lblMandName.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblMandName.ForeColor = System.Drawing.Color.Red;
            this.lblMandName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMandName.Location = new System.Drawing.Point(340, 56);
            this.lblMandName.Name = "lblMandName";
            this.lblMandName.Size = new System.Drawing.Size(17, 21);
            this.lblMandName.TabIndex = 209;
            this.lblMandName.Text = "*";
            // 
            // radEntityType
            // 
            this.radEntityType.AutoSize = true;
            this.radEntityType.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radEntityType.Location = new System.Drawing.Point(15, 45);
            this.radEntityType.Name = "radEntityType";
            this.radEntityType.Size = new System.Drawing.Size(223, 17);
            this.radEntityType.TabIndex = 25;
            this.radEntityType.Text = "All samples in a project and entity type";
            this.radEntityType.UseVisualStyleBackColor = true;
            this.radEntityType.CheckedChanged += new System.EventHandler(this.ApplyTo_CheckedChanged);
            // 
            // lblMandEntityType
            // 
            this.lblMandEntityType.AutoSize = true;
            this.lblMandEntityType.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblMandEntityType.ForeColor = System.Drawing.Color.Red;
            this.lblMandEntityType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMandEntityType.Location = new System.Drawing.Point(312, 174);
            this.lblMandEntityType.Name = "lblMandEntityType";
            this.lblMandEntityType.Size = new System.Drawing.Size(17, 21);
            this.lblMandEntityType.TabIndex = 216;
            this.lblMandEntityType.Text = "*";
            this.lblMandEntityType.Visible = false;
            // 
            // cboEntityType
            // 
            this.cboEntityType.DisplayMember = "Name";
            this.cboEntityType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEntityType.Enabled = false;
            this.cboEntityType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboEntityType.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEntityType.FormattingEnabled = true;
            this.cboEntityType.Location = new System.Drawing.Point(15, 177);
            this.cboEntityType.Name = "cboEntityType";
            this.cboEntityType.Size = new System.Drawing.Size(291, 21);
            this.cboEntityType.TabIndex = 55;
            this.cboEntityType.ValueMember = "ID";
            this.cboEntityType.SelectedIndexChanged += new System.EventHandler(this.cboEntityType_SelectedIndexChanged);
            // 
            // lblApplyToEntityType
            // 
            this.lblApplyToEntityType.AutoSize = true;
            this.lblApplyToEntityType.Enabled = false;
            this.lblApplyToEntityType.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblApplyToEntityType.Location = new System.Drawing.Point(12, 159);
            this.lblApplyToEntityType.Name = "lblApplyToEntityType";
            this.lblApplyToEntityType.Size = new System.Drawing.Size(61, 13);
            this.lblApplyToEntityType.TabIndex = 214;
            this.lblApplyToEntityType.Text = "Entity type";
            // 
            // frmAlert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(626, 436);
            this.Controls.Add(this.lblMandName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblAlertName);
            this.Controls.Add(this.lblDataChanged);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.gbDates);
            this.Controls.Add(this.gbApplyTo);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.lblTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmAlert";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmAlert";
            this.Load += new System.EventHandler(this.frmAlert_Load);
            this.gbDates.ResumeLayout(false);
            this.gbDates.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntervals)).EndInit();
            this.gbDateField.ResumeLayout(false);
            this.gbDateField.PerformLayout();
            this.gbApplyTo.ResumeLayout(false);
            this.gbApplyTo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        internal System.Windows.Forms.Button cmdCancel;
        internal System.Windows.Forms.GroupBox gbDates;
        internal System.Windows.Forms.RadioButton radDate;
        internal System.Windows.Forms.RadioButton radRangeAfter;
        internal System.Windows.Forms.DateTimePicker dtpDate;
        internal System.Windows.Forms.GroupBox gbDateField;
        internal System.Windows.Forms.RadioButton radIntroDate;
        internal System.Windows.Forms.RadioButton radFrozenDate;
        internal System.Windows.Forms.GroupBox gbApplyTo;
        internal System.Windows.Forms.ComboBox cboProject;
        internal System.Windows.Forms.Label lblApplyToEntity;
        internal System.Windows.Forms.RadioButton radEntity;
        internal System.Windows.Forms.ComboBox cboEntity;
        internal System.Windows.Forms.RadioButton radProject;
        internal System.Windows.Forms.Label lblApplyToProject;
        private System.Windows.Forms.Label lblDataChanged;
        internal System.Windows.Forms.Button cmdOK;
        internal System.Windows.Forms.ComboBox cboInterval;
        internal System.Windows.Forms.Label lblAlertName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblMandEntity;
        private System.Windows.Forms.Label lblMandProject;
        private System.Windows.Forms.Label lblMandName;
        private System.Windows.Forms.NumericUpDown nudIntervals;
        internal System.Windows.Forms.RadioButton radRangeOn;
        internal System.Windows.Forms.RadioButton radEntityType;
        private System.Windows.Forms.Label lblMandEntityType;
        internal System.Windows.Forms.ComboBox cboEntityType;
        internal System.Windows.Forms.Label lblApplyToEntityType;
    }
}
