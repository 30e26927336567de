namespace Dalritro.MO.UI
{
    partial class frmProjects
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
            this.tabProjects = new System.Windows.Forms.TabControl();
            this.tabProjectList = new System.Windows.Forms.TabPage();
            this.tsProjects = new System.Windows.Forms.ToolStrip();
            this.tsbAddNew = new System.Windows.Forms.ToolStripButton();
            this.tsbDuplicate = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.lstProjects = new System.Windows.Forms.ListBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblLeaderName = new System.Windows.Forms.Label();
            this.txtLeaderName = new System.Windows.Forms.TextBox();
            this.lblAddress1 = new System.Windows.Forms.Label();
            this.txtAddress1 = new System.Windows.Forms.TextBox();
            this.txtAddress2 = new System.Windows.Forms.TextBox();
            this.txtAddress3 = new System.Windows.Forms.TextBox();
            this.lblTown = new System.Windows.Forms.Label();
            this.txtTown = new System.Windows.Forms.TextBox();
            this.lblCounty = new System.Windows.Forms.Label();
            this.txtCounty = new System.Windows.Forms.TextBox();
            this.lblCountry = new System.Windows.Forms.Label();
            this.txtCountry = new System.Windows.Forms.TextBox();
            this.lblPostcode = new System.Windows.Forms.Label();
            this.txtPostcode = new System.Windows.Forms.TextBox();
            this.lblTelNo = new System.Windows.Forms.Label();
            this.txtTelNo = new System.Windows.Forms.TextBox();
            this.lblNotes = new System.Windows.Forms.Label();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.cmdSave = new System.Windows.Forms.Button();
            this.tabPermissions = new System.Windows.Forms.TabPage();
            this.lblUser = new System.Windows.Forms.Label();
            this.cboUser = new System.Windows.Forms.ComboBox();
            this.dgvPermissions = new System.Windows.Forms.DataGridView();
            this.colProject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllowAdd = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colAllowEdit = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colAllowMove = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colAllowDispose = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colReadOnly = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cmdSavePermissions = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.tabProjects.SuspendLayout();
            this.tabProjectList.SuspendLayout();
            this.tsProjects.SuspendLayout();
            this.tabPermissions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPermissions)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.White;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(760, 33);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Projects";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabProjects
            // 
            this.tabProjects.Controls.Add(this.tabProjectList);
            this.tabProjects.Controls.Add(this.tabPermissions);
            this.tabProjects.Location = new System.Drawing.Point(12, 40);
            this.tabProjects.Name = "tabProjects";
            this.tabProjects.Size = new System.Drawing.Size(736, 440);
            this.tabProjects.TabIndex = 1;
            // 
            // tabProjectList
            // 
            this.tabProjectList.Controls.Add(this.tsProjects);
            this.tabProjectList.Controls.Add(this.lstProjects);
            this.tabProjectList.Controls.Add(this.lblName);
            this.tabProjectList.Controls.Add(this.txtName);
            this.tabProjectList.Controls.Add(this.lblLeaderName);
            this.tabProjectList.Controls.Add(this.txtLeaderName);
            this.tabProjectList.Controls.Add(this.lblAddress1);
            this.tabProjectList.Controls.Add(this.txtAddress1);
            this.tabProjectList.Controls.Add(this.txtAddress2);
            this.tabProjectList.Controls.Add(this.txtAddress3);
            this.tabProjectList.Controls.Add(this.lblTown);
            this.tabProjectList.Controls.Add(this.txtTown);
            this.tabProjectList.Controls.Add(this.lblCounty);
            this.tabProjectList.Controls.Add(this.txtCounty);
            this.tabProjectList.Controls.Add(this.lblCountry);
            this.tabProjectList.Controls.Add(this.txtCountry);
            this.tabProjectList.Controls.Add(this.lblPostcode);
            this.tabProjectList.Controls.Add(this.txtPostcode);
            this.tabProjectList.Controls.Add(this.lblTelNo);
            this.tabProjectList.Controls.Add(this.txtTelNo);
            this.tabProjectList.Controls.Add(this.lblNotes);
            this.tabProjectList.Controls.Add(this.txtNotes);
            this.tabProjectList.Controls.Add(this.cmdSave);
            this.tabProjectList.Location = new System.Drawing.Point(4, 22);
            this.tabProjectList.Name = "tabProjectList";
            this.tabProjectList.Padding = new System.Windows.Forms.Padding(3);
            this.tabProjectList.Size = new System.Drawing.Size(728, 414);
            this.tabProjectList.TabIndex = 0;
            this.tabProjectList.Text = "Projects";
            this.tabProjectList.UseVisualStyleBackColor = true;
            // 
            // tsProjects
            // 
            this.tsProjects.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAddNew,
            this.tsbDuplicate,
            this.tsbDelete});
            this.tsProjects.AutoSize = false;
            this.tsProjects.Dock = System.Windows.Forms.DockStyle.None;
            this.tsProjects.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsProjects.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsProjects.Location = new System.Drawing.Point(6, 6);
            this.tsProjects.Name = "tsProjects";
            this.tsProjects.Size = new System.Drawing.Size(716, 25);
            this.tsProjects.TabIndex = 0;
            // 
            // tsbAddNew
            // 
            this.tsbAddNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbAddNew.Name = "tsbAddNew";
            this.tsbAddNew.Text = "Add New";
            this.tsbAddNew.ToolTipText = "Add a new project";
            this.tsbAddNew.Click += new System.EventHandler(this.tsbAddNew_Click);
            // 
            // tsbDuplicate
            // 
            this.tsbDuplicate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbDuplicate.Enabled = false;
            this.tsbDuplicate.Name = "tsbDuplicate";
            this.tsbDuplicate.Text = "Duplicate";
            this.tsbDuplicate.ToolTipText = "Duplicate the selected project with its users";
            this.tsbDuplicate.Click += new System.EventHandler(this.tsbDuplicate_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbDelete.Enabled = false;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Text = "Delete";
            this.tsbDelete.ToolTipText = "Delete the selected project";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // lstProjects
            // 
            this.lstProjects.BackColor = System.Drawing.Color.White;
            this.lstProjects.FormattingEnabled = true;
            this.lstProjects.IntegralHeight = false;
            this.lstProjects.Location = new System.Drawing.Point(6, 36);
            this.lstProjects.Name = "lstProjects";
            this.lstProjects.Size = new System.Drawing.Size(220, 370);
            this.lstProjects.TabIndex = 1;
            this.lstProjects.SelectedIndexChanged += new System.EventHandler(this.lstProjects_SelectedIndexChanged);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(240, 41);
            this.lblName.Name = "lblName";
            this.lblName.Text = "Name";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(340, 38);
            this.txtName.MaxLength = 255;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(370, 21);
            this.txtName.TextChanged += new System.EventHandler(this.Project_Changed);
            // 
            // lblLeaderName
            // 
            this.lblLeaderName.AutoSize = true;
            this.lblLeaderName.Location = new System.Drawing.Point(240, 67);
            this.lblLeaderName.Name = "lblLeaderName";
            this.lblLeaderName.Text = "Project leader";
            // 
            // txtLeaderName
            // 
            this.txtLeaderName.Location = new System.Drawing.Point(340, 64);
            this.txtLeaderName.MaxLength = 255;
            this.txtLeaderName.Name = "txtLeaderName";
            this.txtLeaderName.Size = new System.Drawing.Size(370, 21);
            this.txtLeaderName.TextChanged += new System.EventHandler(this.Project_Changed);
            // 
            // lblAddress1
            // 
            this.lblAddress1.AutoSize = true;
            this.lblAddress1.Location = new System.Drawing.Point(240, 93);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Text = "Address";
            // 
            // txtAddress1
            // 
            this.txtAddress1.Location = new System.Drawing.Point(340, 90);
            this.txtAddress1.MaxLength = 255;
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new System.Drawing.Size(370, 21);
            this.txtAddress1.TextChanged += new System.EventHandler(this.Project_Changed);
            // 
            // txtAddress2
            // 
            this.txtAddress2.Location = new System.Drawing.Point(340, 116);
            this.txtAddress2.MaxLength = 255;
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(370, 21);
            this.txtAddress2.TextChanged += new System.EventHandler(this.Project_Changed);
            // 
            // txtAddress3
            // 
            this.txtAddress3.Location = new System.Drawing.Point(340, 142);
            this.txtAddress3.MaxLength = 255;
            this.txtAddress3.Name = "txtAddress3";
            this.txtAddress3.Size = new System.Drawing.Size(370, 21);
            this.txtAddress3.TextChanged += new System.EventHandler(this.Project_Changed);
            // 
            // lblTown
            // 
            this.lblTown.AutoSize = true;
            this.lblTown.Location = new System.Drawing.Point(240, 171);
            this.lblTown.Name = "lblTown";
            this.lblTown.Text = "Town";
            // 
            // txtTown
            // 
            this.txtTown.Location = new System.Drawing.Point(340, 168);
            this.txtTown.MaxLength = 255;
            this.txtTown.Name = "txtTown";
            this.txtTown.Size = new System.Drawing.Size(370, 21);
            this.txtTown.TextChanged += new System.EventHandler(this.Project_Changed);
            // 
            // lblCounty
            // 
            this.lblCounty.AutoSize = true;
            this.lblCounty.Location = new System.Drawing.Point(240, 197);
            this.lblCounty.Name = "lblCounty";
            this.lblCounty.Text = "County";
            // 
            // txtCounty
            // 
            this.txtCounty.Location = new System.Drawing.Point(340, 194);
            this.txtCounty.MaxLength = 255;
            this.txtCounty.Name = "txtCounty";
            this.txtCounty.Size = new System.Drawing.Size(370, 21);
            this.txtCounty.TextChanged += new System.EventHandler(this.Project_Changed);
            // 
            // lblCountry
            // 
            this.lblCountry.AutoSize = true;
            this.lblCountry.Location = new System.Drawing.Point(240, 223);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Text = "Country";
            // 
            // txtCountry
            // 
            this.txtCountry.Location = new System.Drawing.Point(340, 220);
            this.txtCountry.MaxLength = 255;
            this.txtCountry.Name = "txtCountry";
            this.txtCountry.Size = new System.Drawing.Size(370, 21);
            this.txtCountry.TextChanged += new System.EventHandler(this.Project_Changed);
            // 
            // lblPostcode
            // 
            this.lblPostcode.AutoSize = true;
            this.lblPostcode.Location = new System.Drawing.Point(240, 249);
            this.lblPostcode.Name = "lblPostcode";
            this.lblPostcode.Text = "Postcode";
            // 
            // txtPostcode
            // 
            this.txtPostcode.Location = new System.Drawing.Point(340, 246);
            this.txtPostcode.MaxLength = 255;
            this.txtPostcode.Name = "txtPostcode";
            this.txtPostcode.Size = new System.Drawing.Size(370, 21);
            this.txtPostcode.TextChanged += new System.EventHandler(this.Project_Changed);
            // 
            // lblTelNo
            // 
            this.lblTelNo.AutoSize = true;
            this.lblTelNo.Location = new System.Drawing.Point(240, 275);
            this.lblTelNo.Name = "lblTelNo";
            this.lblTelNo.Text = "Telephone";
            // 
            // txtTelNo
            // 
            this.txtTelNo.Location = new System.Drawing.Point(340, 272);
            this.txtTelNo.MaxLength = 255;
            this.txtTelNo.Name = "txtTelNo";
            this.txtTelNo.Size = new System.Drawing.Size(370, 21);
            this.txtTelNo.TextChanged += new System.EventHandler(this.Project_Changed);
            // 
            // lblNotes
            // 
            this.lblNotes.AutoSize = true;
            this.lblNotes.Location = new System.Drawing.Point(240, 301);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Text = "Notes";
            // 
            // txtNotes
            // 
            this.txtNotes.Location = new System.Drawing.Point(340, 298);
            this.txtNotes.MaxLength = 4000;
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotes.Size = new System.Drawing.Size(370, 62);
            this.txtNotes.TextChanged += new System.EventHandler(this.Project_Changed);
            // 
            // cmdSave
            // 
            this.cmdSave.Enabled = false;
            this.cmdSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSave.Location = new System.Drawing.Point(588, 368);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(122, 26);
            this.cmdSave.Text = "Save";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // tabPermissions
            // 
            this.tabPermissions.Controls.Add(this.lblUser);
            this.tabPermissions.Controls.Add(this.cboUser);
            this.tabPermissions.Controls.Add(this.dgvPermissions);
            this.tabPermissions.Controls.Add(this.cmdSavePermissions);
            this.tabPermissions.Location = new System.Drawing.Point(4, 22);
            this.tabPermissions.Name = "tabPermissions";
            this.tabPermissions.Padding = new System.Windows.Forms.Padding(3);
            this.tabPermissions.Size = new System.Drawing.Size(728, 414);
            this.tabPermissions.TabIndex = 1;
            this.tabPermissions.Text = "User permissions";
            this.tabPermissions.UseVisualStyleBackColor = true;
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Location = new System.Drawing.Point(6, 12);
            this.lblUser.Name = "lblUser";
            this.lblUser.Text = "User";
            // 
            // cboUser
            // 
            this.cboUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboUser.Location = new System.Drawing.Point(60, 9);
            this.cboUser.Name = "cboUser";
            this.cboUser.Size = new System.Drawing.Size(250, 21);
            this.cboUser.TabIndex = 0;
            this.cboUser.SelectedIndexChanged += new System.EventHandler(this.cboUser_SelectedIndexChanged);
            // 
            // dgvPermissions
            // 
            this.dgvPermissions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colProject,
            this.colAllowAdd,
            this.colAllowEdit,
            this.colAllowMove,
            this.colAllowDispose,
            this.colReadOnly});
            this.dgvPermissions.AllowUserToAddRows = false;
            this.dgvPermissions.AllowUserToDeleteRows = false;
            this.dgvPermissions.AllowUserToResizeRows = false;
            this.dgvPermissions.BackgroundColor = System.Drawing.Color.White;
            this.dgvPermissions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPermissions.Location = new System.Drawing.Point(6, 38);
            this.dgvPermissions.Name = "dgvPermissions";
            this.dgvPermissions.RowHeadersVisible = false;
            this.dgvPermissions.Size = new System.Drawing.Size(716, 336);
            this.dgvPermissions.TabIndex = 1;
            // 
            // colProject
            // 
            this.colProject.HeaderText = "Project";
            this.colProject.Name = "colProject";
            this.colProject.ReadOnly = true;
            this.colProject.Width = 250;
            // 
            // colAllowAdd
            // 
            this.colAllowAdd.HeaderText = "Add";
            this.colAllowAdd.Name = "colAllowAdd";
            this.colAllowAdd.Width = 80;
            // 
            // colAllowEdit
            // 
            this.colAllowEdit.HeaderText = "Edit";
            this.colAllowEdit.Name = "colAllowEdit";
            this.colAllowEdit.Width = 80;
            // 
            // colAllowMove
            // 
            this.colAllowMove.HeaderText = "Move samples";
            this.colAllowMove.Name = "colAllowMove";
            this.colAllowMove.Width = 90;
            // 
            // colAllowDispose
            // 
            this.colAllowDispose.HeaderText = "Dispose";
            this.colAllowDispose.Name = "colAllowDispose";
            this.colAllowDispose.Width = 80;
            // 
            // colReadOnly
            // 
            this.colReadOnly.HeaderText = "Read only";
            this.colReadOnly.Name = "colReadOnly";
            this.colReadOnly.Width = 80;
            // 
            // cmdSavePermissions
            // 
            this.cmdSavePermissions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSavePermissions.Location = new System.Drawing.Point(588, 380);
            this.cmdSavePermissions.Name = "cmdSavePermissions";
            this.cmdSavePermissions.Size = new System.Drawing.Size(122, 26);
            this.cmdSavePermissions.Text = "Save permissions";
            this.cmdSavePermissions.UseVisualStyleBackColor = true;
            this.cmdSavePermissions.Click += new System.EventHandler(this.cmdSavePermissions_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClose.Location = new System.Drawing.Point(626, 488);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(122, 26);
            this.cmdClose.TabIndex = 2;
            this.cmdClose.Text = "Close";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // frmProjects
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(760, 526);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmProjects";
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.tabProjects);
            this.Controls.Add(this.cmdClose);
            this.Name = "frmProjects";
            this.Load += new System.EventHandler(this.frmProjects_Load);
            this.tabProjects.ResumeLayout(false);
            this.tabProjectList.ResumeLayout(false);
            this.tabProjectList.PerformLayout();
            this.tsProjects.ResumeLayout(false);
            this.tsProjects.PerformLayout();
            this.tabPermissions.ResumeLayout(false);
            this.tabPermissions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPermissions)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TabControl tabProjects;
        private System.Windows.Forms.TabPage tabProjectList;
        private System.Windows.Forms.ToolStrip tsProjects;
        private System.Windows.Forms.ToolStripButton tsbAddNew;
        private System.Windows.Forms.ToolStripButton tsbDuplicate;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ListBox lstProjects;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblLeaderName;
        private System.Windows.Forms.TextBox txtLeaderName;
        private System.Windows.Forms.Label lblAddress1;
        private System.Windows.Forms.TextBox txtAddress1;
        private System.Windows.Forms.TextBox txtAddress2;
        private System.Windows.Forms.TextBox txtAddress3;
        private System.Windows.Forms.Label lblTown;
        private System.Windows.Forms.TextBox txtTown;
        private System.Windows.Forms.Label lblCounty;
        private System.Windows.Forms.TextBox txtCounty;
        private System.Windows.Forms.Label lblCountry;
        private System.Windows.Forms.TextBox txtCountry;
        private System.Windows.Forms.Label lblPostcode;
        private System.Windows.Forms.TextBox txtPostcode;
        private System.Windows.Forms.Label lblTelNo;
        private System.Windows.Forms.TextBox txtTelNo;
        private System.Windows.Forms.Label lblNotes;
        private System.Windows.Forms.TextBox txtNotes;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.TabPage tabPermissions;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.ComboBox cboUser;
        private System.Windows.Forms.DataGridView dgvPermissions;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProject;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colAllowAdd;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colAllowEdit;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colAllowMove;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colAllowDispose;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colReadOnly;
        private System.Windows.Forms.Button cmdSavePermissions;
        private System.Windows.Forms.Button cmdClose;
    }
}
