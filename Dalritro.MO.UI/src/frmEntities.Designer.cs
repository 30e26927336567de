namespace Dalritro.MO.UI
{
    partial class frmEntities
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblDataChanged = new System.Windows.Forms.Label();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.lblColorWorm = new System.Windows.Forms.Label();
            this.lblWorm = new System.Windows.Forms.Label();
            this.lblColorVector = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblColorPlasmid = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblColorPCR = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblColorDNA = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblColorBacteria = new System.Windows.Forms.Label();
            this.lblBacteria = new System.Windows.Forms.Label();
            this.lblColorGS = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblColorOligo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblEntity = new System.Windows.Forms.Label();
            this.lblLabel = new System.Windows.Forms.Label();
            this.lblColour = new System.Windows.Forms.Label();
            this.cboLabel_Oligo = new System.Windows.Forms.ComboBox();
            this.cboLabel_Vector = new System.Windows.Forms.ComboBox();
            this.cboLabel_Plasmid = new System.Windows.Forms.ComboBox();
            this.cboLabel_PCR = new System.Windows.Forms.ComboBox();
            this.cboLabel_DNA = new System.Windows.Forms.ComboBox();
            this.cboLabel_Bacteria = new System.Windows.Forms.ComboBox();
            this.cboLabel_GS = new System.Windows.Forms.ComboBox();
            this.cboLabel_Worm = new System.Windows.Forms.ComboBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblColorString_Oligo = new System.Windows.Forms.Label();
            this.lblColorString_Vector = new System.Windows.Forms.Label();
            this.lblColorString_Plasmid = new System.Windows.Forms.Label();
            this.lblColorString_PCR = new System.Windows.Forms.Label();
            this.lblColorString_DNA = new System.Windows.Forms.Label();
            this.lblColorString_Bacteria = new System.Windows.Forms.Label();
            this.lblColorString_GS = new System.Windows.Forms.Label();
            this.lblColorString_Worm = new System.Windows.Forms.Label();
            this.lblImportProfile = new System.Windows.Forms.Label();
            this.lblProfile_OLI = new System.Windows.Forms.LinkLabel();
            this.lblProfile_VEC = new System.Windows.Forms.LinkLabel();
            this.lblProfile_PLM = new System.Windows.Forms.LinkLabel();
            this.lblProfile_PCR = new System.Windows.Forms.LinkLabel();
            this.lblProfile_DNA = new System.Windows.Forms.LinkLabel();
            this.lblProfile_ECO = new System.Windows.Forms.LinkLabel();
            this.lblProfile_GST = new System.Windows.Forms.LinkLabel();
            this.lblProfile_CEL = new System.Windows.Forms.LinkLabel();
            this.label17 = new System.Windows.Forms.Label();
            this.cboConcUnit_Oligo = new System.Windows.Forms.ComboBox();
            this.cboConcUnit_Vector = new System.Windows.Forms.ComboBox();
            this.cboConcUnit_Plasmid = new System.Windows.Forms.ComboBox();
            this.cboConcUnit_PCR = new System.Windows.Forms.ComboBox();
            this.cboConcUnit_DNA = new System.Windows.Forms.ComboBox();
            this.cboConcUnit_Bacteria = new System.Windows.Forms.ComboBox();
            this.cboConcUnit_GS = new System.Windows.Forms.ComboBox();
            this.cboConcUnit_Worm = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblDataChanged
            // 
            this.lblDataChanged.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lblDataChanged.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDataChanged.ForeColor = System.Drawing.Color.Red;
            this.lblDataChanged.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDataChanged.Location = new System.Drawing.Point(11, 492);
            this.lblDataChanged.Name = "lblDataChanged";
            this.lblDataChanged.Size = new System.Drawing.Size(797, 22);
            this.lblDataChanged.TabIndex = 221;
            this.lblDataChanged.Text = "Data has changed, click Save to save the changes.";
            this.lblDataChanged.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDataChanged.Visible = false;
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmdOK.Enabled = false;
            this.cmdOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdOK.Location = new System.Drawing.Point(558, 517);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(122, 26);
            this.cmdOK.TabIndex = 1000;
            this.cmdOK.Text = "Save";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancel.Location = new System.Drawing.Point(686, 517);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(122, 26);
            this.cmdCancel.TabIndex = 1100;
            this.cmdCancel.Text = "Close";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // lblColorWorm
            // 
            this.lblColorWorm.BackColor = System.Drawing.Color.SkyBlue;
            this.lblColorWorm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblColorWorm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblColorWorm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblColorWorm.Location = new System.Drawing.Point(258, 390);
            this.lblColorWorm.Name = "lblColorWorm";
            this.lblColorWorm.Size = new System.Drawing.Size(30, 30);
            this.lblColorWorm.TabIndex = 810;
            this.lblColorWorm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.lblColorWorm, "Click to select display colour");
            this.lblColorWorm.Click += new System.EventHandler(this.DisplayColor_Click);
            // 
            // lblWorm
            // 
            this.lblWorm.AutoSize = true;
            this.lblWorm.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWorm.Location = new System.Drawing.Point(18, 399);
            this.lblWorm.Name = "lblWorm";
            this.lblWorm.Size = new System.Drawing.Size(38, 13);
            this.lblWorm.TabIndex = 238;
            this.lblWorm.Text = "Worm";
            // 
            // lblColorVector
            // 
            this.lblColorVector.BackColor = System.Drawing.Color.Chocolate;
            this.lblColorVector.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblColorVector.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblColorVector.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblColorVector.Location = new System.Drawing.Point(258, 129);
            this.lblColorVector.Name = "lblColorVector";
            this.lblColorVector.Size = new System.Drawing.Size(30, 30);
            this.lblColorVector.TabIndex = 210;
            this.lblColorVector.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.lblColorVector, "Click to select display colour");
            this.lblColorVector.Click += new System.EventHandler(this.DisplayColor_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(18, 138);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(39, 13);
            this.label14.TabIndex = 236;
            this.label14.Text = "Vector";
            // 
            // lblColorPlasmid
            // 
            this.lblColorPlasmid.BackColor = System.Drawing.Color.Gold;
            this.lblColorPlasmid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblColorPlasmid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblColorPlasmid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblColorPlasmid.Location = new System.Drawing.Point(258, 182);
            this.lblColorPlasmid.Name = "lblColorPlasmid";
            this.lblColorPlasmid.Size = new System.Drawing.Size(30, 30);
            this.lblColorPlasmid.TabIndex = 310;
            this.lblColorPlasmid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.lblColorPlasmid, "Click to select display colour");
            this.lblColorPlasmid.Click += new System.EventHandler(this.DisplayColor_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(18, 191);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(46, 13);
            this.label12.TabIndex = 234;
            this.label12.Text = "Plasmid";
            // 
            // lblColorPCR
            // 
            this.lblColorPCR.BackColor = System.Drawing.Color.ForestGreen;
            this.lblColorPCR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblColorPCR.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblColorPCR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblColorPCR.Location = new System.Drawing.Point(258, 234);
            this.lblColorPCR.Name = "lblColorPCR";
            this.lblColorPCR.Size = new System.Drawing.Size(30, 30);
            this.lblColorPCR.TabIndex = 410;
            this.lblColorPCR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.lblColorPCR, "Click to select display colour");
            this.lblColorPCR.Click += new System.EventHandler(this.DisplayColor_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(18, 243);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 13);
            this.label10.TabIndex = 232;
            this.label10.Text = "PCR Product";
            // 
            // lblColorDNA
            // 
            this.lblColorDNA.BackColor = System.Drawing.Color.Lime;
            this.lblColorDNA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblColorDNA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblColorDNA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblColorDNA.Location = new System.Drawing.Point(258, 286);
            this.lblColorDNA.Name = "lblColorDNA";
            this.lblColorDNA.Size = new System.Drawing.Size(30, 30);
            this.lblColorDNA.TabIndex = 510;
            this.lblColorDNA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.lblColorDNA, "Click to select display colour");
            this.lblColorDNA.Click += new System.EventHandler(this.DisplayColor_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(18, 295);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(30, 13);
            this.label8.TabIndex = 230;
            this.label8.Text = "DNA";
            // 
            // lblColorBacteria
            // 
            this.lblColorBacteria.BackColor = System.Drawing.Color.DarkTurquoise;
            this.lblColorBacteria.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblColorBacteria.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblColorBacteria.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblColorBacteria.Location = new System.Drawing.Point(258, 339);
            this.lblColorBacteria.Name = "lblColorBacteria";
            this.lblColorBacteria.Size = new System.Drawing.Size(30, 30);
            this.lblColorBacteria.TabIndex = 610;
            this.lblColorBacteria.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.lblColorBacteria, "Click to select display colour");
            this.lblColorBacteria.Click += new System.EventHandler(this.DisplayColor_Click);
            // 
            // lblBacteria
            // 
            this.lblBacteria.AutoSize = true;
            this.lblBacteria.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBacteria.Location = new System.Drawing.Point(18, 348);
            this.lblBacteria.Name = "lblBacteria";
            this.lblBacteria.Size = new System.Drawing.Size(48, 13);
            this.lblBacteria.TabIndex = 228;
            this.lblBacteria.Text = "Bacteria";
            // 
            // lblColorGS
            // 
            this.lblColorGS.BackColor = System.Drawing.Color.DarkKhaki;
            this.lblColorGS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblColorGS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblColorGS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblColorGS.Location = new System.Drawing.Point(258, 443);
            this.lblColorGS.Name = "lblColorGS";
            this.lblColorGS.Size = new System.Drawing.Size(30, 30);
            this.lblColorGS.TabIndex = 710;
            this.lblColorGS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.lblColorGS, "Click to select display colour");
            this.lblColorGS.Click += new System.EventHandler(this.DisplayColor_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(18, 452);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 13);
            this.label4.TabIndex = 226;
            this.label4.Text = "Glycerol stock";
            // 
            // lblColorOligo
            // 
            this.lblColorOligo.BackColor = System.Drawing.Color.Silver;
            this.lblColorOligo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblColorOligo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblColorOligo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblColorOligo.Location = new System.Drawing.Point(258, 81);
            this.lblColorOligo.Name = "lblColorOligo";
            this.lblColorOligo.Size = new System.Drawing.Size(30, 30);
            this.lblColorOligo.TabIndex = 120;
            this.lblColorOligo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.lblColorOligo, "Click to select display colour");
            this.lblColorOligo.Click += new System.EventHandler(this.DisplayColor_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(18, 90);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 13);
            this.label1.TabIndex = 224;
            this.label1.Text = "Oligo";
            // 
            // lblEntity
            // 
            this.lblEntity.AutoSize = true;
            this.lblEntity.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEntity.Location = new System.Drawing.Point(18, 50);
            this.lblEntity.Name = "lblEntity";
            this.lblEntity.Size = new System.Drawing.Size(65, 13);
            this.lblEntity.TabIndex = 240;
            this.lblEntity.Text = "Entity Type";
            // 
            // lblLabel
            // 
            this.lblLabel.AutoSize = true;
            this.lblLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLabel.Location = new System.Drawing.Point(508, 50);
            this.lblLabel.Name = "lblLabel";
            this.lblLabel.Size = new System.Drawing.Size(73, 13);
            this.lblLabel.TabIndex = 241;
            this.lblLabel.Text = "Sample label";
            // 
            // lblColour
            // 
            this.lblColour.AutoSize = true;
            this.lblColour.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColour.Location = new System.Drawing.Point(255, 50);
            this.lblColour.Name = "lblColour";
            this.lblColour.Size = new System.Drawing.Size(81, 13);
            this.lblColour.TabIndex = 242;
            this.lblColour.Text = "Display colour";
            // 
            // cboLabel_Oligo
            // 
            this.cboLabel_Oligo.DisplayMember = "Name";
            this.cboLabel_Oligo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLabel_Oligo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboLabel_Oligo.FormattingEnabled = true;
            this.cboLabel_Oligo.Location = new System.Drawing.Point(511, 87);
            this.cboLabel_Oligo.Name = "cboLabel_Oligo";
            this.cboLabel_Oligo.Size = new System.Drawing.Size(187, 21);
            this.cboLabel_Oligo.TabIndex = 130;
            this.cboLabel_Oligo.ValueMember = "ID";
            this.cboLabel_Oligo.SelectedIndexChanged += new System.EventHandler(this.LabelCombo_SelectedIndexChanged);
            // 
            // cboLabel_Vector
            // 
            this.cboLabel_Vector.DisplayMember = "Name";
            this.cboLabel_Vector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLabel_Vector.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboLabel_Vector.FormattingEnabled = true;
            this.cboLabel_Vector.Location = new System.Drawing.Point(511, 135);
            this.cboLabel_Vector.Name = "cboLabel_Vector";
            this.cboLabel_Vector.Size = new System.Drawing.Size(187, 21);
            this.cboLabel_Vector.TabIndex = 220;
            this.cboLabel_Vector.ValueMember = "ID";
            this.cboLabel_Vector.SelectedIndexChanged += new System.EventHandler(this.LabelCombo_SelectedIndexChanged);
            // 
            // cboLabel_Plasmid
            // 
            this.cboLabel_Plasmid.DisplayMember = "Name";
            this.cboLabel_Plasmid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLabel_Plasmid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboLabel_Plasmid.FormattingEnabled = true;
            this.cboLabel_Plasmid.Location = new System.Drawing.Point(511, 188);
            this.cboLabel_Plasmid.Name = "cboLabel_Plasmid";
            this.cboLabel_Plasmid.Size = new System.Drawing.Size(187, 21);
            this.cboLabel_Plasmid.TabIndex = 320;
            this.cboLabel_Plasmid.ValueMember = "ID";
            this.cboLabel_Plasmid.SelectedIndexChanged += new System.EventHandler(this.LabelCombo_SelectedIndexChanged);
            // 
            // cboLabel_PCR
            // 
            this.cboLabel_PCR.DisplayMember = "Name";
            this.cboLabel_PCR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLabel_PCR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboLabel_PCR.FormattingEnabled = true;
            this.cboLabel_PCR.Location = new System.Drawing.Point(511, 240);
            this.cboLabel_PCR.Name = "cboLabel_PCR";
            this.cboLabel_PCR.Size = new System.Drawing.Size(187, 21);
            this.cboLabel_PCR.TabIndex = 420;
            this.cboLabel_PCR.ValueMember = "ID";
            this.cboLabel_PCR.SelectedIndexChanged += new System.EventHandler(this.LabelCombo_SelectedIndexChanged);
            // 
            // cboLabel_DNA
            // 
            this.cboLabel_DNA.DisplayMember = "Name";
            this.cboLabel_DNA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLabel_DNA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboLabel_DNA.FormattingEnabled = true;
            this.cboLabel_DNA.Location = new System.Drawing.Point(511, 292);
            this.cboLabel_DNA.Name = "cboLabel_DNA";
            this.cboLabel_DNA.Size = new System.Drawing.Size(187, 21);
            this.cboLabel_DNA.TabIndex = 520;
            this.cboLabel_DNA.ValueMember = "ID";
            this.cboLabel_DNA.SelectedIndexChanged += new System.EventHandler(this.LabelCombo_SelectedIndexChanged);
            // 
            // cboLabel_Bacteria
            // 
            this.cboLabel_Bacteria.DisplayMember = "Name";
            this.cboLabel_Bacteria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLabel_Bacteria.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboLabel_Bacteria.FormattingEnabled = true;
            this.cboLabel_Bacteria.Location = new System.Drawing.Point(511, 345);
            this.cboLabel_Bacteria.Name = "cboLabel_Bacteria";
            this.cboLabel_Bacteria.Size = new System.Drawing.Size(187, 21);
            this.cboLabel_Bacteria.TabIndex = 620;
            this.cboLabel_Bacteria.ValueMember = "ID";
            this.cboLabel_Bacteria.SelectedIndexChanged += new System.EventHandler(this.LabelCombo_SelectedIndexChanged);
            // 
            // cboLabel_GS
            // 
            this.cboLabel_GS.DisplayMember = "Name";
            this.cboLabel_GS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLabel_GS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboLabel_GS.FormattingEnabled = true;
            this.cboLabel_GS.Location = new System.Drawing.Point(511, 449);
            this.cboLabel_GS.Name = "cboLabel_GS";
            this.cboLabel_GS.Size = new System.Drawing.Size(187, 21);
            this.cboLabel_GS.TabIndex = 720;
            this.cboLabel_GS.ValueMember = "ID";
            this.cboLabel_GS.SelectedIndexChanged += new System.EventHandler(this.LabelCombo_SelectedIndexChanged);
            // 
            // cboLabel_Worm
            // 
            this.cboLabel_Worm.DisplayMember = "Name";
            this.cboLabel_Worm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLabel_Worm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboLabel_Worm.FormattingEnabled = true;
            this.cboLabel_Worm.Location = new System.Drawing.Point(511, 396);
            this.cboLabel_Worm.Name = "cboLabel_Worm";
            this.cboLabel_Worm.Size = new System.Drawing.Size(187, 21);
            this.cboLabel_Worm.TabIndex = 820;
            this.cboLabel_Worm.ValueMember = "ID";
            this.cboLabel_Worm.SelectedIndexChanged += new System.EventHandler(this.LabelCombo_SelectedIndexChanged);
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.White;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(820, 33);
            this.lblTitle.TabIndex = 251;
            this.lblTitle.Text = "Entity Types";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblColorString_Oligo
            // 
            this.lblColorString_Oligo.AutoSize = true;
            this.lblColorString_Oligo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColorString_Oligo.Location = new System.Drawing.Point(294, 90);
            this.lblColorString_Oligo.Name = "lblColorString_Oligo";
            this.lblColorString_Oligo.Size = new System.Drawing.Size(74, 13);
            this.lblColorString_Oligo.TabIndex = 252;
            this.lblColorString_Oligo.Text = "(Color string)";
            // 
            // lblColorString_Vector
            // 
            this.lblColorString_Vector.AutoSize = true;
            this.lblColorString_Vector.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColorString_Vector.Location = new System.Drawing.Point(294, 138);
            this.lblColorString_Vector.Name = "lblColorString_Vector";
            this.lblColorString_Vector.Size = new System.Drawing.Size(74, 13);
            this.lblColorString_Vector.TabIndex = 253;
            this.lblColorString_Vector.Text = "(Color string)";
            // 
            // lblColorString_Plasmid
            // 
            this.lblColorString_Plasmid.AutoSize = true;
            this.lblColorString_Plasmid.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColorString_Plasmid.Location = new System.Drawing.Point(294, 191);
            this.lblColorString_Plasmid.Name = "lblColorString_Plasmid";
            this.lblColorString_Plasmid.Size = new System.Drawing.Size(74, 13);
            this.lblColorString_Plasmid.TabIndex = 254;
            this.lblColorString_Plasmid.Text = "(Color string)";
            // 
            // lblColorString_PCR
            // 
            this.lblColorString_PCR.AutoSize = true;
            this.lblColorString_PCR.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColorString_PCR.Location = new System.Drawing.Point(294, 243);
            this.lblColorString_PCR.Name = "lblColorString_PCR";
            this.lblColorString_PCR.Size = new System.Drawing.Size(74, 13);
            this.lblColorString_PCR.TabIndex = 255;
            this.lblColorString_PCR.Text = "(Color string)";
            // 
            // lblColorString_DNA
            // 
            this.lblColorString_DNA.AutoSize = true;
            this.lblColorString_DNA.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColorString_DNA.Location = new System.Drawing.Point(294, 295);
            this.lblColorString_DNA.Name = "lblColorString_DNA";
            this.lblColorString_DNA.Size = new System.Drawing.Size(74, 13);
            this.lblColorString_DNA.TabIndex = 256;
            this.lblColorString_DNA.Text = "(Color string)";
            // 
            // lblColorString_Bacteria
            // 
            this.lblColorString_Bacteria.AutoSize = true;
            this.lblColorString_Bacteria.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColorString_Bacteria.Location = new System.Drawing.Point(294, 348);
            this.lblColorString_Bacteria.Name = "lblColorString_Bacteria";
            this.lblColorString_Bacteria.Size = new System.Drawing.Size(74, 13);
            this.lblColorString_Bacteria.TabIndex = 257;
            this.lblColorString_Bacteria.Text = "(Color string)";
            // 
            // lblColorString_GS
            // 
            this.lblColorString_GS.AutoSize = true;
            this.lblColorString_GS.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColorString_GS.Location = new System.Drawing.Point(294, 452);
            this.lblColorString_GS.Name = "lblColorString_GS";
            this.lblColorString_GS.Size = new System.Drawing.Size(74, 13);
            this.lblColorString_GS.TabIndex = 258;
            this.lblColorString_GS.Text = "(Color string)";
            // 
            // lblColorString_Worm
            // 
            this.lblColorString_Worm.AutoSize = true;
            this.lblColorString_Worm.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColorString_Worm.Location = new System.Drawing.Point(294, 399);
            this.lblColorString_Worm.Name = "lblColorString_Worm";
            this.lblColorString_Worm.Size = new System.Drawing.Size(74, 13);
            this.lblColorString_Worm.TabIndex = 259;
            this.lblColorString_Worm.Text = "(Color string)";
            // 
            // lblImportProfile
            // 
            this.lblImportProfile.AutoSize = true;
            this.lblImportProfile.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImportProfile.Location = new System.Drawing.Point(724, 50);
            this.lblImportProfile.Name = "lblImportProfile";
            this.lblImportProfile.Size = new System.Drawing.Size(79, 13);
            this.lblImportProfile.TabIndex = 260;
            this.lblImportProfile.Text = "Import profile";
            // 
            // lblProfile_OLI
            // 
            this.lblProfile_OLI.AutoSize = true;
            this.lblProfile_OLI.Location = new System.Drawing.Point(750, 90);
            this.lblProfile_OLI.Name = "lblProfile_OLI";
            this.lblProfile_OLI.Size = new System.Drawing.Size(36, 13);
            this.lblProfile_OLI.TabIndex = 140;
            this.lblProfile_OLI.TabStop = true;
            this.lblProfile_OLI.Text = "Edit...";
            this.lblProfile_OLI.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Profile_LinkClicked);
            // 
            // lblProfile_VEC
            // 
            this.lblProfile_VEC.AutoSize = true;
            this.lblProfile_VEC.Location = new System.Drawing.Point(750, 138);
            this.lblProfile_VEC.Name = "lblProfile_VEC";
            this.lblProfile_VEC.Size = new System.Drawing.Size(36, 13);
            this.lblProfile_VEC.TabIndex = 230;
            this.lblProfile_VEC.TabStop = true;
            this.lblProfile_VEC.Text = "Edit...";
            this.lblProfile_VEC.Visible = false;
            this.lblProfile_VEC.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Profile_LinkClicked);
            // 
            // lblProfile_PLM
            // 
            this.lblProfile_PLM.AutoSize = true;
            this.lblProfile_PLM.Location = new System.Drawing.Point(750, 191);
            this.lblProfile_PLM.Name = "lblProfile_PLM";
            this.lblProfile_PLM.Size = new System.Drawing.Size(36, 13);
            this.lblProfile_PLM.TabIndex = 330;
            this.lblProfile_PLM.TabStop = true;
            this.lblProfile_PLM.Text = "Edit...";
            this.lblProfile_PLM.Visible = false;
            this.lblProfile_PLM.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Profile_LinkClicked);
            // 
            // lblProfile_PCR
            // 
            this.lblProfile_PCR.AutoSize = true;
            this.lblProfile_PCR.Location = new System.Drawing.Point(750, 243);
            this.lblProfile_PCR.Name = "lblProfile_PCR";
            this.lblProfile_PCR.Size = new System.Drawing.Size(36, 13);
            this.lblProfile_PCR.TabIndex = 430;
            this.lblProfile_PCR.TabStop = true;
            this.lblProfile_PCR.Text = "Edit...";
            this.lblProfile_PCR.Visible = false;
            this.lblProfile_PCR.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Profile_LinkClicked);
            // 
            // lblProfile_DNA
            // 
            this.lblProfile_DNA.AutoSize = true;
            this.lblProfile_DNA.Location = new System.Drawing.Point(750, 295);
            this.lblProfile_DNA.Name = "lblProfile_DNA";
            this.lblProfile_DNA.Size = new System.Drawing.Size(36, 13);
            this.lblProfile_DNA.TabIndex = 530;
            this.lblProfile_DNA.TabStop = true;
            this.lblProfile_DNA.Text = "Edit...";
            this.lblProfile_DNA.Visible = false;
            this.lblProfile_DNA.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Profile_LinkClicked);
            // 
            // lblProfile_ECO
            // 
            this.lblProfile_ECO.AutoSize = true;
            this.lblProfile_ECO.Location = new System.Drawing.Point(750, 348);
            this.lblProfile_ECO.Name = "lblProfile_ECO";
            this.lblProfile_ECO.Size = new System.Drawing.Size(36, 13);
            this.lblProfile_ECO.TabIndex = 630;
            this.lblProfile_ECO.TabStop = true;
            this.lblProfile_ECO.Text = "Edit...";
            this.lblProfile_ECO.Visible = false;
            this.lblProfile_ECO.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Profile_LinkClicked);
            // 
            // lblProfile_GST
            // 
            this.lblProfile_GST.AutoSize = true;
            this.lblProfile_GST.Location = new System.Drawing.Point(750, 401);
            this.lblProfile_GST.Name = "lblProfile_GST";
            this.lblProfile_GST.Size = new System.Drawing.Size(36, 13);
            this.lblProfile_GST.TabIndex = 730;
            this.lblProfile_GST.TabStop = true;
            this.lblProfile_GST.Text = "Edit...";
            this.lblProfile_GST.Visible = false;
            this.lblProfile_GST.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Profile_LinkClicked);
            // 
            // lblProfile_CEL
            // 
            this.lblProfile_CEL.AutoSize = true;
            this.lblProfile_CEL.Location = new System.Drawing.Point(750, 453);
            this.lblProfile_CEL.Name = "lblProfile_CEL";
            this.lblProfile_CEL.Size = new System.Drawing.Size(36, 13);
            this.lblProfile_CEL.TabIndex = 830;
            this.lblProfile_CEL.TabStop = true;
            this.lblProfile_CEL.Text = "Edit...";
            this.lblProfile_CEL.Visible = false;
            this.lblProfile_CEL.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Profile_LinkClicked);
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(132, 49);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(85, 28);
            this.label17.TabIndex = 280;
            this.label17.Text = "Concentration Unit";
            this.label17.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cboConcUnit_Oligo
            // 
            this.cboConcUnit_Oligo.DisplayMember = "Text";
            this.cboConcUnit_Oligo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConcUnit_Oligo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboConcUnit_Oligo.FormattingEnabled = true;
            this.cboConcUnit_Oligo.Location = new System.Drawing.Point(135, 87);
            this.cboConcUnit_Oligo.Name = "cboConcUnit_Oligo";
            this.cboConcUnit_Oligo.Size = new System.Drawing.Size(106, 21);
            this.cboConcUnit_Oligo.TabIndex = 110;
            this.cboConcUnit_Oligo.ValueMember = "Text";
            this.cboConcUnit_Oligo.SelectedIndexChanged += new System.EventHandler(this.ConcUnitCombo_SelectedIndexChanged);
            // 
            // cboConcUnit_Vector
            // 
            this.cboConcUnit_Vector.DisplayMember = "Text";
            this.cboConcUnit_Vector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConcUnit_Vector.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboConcUnit_Vector.FormattingEnabled = true;
            this.cboConcUnit_Vector.Location = new System.Drawing.Point(135, 135);
            this.cboConcUnit_Vector.Name = "cboConcUnit_Vector";
            this.cboConcUnit_Vector.Size = new System.Drawing.Size(106, 21);
            this.cboConcUnit_Vector.TabIndex = 200;
            this.cboConcUnit_Vector.ValueMember = "Text";
            this.cboConcUnit_Vector.SelectedIndexChanged += new System.EventHandler(this.ConcUnitCombo_SelectedIndexChanged);
            // 
            // cboConcUnit_Plasmid
            // 
            this.cboConcUnit_Plasmid.DisplayMember = "Text";
            this.cboConcUnit_Plasmid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConcUnit_Plasmid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboConcUnit_Plasmid.FormattingEnabled = true;
            this.cboConcUnit_Plasmid.Location = new System.Drawing.Point(135, 188);
            this.cboConcUnit_Plasmid.Name = "cboConcUnit_Plasmid";
            this.cboConcUnit_Plasmid.Size = new System.Drawing.Size(106, 21);
            this.cboConcUnit_Plasmid.TabIndex = 300;
            this.cboConcUnit_Plasmid.ValueMember = "Text";
            this.cboConcUnit_Plasmid.SelectedIndexChanged += new System.EventHandler(this.ConcUnitCombo_SelectedIndexChanged);
            // 
            // cboConcUnit_PCR
            // 
            this.cboConcUnit_PCR.DisplayMember = "Text";
            this.cboConcUnit_PCR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConcUnit_PCR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboConcUnit_PCR.FormattingEnabled = true;
            this.cboConcUnit_PCR.Location = new System.Drawing.Point(135, 240);
            this.cboConcUnit_PCR.Name = "cboConcUnit_PCR";
            this.cboConcUnit_PCR.Size = new System.Drawing.Size(106, 21);
            this.cboConcUnit_PCR.TabIndex = 400;
            this.cboConcUnit_PCR.ValueMember = "Text";
            this.cboConcUnit_PCR.SelectedIndexChanged += new System.EventHandler(this.ConcUnitCombo_SelectedIndexChanged);
            // 
            // cboConcUnit_DNA
            // 
            this.cboConcUnit_DNA.DisplayMember = "Text";
            this.cboConcUnit_DNA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConcUnit_DNA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboConcUnit_DNA.FormattingEnabled = true;
            this.cboConcUnit_DNA.Location = new System.Drawing.Point(135, 292);
            this.cboConcUnit_DNA.Name = "cboConcUnit_DNA";
            this.cboConcUnit_DNA.Size = new System.Drawing.Size(106, 21);
            this.cboConcUnit_DNA.TabIndex = 500;
            this.cboConcUnit_DNA.ValueMember = "Text";
            this.cboConcUnit_DNA.SelectedIndexChanged += new System.EventHandler(this.ConcUnitCombo_SelectedIndexChanged);
            // 
            // cboConcUnit_Bacteria
            // 
            this.cboConcUnit_Bacteria.DisplayMember = "Text";
            this.cboConcUnit_Bacteria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConcUnit_Bacteria.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboConcUnit_Bacteria.FormattingEnabled = true;
            this.cboConcUnit_Bacteria.Location = new System.Drawing.Point(135, 345);
            this.cboConcUnit_Bacteria.Name = "cboConcUnit_Bacteria";
            this.cboConcUnit_Bacteria.Size = new System.Drawing.Size(106, 21);
            this.cboConcUnit_Bacteria.TabIndex = 600;
            this.cboConcUnit_Bacteria.ValueMember = "Text";
            this.cboConcUnit_Bacteria.SelectedIndexChanged += new System.EventHandler(this.ConcUnitCombo_SelectedIndexChanged);
            // 
            // cboConcUnit_GS
            // 
            this.cboConcUnit_GS.DisplayMember = "Text";
            this.cboConcUnit_GS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConcUnit_GS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboConcUnit_GS.FormattingEnabled = true;
            this.cboConcUnit_GS.Location = new System.Drawing.Point(135, 449);
            this.cboConcUnit_GS.Name = "cboConcUnit_GS";
            this.cboConcUnit_GS.Size = new System.Drawing.Size(106, 21);
            this.cboConcUnit_GS.TabIndex = 700;
            this.cboConcUnit_GS.ValueMember = "Text";
            this.cboConcUnit_GS.SelectedIndexChanged += new System.EventHandler(this.ConcUnitCombo_SelectedIndexChanged);
            // 
            // cboConcUnit_Worm
            // 
            this.cboConcUnit_Worm.DisplayMember = "Text";
            this.cboConcUnit_Worm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConcUnit_Worm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboConcUnit_Worm.FormattingEnabled = true;
            this.cboConcUnit_Worm.Location = new System.Drawing.Point(135, 396);
            this.cboConcUnit_Worm.Name = "cboConcUnit_Worm";
            this.cboConcUnit_Worm.Size = new System.Drawing.Size(106, 21);
            this.cboConcUnit_Worm.TabIndex = 800;
            this.cboConcUnit_Worm.ValueMember = "Text";
            this.cboConcUnit_Worm.SelectedIndexChanged += new System.EventHandler(this.ConcUnitCombo_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(15, 485);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(789, 2);
            this.label15.TabIndex = 279;
            // 
            // frmEntities
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 555);
            this.Controls.Add(this.cboConcUnit_Worm);
            this.Controls.Add(this.cboConcUnit_GS);
            this.Controls.Add(this.cboConcUnit_Bacteria);
            this.Controls.Add(this.cboConcUnit_DNA);
            this.Controls.Add(this.cboConcUnit_PCR);
            this.Controls.Add(this.cboConcUnit_Plasmid);
            this.Controls.Add(this.cboConcUnit_Vector);
            this.Controls.Add(this.cboConcUnit_Oligo);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.lblProfile_CEL);
            this.Controls.Add(this.lblProfile_GST);
            this.Controls.Add(this.lblProfile_ECO);
            this.Controls.Add(this.lblProfile_DNA);
            this.Controls.Add(this.lblProfile_PCR);
            this.Controls.Add(this.lblProfile_PLM);
            this.Controls.Add(this.lblProfile_VEC);
            this.Controls.Add(this.lblProfile_OLI);
            this.Controls.Add(this.lblImportProfile);
            this.Controls.Add(this.lblColorString_Worm);
            this.Controls.Add(this.lblColorString_GS);
            this.Controls.Add(this.lblColorString_Bacteria);
            this.Controls.Add(this.lblColorString_DNA);
            this.Controls.Add(this.lblColorString_PCR);
            this.Controls.Add(this.lblColorString_Plasmid);
            this.Controls.Add(this.lblColorString_Vector);
            this.Controls.Add(this.lblColorString_Oligo);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.cboLabel_Worm);
            this.Controls.Add(this.cboLabel_GS);
            this.Controls.Add(this.cboLabel_Bacteria);
            this.Controls.Add(this.cboLabel_DNA);
            this.Controls.Add(this.cboLabel_PCR);
            this.Controls.Add(this.cboLabel_Plasmid);
            this.Controls.Add(this.cboLabel_Vector);
            this.Controls.Add(this.cboLabel_Oligo);
            this.Controls.Add(this.lblColour);
            this.Controls.Add(this.lblLabel);
            this.Controls.Add(this.lblEntity);
            this.Controls.Add(this.lblColorWorm);
            this.Controls.Add(this.lblWorm);
            this.Controls.Add(this.lblColorVector);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.lblColorPlasmid);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.lblColorPCR);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.lblColorDNA);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lblColorBacteria);
            this.Controls.Add(this.lblBacteria);
            this.Controls.Add(this.lblColorGS);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblColorOligo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblDataChanged);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmEntities";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmEntities";
            this.Load += new System.EventHandler(this.frmEntities_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblDataChanged;
        internal System.Windows.Forms.Button cmdOK;
        internal System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Label lblColorWorm;
        private System.Windows.Forms.Label lblWorm;
        private System.Windows.Forms.Label lblColorVector;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblColorPlasmid;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblColorPCR;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblColorDNA;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblColorBacteria;
        private System.Windows.Forms.Label lblBacteria;
        private System.Windows.Forms.Label lblColorGS;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblColorOligo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblEntity;
        private System.Windows.Forms.Label lblLabel;
        private System.Windows.Forms.Label lblColour;
        private System.Windows.Forms.ComboBox cboLabel_Oligo;
        private System.Windows.Forms.ComboBox cboLabel_Vector;
        private System.Windows.Forms.ComboBox cboLabel_Plasmid;
        private System.Windows.Forms.ComboBox cboLabel_PCR;
        private System.Windows.Forms.ComboBox cboLabel_DNA;
        private System.Windows.Forms.ComboBox cboLabel_Bacteria;
        private System.Windows.Forms.ComboBox cboLabel_GS;
        private System.Windows.Forms.ComboBox cboLabel_Worm;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblColorString_Oligo;
        private System.Windows.Forms.Label lblColorString_Vector;
        private System.Windows.Forms.Label lblColorString_Plasmid;
        private System.Windows.Forms.Label lblColorString_PCR;
        private System.Windows.Forms.Label lblColorString_DNA;
        private System.Windows.Forms.Label lblColorString_Bacteria;
        private System.Windows.Forms.Label lblColorString_GS;
        private System.Windows.Forms.Label lblColorString_Worm;
        private System.Windows.Forms.Label lblImportProfile;
        private System.Windows.Forms.LinkLabel lblProfile_OLI;
        private System.Windows.Forms.LinkLabel lblProfile_VEC;
        private System.Windows.Forms.LinkLabel lblProfile_PLM;
        private System.Windows.Forms.LinkLabel lblProfile_PCR;
        private System.Windows.Forms.LinkLabel lblProfile_DNA;
        private System.Windows.Forms.LinkLabel lblProfile_ECO;
        private System.Windows.Forms.LinkLabel lblProfile_GST;
        private System.Windows.Forms.LinkLabel lblProfile_CEL;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cboConcUnit_Oligo;
        private System.Windows.Forms.ComboBox cboConcUnit_Vector;
        private System.Windows.Forms.ComboBox cboConcUnit_Plasmid;
        private System.Windows.Forms.ComboBox cboConcUnit_PCR;
        private System.Windows.Forms.ComboBox cboConcUnit_DNA;
        private System.Windows.Forms.ComboBox cboConcUnit_Bacteria;
        private System.Windows.Forms.ComboBox cboConcUnit_GS;
        private System.Windows.Forms.ComboBox cboConcUnit_Worm;
        private System.Windows.Forms.Label label15;
    }
}
