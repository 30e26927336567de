namespace Dalritro.MO.UI
{
    partial class EditCommonBatchFields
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblName = new System.Windows.Forms.Label();
            this.lblNameAsterisk = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblTrivialName = new System.Windows.Forms.Label();
            this.txtTrivialName = new System.Windows.Forms.TextBox();
            this.lblProject = new System.Windows.Forms.Label();
            this.lblProjectAsterisk = new System.Windows.Forms.Label();
            this.cboProject = new System.Windows.Forms.ComboBox();
            this.lblOwner = new System.Windows.Forms.Label();
            this.lblOwnerAsterisk = new System.Windows.Forms.Label();
            this.cboOwner = new System.Windows.Forms.ComboBox();
            this.lblLabBookName = new System.Windows.Forms.Label();
            this.txtLabBookName = new System.Windows.Forms.TextBox();
            this.lblLabBookPage = new System.Windows.Forms.Label();
            this.txtLabBookPage = new System.Windows.Forms.TextBox();
            this.lblLabBookDate = new System.Windows.Forms.Label();
            this.dtpLabBookDate = new System.Windows.Forms.DateTimePicker();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(3, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(24, 13);
            this.lblName.Text = "Name";
            // 
            // lblNameAsterisk
            // 
            this.lblNameAsterisk.AutoSize = true;
            this.lblNameAsterisk.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNameAsterisk.ForeColor = System.Drawing.Color.Red;
            this.lblNameAsterisk.Location = new System.Drawing.Point(36, -4);
            this.lblNameAsterisk.Name = "lblNameAsterisk";
            this.lblNameAsterisk.Size = new System.Drawing.Size(17, 21);
            this.lblNameAsterisk.Text = "*";
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Location = new System.Drawing.Point(3, 16);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(240, 22);
            this.txtName.TabIndex = 0;
            this.txtName.TextChanged += new System.EventHandler(this.FieldChanged);
            // 
            // lblTrivialName
            // 
            this.lblTrivialName.AutoSize = true;
            this.lblTrivialName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrivialName.Location = new System.Drawing.Point(253, 0);
            this.lblTrivialName.Name = "lblTrivialName";
            this.lblTrivialName.Size = new System.Drawing.Size(72, 13);
            this.lblTrivialName.Text = "Trivial name";
            // 
            // txtTrivialName
            // 
            this.txtTrivialName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTrivialName.Location = new System.Drawing.Point(253, 16);
            this.txtTrivialName.MaxLength = 100;
            this.txtTrivialName.Name = "txtTrivialName";
            this.txtTrivialName.Size = new System.Drawing.Size(240, 22);
            this.txtTrivialName.TabIndex = 1;
            this.txtTrivialName.TextChanged += new System.EventHandler(this.FieldChanged);
            // 
            // lblProject
            // 
            this.lblProject.AutoSize = true;
            this.lblProject.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProject.Location = new System.Drawing.Point(503, 0);
            this.lblProject.Name = "lblProject";
            this.lblProject.Size = new System.Drawing.Size(42, 13);
            this.lblProject.Text = "Project";
            // 
            // lblProjectAsterisk
            // 
            this.lblProjectAsterisk.AutoSize = true;
            this.lblProjectAsterisk.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProjectAsterisk.ForeColor = System.Drawing.Color.Red;
            this.lblProjectAsterisk.Location = new System.Drawing.Point(544, -4);
            this.lblProjectAsterisk.Name = "lblProjectAsterisk";
            this.lblProjectAsterisk.Size = new System.Drawing.Size(17, 21);
            this.lblProjectAsterisk.Text = "*";
            // 
            // cboProject
            // 
            this.cboProject.DisplayMember = "Name";
            this.cboProject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProject.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboProject.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboProject.Location = new System.Drawing.Point(503, 16);
            this.cboProject.Name = "cboProject";
            this.cboProject.Size = new System.Drawing.Size(240, 21);
            this.cboProject.TabIndex = 2;
            this.cboProject.ValueMember = "ID";
            this.cboProject.SelectedIndexChanged += new System.EventHandler(this.cboProject_SelectedIndexChanged);
            // 
            // lblOwner
            // 
            this.lblOwner.AutoSize = true;
            this.lblOwner.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOwner.Location = new System.Drawing.Point(3, 44);
            this.lblOwner.Name = "lblOwner";
            this.lblOwner.Size = new System.Drawing.Size(30, 13);
            this.lblOwner.Text = "Owner";
            // 
            // lblOwnerAsterisk
            // 
            this.lblOwnerAsterisk.AutoSize = true;
            this.lblOwnerAsterisk.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOwnerAsterisk.ForeColor = System.Drawing.Color.Red;
            this.lblOwnerAsterisk.Location = new System.Drawing.Point(41, 40);
            this.lblOwnerAsterisk.Name = "lblOwnerAsterisk";
            this.lblOwnerAsterisk.Size = new System.Drawing.Size(17, 21);
            this.lblOwnerAsterisk.Text = "*";
            // 
            // cboOwner
            // 
            this.cboOwner.DisplayMember = "FullName";
            this.cboOwner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOwner.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboOwner.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboOwner.Location = new System.Drawing.Point(3, 60);
            this.cboOwner.Name = "cboOwner";
            this.cboOwner.Size = new System.Drawing.Size(240, 21);
            this.cboOwner.TabIndex = 3;
            this.cboOwner.ValueMember = "ID";
            this.cboOwner.SelectedIndexChanged += new System.EventHandler(this.FieldChanged);
            // 
            // lblLabBookName
            // 
            this.lblLabBookName.AutoSize = true;
            this.lblLabBookName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLabBookName.Location = new System.Drawing.Point(253, 44);
            this.lblLabBookName.Name = "lblLabBookName";
            this.lblLabBookName.Size = new System.Drawing.Size(78, 13);
            this.lblLabBookName.Text = "Lab book name";
            // 
            // txtLabBookName
            // 
            this.txtLabBookName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLabBookName.Location = new System.Drawing.Point(253, 60);
            this.txtLabBookName.MaxLength = 50;
            this.txtLabBookName.Name = "txtLabBookName";
            this.txtLabBookName.Size = new System.Drawing.Size(240, 22);
            this.txtLabBookName.TabIndex = 4;
            this.txtLabBookName.TextChanged += new System.EventHandler(this.FieldChanged);
            // 
            // lblLabBookPage
            // 
            this.lblLabBookPage.AutoSize = true;
            this.lblLabBookPage.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLabBookPage.Location = new System.Drawing.Point(503, 44);
            this.lblLabBookPage.Name = "lblLabBookPage";
            this.lblLabBookPage.Size = new System.Drawing.Size(24, 13);
            this.lblLabBookPage.Text = "Page";
            // 
            // txtLabBookPage
            // 
            this.txtLabBookPage.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLabBookPage.Location = new System.Drawing.Point(503, 60);
            this.txtLabBookPage.MaxLength = 20;
            this.txtLabBookPage.Name = "txtLabBookPage";
            this.txtLabBookPage.Size = new System.Drawing.Size(100, 22);
            this.txtLabBookPage.TabIndex = 5;
            this.txtLabBookPage.TextChanged += new System.EventHandler(this.FieldChanged);
            // 
            // lblLabBookDate
            // 
            this.lblLabBookDate.AutoSize = true;
            this.lblLabBookDate.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLabBookDate.Location = new System.Drawing.Point(609, 44);
            this.lblLabBookDate.Name = "lblLabBookDate";
            this.lblLabBookDate.Size = new System.Drawing.Size(24, 13);
            this.lblLabBookDate.Text = "Date";
            // 
            // dtpLabBookDate
            // 
            this.dtpLabBookDate.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpLabBookDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpLabBookDate.Location = new System.Drawing.Point(609, 60);
            this.dtpLabBookDate.Name = "dtpLabBookDate";
            this.dtpLabBookDate.ShowCheckBox = true;
            this.dtpLabBookDate.Size = new System.Drawing.Size(134, 22);
            this.dtpLabBookDate.TabIndex = 6;
            this.dtpLabBookDate.ValueChanged += new System.EventHandler(this.FieldChanged);
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescription.Location = new System.Drawing.Point(3, 88);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(66, 13);
            this.lblDescription.Text = "Description";
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescription.Location = new System.Drawing.Point(3, 104);
            this.txtDescription.MaxLength = 2000;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(740, 146);
            this.txtDescription.TabIndex = 7;
            this.txtDescription.TextChanged += new System.EventHandler(this.FieldChanged);
            // 
            // EditCommonBatchFields
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.lblNameAsterisk);
            this.Controls.Add(this.lblProjectAsterisk);
            this.Controls.Add(this.lblOwnerAsterisk);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblTrivialName);
            this.Controls.Add(this.txtTrivialName);
            this.Controls.Add(this.lblProject);
            this.Controls.Add(this.cboProject);
            this.Controls.Add(this.lblOwner);
            this.Controls.Add(this.cboOwner);
            this.Controls.Add(this.lblLabBookName);
            this.Controls.Add(this.txtLabBookName);
            this.Controls.Add(this.lblLabBookPage);
            this.Controls.Add(this.txtLabBookPage);
            this.Controls.Add(this.lblLabBookDate);
            this.Controls.Add(this.dtpLabBookDate);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtDescription);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "EditCommonBatchFields";
            this.Size = new System.Drawing.Size(755, 256);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblNameAsterisk;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblTrivialName;
        private System.Windows.Forms.TextBox txtTrivialName;
        private System.Windows.Forms.Label lblProject;
        private System.Windows.Forms.Label lblProjectAsterisk;
        private System.Windows.Forms.ComboBox cboProject;
        private System.Windows.Forms.Label lblOwner;
        private System.Windows.Forms.Label lblOwnerAsterisk;
        private System.Windows.Forms.ComboBox cboOwner;
        private System.Windows.Forms.Label lblLabBookName;
        private System.Windows.Forms.TextBox txtLabBookName;
        private System.Windows.Forms.Label lblLabBookPage;
        private System.Windows.Forms.TextBox txtLabBookPage;
        private System.Windows.Forms.Label lblLabBookDate;
        private System.Windows.Forms.DateTimePicker dtpLabBookDate;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtDescription;
    }
}

