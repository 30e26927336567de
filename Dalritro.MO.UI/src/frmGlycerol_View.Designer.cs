namespace Dalritro.MO.UI
{
    partial class frmGlycerol_View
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
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblTrivialName = new System.Windows.Forms.Label();
            this.txtTrivialName = new System.Windows.Forms.TextBox();
            this.lblProject = new System.Windows.Forms.Label();
            this.txtProject = new System.Windows.Forms.TextBox();
            this.lblOwner = new System.Windows.Forms.Label();
            this.txtOwner = new System.Windows.Forms.TextBox();
            this.lblLabBook = new System.Windows.Forms.Label();
            this.txtLabBook = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblConstruct = new System.Windows.Forms.Label();
            this.txtConstruct = new System.Windows.Forms.TextBox();
            this.lblConstructMarkers = new System.Windows.Forms.Label();
            this.txtConstructMarkers = new System.Windows.Forms.TextBox();
            this.lblHost = new System.Windows.Forms.Label();
            this.txtHost = new System.Windows.Forms.TextBox();
            this.lblHostSpecies = new System.Windows.Forms.Label();
            this.txtHostSpecies = new System.Windows.Forms.TextBox();
            this.lblHostGenotype = new System.Windows.Forms.Label();
            this.txtHostGenotype = new System.Windows.Forms.TextBox();
            this.lblHostMarkers = new System.Windows.Forms.Label();
            this.txtHostMarkers = new System.Windows.Forms.TextBox();
            this.cmdClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.White;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(640, 33);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Glycerol Stock";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(12, 49);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(24, 13);
            this.lblName.Text = "Name";
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Location = new System.Drawing.Point(150, 45);
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(476, 22);
            this.txtName.TabIndex = 0;
            // 
            // lblTrivialName
            // 
            this.lblTrivialName.AutoSize = true;
            this.lblTrivialName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrivialName.Location = new System.Drawing.Point(12, 77);
            this.lblTrivialName.Name = "lblTrivialName";
            this.lblTrivialName.Size = new System.Drawing.Size(72, 13);
            this.lblTrivialName.Text = "Trivial name";
            // 
            // txtTrivialName
            // 
            this.txtTrivialName.BackColor = System.Drawing.Color.White;
            this.txtTrivialName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTrivialName.Location = new System.Drawing.Point(150, 73);
            this.txtTrivialName.Name = "txtTrivialName";
            this.txtTrivialName.ReadOnly = true;
            this.txtTrivialName.Size = new System.Drawing.Size(476, 22);
            this.txtTrivialName.TabIndex = 1;
            // 
            // lblProject
            // 
            this.lblProject.AutoSize = true;
            this.lblProject.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProject.Location = new System.Drawing.Point(12, 105);
            this.lblProject.Name = "lblProject";
            this.lblProject.Size = new System.Drawing.Size(42, 13);
            this.lblProject.Text = "Project";
            // 
            // txtProject
            // 
            this.txtProject.BackColor = System.Drawing.Color.White;
            this.txtProject.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProject.Location = new System.Drawing.Point(150, 101);
            this.txtProject.Name = "txtProject";
            this.txtProject.ReadOnly = true;
            this.txtProject.Size = new System.Drawing.Size(476, 22);
            this.txtProject.TabIndex = 2;
            // 
            // lblOwner
            // 
            this.lblOwner.AutoSize = true;
            this.lblOwner.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOwner.Location = new System.Drawing.Point(12, 133);
            this.lblOwner.Name = "lblOwner";
            this.lblOwner.Size = new System.Drawing.Size(30, 13);
            this.lblOwner.Text = "Owner";
            // 
            // txtOwner
            // 
            this.txtOwner.BackColor = System.Drawing.Color.White;
            this.txtOwner.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOwner.Location = new System.Drawing.Point(150, 129);
            this.txtOwner.Name = "txtOwner";
            this.txtOwner.ReadOnly = true;
            this.txtOwner.Size = new System.Drawing.Size(476, 22);
            this.txtOwner.TabIndex = 3;
            // 
            // lblLabBook
            // 
            this.lblLabBook.AutoSize = true;
            this.lblLabBook.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLabBook.Location = new System.Drawing.Point(12, 161);
            this.lblLabBook.Name = "lblLabBook";
            this.lblLabBook.Size = new System.Drawing.Size(132, 13);
            this.lblLabBook.Text = "Lab book / page / date";
            // 
            // txtLabBook
            // 
            this.txtLabBook.BackColor = System.Drawing.Color.White;
            this.txtLabBook.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLabBook.Location = new System.Drawing.Point(150, 157);
            this.txtLabBook.Name = "txtLabBook";
            this.txtLabBook.ReadOnly = true;
            this.txtLabBook.Size = new System.Drawing.Size(476, 22);
            this.txtLabBook.TabIndex = 4;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescription.Location = new System.Drawing.Point(12, 189);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(66, 13);
            this.lblDescription.Text = "Description";
            // 
            // txtDescription
            // 
            this.txtDescription.BackColor = System.Drawing.Color.White;
            this.txtDescription.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescription.Location = new System.Drawing.Point(150, 185);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ReadOnly = true;
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(476, 44);
            this.txtDescription.TabIndex = 5;
            // 
            // lblConstruct
            // 
            this.lblConstruct.AutoSize = true;
            this.lblConstruct.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConstruct.Location = new System.Drawing.Point(12, 239);
            this.lblConstruct.Name = "lblConstruct";
            this.lblConstruct.Size = new System.Drawing.Size(54, 13);
            this.lblConstruct.Text = "Construct";
            // 
            // txtConstruct
            // 
            this.txtConstruct.BackColor = System.Drawing.Color.White;
            this.txtConstruct.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtConstruct.Location = new System.Drawing.Point(150, 235);
            this.txtConstruct.Name = "txtConstruct";
            this.txtConstruct.ReadOnly = true;
            this.txtConstruct.Size = new System.Drawing.Size(476, 22);
            this.txtConstruct.TabIndex = 6;
            // 
            // lblConstructMarkers
            // 
            this.lblConstructMarkers.AutoSize = true;
            this.lblConstructMarkers.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConstructMarkers.Location = new System.Drawing.Point(12, 267);
            this.lblConstructMarkers.Name = "lblConstructMarkers";
            this.lblConstructMarkers.Size = new System.Drawing.Size(102, 13);
            this.lblConstructMarkers.Text = "Construct markers";
            // 
            // txtConstructMarkers
            // 
            this.txtConstructMarkers.BackColor = System.Drawing.Color.White;
            this.txtConstructMarkers.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtConstructMarkers.Location = new System.Drawing.Point(150, 263);
            this.txtConstructMarkers.Name = "txtConstructMarkers";
            this.txtConstructMarkers.ReadOnly = true;
            this.txtConstructMarkers.Size = new System.Drawing.Size(476, 22);
            this.txtConstructMarkers.TabIndex = 7;
            // 
            // lblHost
            // 
            this.lblHost.AutoSize = true;
            this.lblHost.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHost.Location = new System.Drawing.Point(12, 295);
            this.lblHost.Name = "lblHost";
            this.lblHost.Size = new System.Drawing.Size(24, 13);
            this.lblHost.Text = "Host";
            // 
            // txtHost
            // 
            this.txtHost.BackColor = System.Drawing.Color.White;
            this.txtHost.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHost.Location = new System.Drawing.Point(150, 291);
            this.txtHost.Name = "txtHost";
            this.txtHost.ReadOnly = true;
            this.txtHost.Size = new System.Drawing.Size(476, 22);
            this.txtHost.TabIndex = 8;
            // 
            // lblHostSpecies
            // 
            this.lblHostSpecies.AutoSize = true;
            this.lblHostSpecies.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHostSpecies.Location = new System.Drawing.Point(12, 323);
            this.lblHostSpecies.Name = "lblHostSpecies";
            this.lblHostSpecies.Size = new System.Drawing.Size(72, 13);
            this.lblHostSpecies.Text = "Host species";
            // 
            // txtHostSpecies
            // 
            this.txtHostSpecies.BackColor = System.Drawing.Color.White;
            this.txtHostSpecies.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHostSpecies.Location = new System.Drawing.Point(150, 319);
            this.txtHostSpecies.Name = "txtHostSpecies";
            this.txtHostSpecies.ReadOnly = true;
            this.txtHostSpecies.Size = new System.Drawing.Size(476, 22);
            this.txtHostSpecies.TabIndex = 9;
            // 
            // lblHostGenotype
            // 
            this.lblHostGenotype.AutoSize = true;
            this.lblHostGenotype.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHostGenotype.Location = new System.Drawing.Point(12, 351);
            this.lblHostGenotype.Name = "lblHostGenotype";
            this.lblHostGenotype.Size = new System.Drawing.Size(78, 13);
            this.lblHostGenotype.Text = "Host genotype";
            // 
            // txtHostGenotype
            // 
            this.txtHostGenotype.BackColor = System.Drawing.Color.White;
            this.txtHostGenotype.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHostGenotype.Location = new System.Drawing.Point(150, 347);
            this.txtHostGenotype.Multiline = true;
            this.txtHostGenotype.Name = "txtHostGenotype";
            this.txtHostGenotype.ReadOnly = true;
            this.txtHostGenotype.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHostGenotype.Size = new System.Drawing.Size(476, 44);
            this.txtHostGenotype.TabIndex = 10;
            // 
            // lblHostMarkers
            // 
            this.lblHostMarkers.AutoSize = true;
            this.lblHostMarkers.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHostMarkers.Location = new System.Drawing.Point(12, 401);
            this.lblHostMarkers.Name = "lblHostMarkers";
            this.lblHostMarkers.Size = new System.Drawing.Size(72, 13);
            this.lblHostMarkers.Text = "Host markers";
            // 
            // txtHostMarkers
            // 
            this.txtHostMarkers.BackColor = System.Drawing.Color.White;
            this.txtHostMarkers.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHostMarkers.Location = new System.Drawing.Point(150, 397);
            this.txtHostMarkers.Name = "txtHostMarkers";
            this.txtHostMarkers.ReadOnly = true;
            this.txtHostMarkers.Size = new System.Drawing.Size(476, 22);
            this.txtHostMarkers.TabIndex = 11;
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClose.Location = new System.Drawing.Point(510, 433);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(122, 26);
            this.cmdClose.TabIndex = 12;
            this.cmdClose.Text = "Close";
            this.cmdClose.UseVisualStyleBackColor = true;
            // 
            // frmGlycerol_View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(640, 469);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblTrivialName);
            this.Controls.Add(this.txtTrivialName);
            this.Controls.Add(this.lblProject);
            this.Controls.Add(this.txtProject);
            this.Controls.Add(this.lblOwner);
            this.Controls.Add(this.txtOwner);
            this.Controls.Add(this.lblLabBook);
            this.Controls.Add(this.txtLabBook);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblConstruct);
            this.Controls.Add(this.txtConstruct);
            this.Controls.Add(this.lblConstructMarkers);
            this.Controls.Add(this.txtConstructMarkers);
            this.Controls.Add(this.lblHost);
            this.Controls.Add(this.txtHost);
            this.Controls.Add(this.lblHostSpecies);
            this.Controls.Add(this.txtHostSpecies);
            this.Controls.Add(this.lblHostGenotype);
            this.Controls.Add(this.txtHostGenotype);
            this.Controls.Add(this.lblHostMarkers);
            this.Controls.Add(this.txtHostMarkers);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.lblTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmGlycerol_View";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmGlycerol_View";
            this.Load += new System.EventHandler(this.frmGlycerol_View_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblTrivialName;
        private System.Windows.Forms.TextBox txtTrivialName;
        private System.Windows.Forms.Label lblProject;
        private System.Windows.Forms.TextBox txtProject;
        private System.Windows.Forms.Label lblOwner;
        private System.Windows.Forms.TextBox txtOwner;
        private System.Windows.Forms.Label lblLabBook;
        private System.Windows.Forms.TextBox txtLabBook;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label lblConstruct;
        private System.Windows.Forms.TextBox txtConstruct;
        private System.Windows.Forms.Label lblConstructMarkers;
        private System.Windows.Forms.TextBox txtConstructMarkers;
        private System.Windows.Forms.Label lblHost;
        private System.Windows.Forms.TextBox txtHost;
        private System.Windows.Forms.Label lblHostSpecies;
        private System.Windows.Forms.TextBox txtHostSpecies;
        private System.Windows.Forms.Label lblHostGenotype;
        private System.Windows.Forms.TextBox txtHostGenotype;
        private System.Windows.Forms.Label lblHostMarkers;
        private System.Windows.Forms.TextBox txtHostMarkers;
        internal System.Windows.Forms.Button cmdClose;
    }
}

