namespace Dalritro.MO.UI
{
    partial class frmDBSelectDealer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.radLocal = new System.Windows.Forms.RadioButton();
            this.radMSSQL = new System.Windows.Forms.RadioButton();
            this.radMySQL = new System.Windows.Forms.RadioButton();
            this.cmdOK = new System.Windows.Forms.Button();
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
            this.lblTitle.Size = new System.Drawing.Size(300, 33);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Select Database Type";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radLocal
            // 
            this.radLocal.AutoSize = true;
            this.radLocal.Checked = true;
            this.radLocal.Location = new System.Drawing.Point(20, 45);
            this.radLocal.Name = "radLocal";
            this.radLocal.Size = new System.Drawing.Size(100, 17);
            this.radLocal.TabIndex = 1;
            this.radLocal.TabStop = true;
            this.radLocal.Text = "Local database";
            // 
            // radMSSQL
            // 
            this.radMSSQL.AutoSize = true;
            this.radMSSQL.Location = new System.Drawing.Point(20, 70);
            this.radMSSQL.Name = "radMSSQL";
            this.radMSSQL.Size = new System.Drawing.Size(100, 17);
            this.radMSSQL.TabIndex = 2;
            this.radMSSQL.Text = "Microsoft SQL Server";
            // 
            // radMySQL
            // 
            this.radMySQL.AutoSize = true;
            this.radMySQL.Location = new System.Drawing.Point(20, 95);
            this.radMySQL.Name = "radMySQL";
            this.radMySQL.Size = new System.Drawing.Size(100, 17);
            this.radMySQL.TabIndex = 3;
            this.radMySQL.Text = "MySQL";
            // 
            // cmdOK
            // 
            this.cmdOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdOK.Location = new System.Drawing.Point(38, 125);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(122, 26);
            this.cmdOK.TabIndex = 4;
            this.cmdOK.Text = "OK";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancel.Location = new System.Drawing.Point(166, 125);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(122, 26);
            this.cmdCancel.TabIndex = 5;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // frmDBSelectDealer
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(300, 163);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.radLocal);
            this.Controls.Add(this.radMSSQL);
            this.Controls.Add(this.radMySQL);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDBSelectDealer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmDBSelectDealer";
            this.Load += new System.EventHandler(this.frmDBSelectDealer_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.RadioButton radLocal;
        private System.Windows.Forms.RadioButton radMSSQL;
        private System.Windows.Forms.RadioButton radMySQL;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
    }
}
