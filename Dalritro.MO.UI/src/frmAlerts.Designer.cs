namespace Dalritro.MO.UI
{
    partial class frmAlerts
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
            this.tsAlerts = new System.Windows.Forms.ToolStrip();
            this.tsbAddNew = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.lvwAlerts = new System.Windows.Forms.ListView();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colType = new System.Windows.Forms.ColumnHeader();
            this.colProject = new System.Windows.Forms.ColumnHeader();
            this.colEntityType = new System.Windows.Forms.ColumnHeader();
            this.colEntity = new System.Windows.Forms.ColumnHeader();
            this.colWhen = new System.Windows.Forms.ColumnHeader();
            this.cmdClose = new System.Windows.Forms.Button();
            this.tsAlerts.SuspendLayout();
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
            this.lblTitle.Text = "Manage Alerts";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsAlerts
            // 
            this.tsAlerts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAddNew,
            this.tsbEdit,
            this.tsbDelete});
            this.tsAlerts.AutoSize = false;
            this.tsAlerts.Dock = System.Windows.Forms.DockStyle.None;
            this.tsAlerts.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsAlerts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsAlerts.Location = new System.Drawing.Point(12, 40);
            this.tsAlerts.Name = "tsAlerts";
            this.tsAlerts.Size = new System.Drawing.Size(736, 25);
            this.tsAlerts.TabIndex = 1;
            // 
            // tsbAddNew
            // 
            this.tsbAddNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbAddNew.Name = "tsbAddNew";
            this.tsbAddNew.Text = "Add New";
            this.tsbAddNew.ToolTipText = "Add a new alert";
            this.tsbAddNew.Click += new System.EventHandler(this.tsbAddNew_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbEdit.Enabled = false;
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Text = "Edit";
            this.tsbEdit.ToolTipText = "Edit the selected alert";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbDelete.Enabled = false;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Text = "Delete";
            this.tsbDelete.ToolTipText = "Delete the selected alert";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // lvwAlerts
            // 
            this.lvwAlerts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName,
            this.colType,
            this.colProject,
            this.colEntityType,
            this.colEntity,
            this.colWhen});
            this.lvwAlerts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.lvwAlerts.FullRowSelect = true;
            this.lvwAlerts.GridLines = true;
            this.lvwAlerts.HideSelection = false;
            this.lvwAlerts.Location = new System.Drawing.Point(12, 70);
            this.lvwAlerts.MultiSelect = false;
            this.lvwAlerts.Name = "lvwAlerts";
            this.lvwAlerts.Size = new System.Drawing.Size(736, 330);
            this.lvwAlerts.TabIndex = 2;
            this.lvwAlerts.UseCompatibleStateImageBehavior = false;
            this.lvwAlerts.View = System.Windows.Forms.View.Details;
            this.lvwAlerts.SelectedIndexChanged += new System.EventHandler(this.lvwAlerts_SelectedIndexChanged);
            this.lvwAlerts.DoubleClick += new System.EventHandler(this.tsbEdit_Click);
            // 
            // colName
            // 
            this.colName.Text = "Name";
            this.colName.Width = 170;
            // 
            // colType
            // 
            this.colType.Text = "Applies to";
            this.colType.Width = 80;
            // 
            // colProject
            // 
            this.colProject.Text = "Project";
            this.colProject.Width = 120;
            // 
            // colEntityType
            // 
            this.colEntityType.Text = "Entity type";
            this.colEntityType.Width = 100;
            // 
            // colEntity
            // 
            this.colEntity.Text = "Entity";
            this.colEntity.Width = 100;
            // 
            // colWhen
            // 
            this.colWhen.Text = "When";
            this.colWhen.Width = 160;
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClose.Location = new System.Drawing.Point(626, 410);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(122, 26);
            this.cmdClose.TabIndex = 3;
            this.cmdClose.Text = "Close";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // frmAlerts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(760, 448);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmAlerts";
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.tsAlerts);
            this.Controls.Add(this.lvwAlerts);
            this.Controls.Add(this.cmdClose);
            this.Name = "frmAlerts";
            this.Load += new System.EventHandler(this.frmAlerts_Load);
            this.tsAlerts.ResumeLayout(false);
            this.tsAlerts.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.ToolStrip tsAlerts;
        private System.Windows.Forms.ToolStripButton tsbAddNew;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ListView lvwAlerts;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colType;
        private System.Windows.Forms.ColumnHeader colProject;
        private System.Windows.Forms.ColumnHeader colEntityType;
        private System.Windows.Forms.ColumnHeader colEntity;
        private System.Windows.Forms.ColumnHeader colWhen;
        private System.Windows.Forms.Button cmdClose;
    }
}
