namespace Dalritro.MO.UI
{
    partial class frmArchiveAdd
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
            this.lblArchiveDate = new System.Windows.Forms.Label();
            this.dtpArchiveDate = new System.Windows.Forms.DateTimePicker();
            this.lblRecordCountCaption = new System.Windows.Forms.Label();
            this.lblRecordCount = new System.Windows.Forms.Label();
            this.cmdArchive = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.White;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(440, 33);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Archive History";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(12, 42);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(416, 30);
            this.lblInfo.Text = "History records older than the chosen date are moved from the main database to the archive database.";
            // 
            // lblArchiveDate
            // 
            this.lblArchiveDate.AutoSize = true;
            this.lblArchiveDate.Location = new System.Drawing.Point(12, 84);
            this.lblArchiveDate.Name = "lblArchiveDate";
            this.lblArchiveDate.Text = "Archive history older than";
            // 
            // dtpArchiveDate
            // 
            this.dtpArchiveDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpArchiveDate.Location = new System.Drawing.Point(170, 80);
            this.dtpArchiveDate.Name = "dtpArchiveDate";
            this.dtpArchiveDate.Size = new System.Drawing.Size(110, 21);
            this.dtpArchiveDate.TabIndex = 1;
            this.dtpArchiveDate.ValueChanged += new System.EventHandler(this.dtpArchiveDate_ValueChanged);
            // 
            // lblRecordCountCaption
            // 
            this.lblRecordCountCaption.AutoSize = true;
            this.lblRecordCountCaption.Location = new System.Drawing.Point(12, 112);
            this.lblRecordCountCaption.Name = "lblRecordCountCaption";
            this.lblRecordCountCaption.Text = "Records to archive";
            // 
            // lblRecordCount
            // 
            this.lblRecordCount.AutoSize = true;
            this.lblRecordCount.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecordCount.Location = new System.Drawing.Point(170, 112);
            this.lblRecordCount.Name = "lblRecordCount";
            this.lblRecordCount.Text = "0";
            // 
            // cmdArchive
            // 
            this.cmdArchive.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.cmdArchive.Enabled = false;
            this.cmdArchive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdArchive.Location = new System.Drawing.Point(174, 148);
            this.cmdArchive.Name = "cmdArchive";
            this.cmdArchive.Size = new System.Drawing.Size(122, 26);
            this.cmdArchive.TabIndex = 2;
            this.cmdArchive.Text = "Archive";
            this.cmdArchive.UseVisualStyleBackColor = true;
            this.cmdArchive.Click += new System.EventHandler(this.cmdArchive_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClose.Location = new System.Drawing.Point(306, 148);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(122, 26);
            this.cmdClose.TabIndex = 3;
            this.cmdClose.Text = "Close";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // frmArchiveAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(440, 186);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmArchiveAdd";
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lblArchiveDate);
            this.Controls.Add(this.dtpArchiveDate);
            this.Controls.Add(this.lblRecordCountCaption);
            this.Controls.Add(this.lblRecordCount);
            this.Controls.Add(this.cmdArchive);
            this.Controls.Add(this.cmdClose);
            this.Name = "frmArchiveAdd";
            this.Load += new System.EventHandler(this.frmArchiveAdd_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblArchiveDate;
        private System.Windows.Forms.DateTimePicker dtpArchiveDate;
        private System.Windows.Forms.Label lblRecordCountCaption;
        private System.Windows.Forms.Label lblRecordCount;
        private System.Windows.Forms.Button cmdArchive;
        private System.Windows.Forms.Button cmdClose;
    }
}
