namespace Dalritro.MO.UI
{
    partial class frmSplash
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
            this.components = new System.ComponentModel.Container();
            this.lblProduct = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblTrial = new System.Windows.Forms.Label();
            this.lblOrganisation = new System.Windows.Forms.Label();
            this.tmrClose = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblProduct
            // 
            this.lblProduct.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold);
            this.lblProduct.ForeColor = System.Drawing.Color.White;
            this.lblProduct.Location = new System.Drawing.Point(20, 40);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(420, 50);
            this.lblProduct.TabIndex = 0;
            this.lblProduct.Text = "Samples Registry";
            this.lblProduct.Click += new System.EventHandler(this.frmSplash_Click);
            // 
            // lblVersion
            // 
            this.lblVersion.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblVersion.ForeColor = System.Drawing.Color.White;
            this.lblVersion.Location = new System.Drawing.Point(24, 95);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(416, 20);
            this.lblVersion.TabIndex = 1;
            this.lblVersion.Text = "Version";
            this.lblVersion.Click += new System.EventHandler(this.frmSplash_Click);
            // 
            // lblTrial
            // 
            this.lblTrial.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTrial.ForeColor = System.Drawing.Color.Yellow;
            this.lblTrial.Location = new System.Drawing.Point(24, 120);
            this.lblTrial.Name = "lblTrial";
            this.lblTrial.Size = new System.Drawing.Size(416, 20);
            this.lblTrial.TabIndex = 2;
            this.lblTrial.Text = "Trial version";
            this.lblTrial.Click += new System.EventHandler(this.frmSplash_Click);
            // 
            // lblOrganisation
            // 
            this.lblOrganisation.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblOrganisation.ForeColor = System.Drawing.Color.White;
            this.lblOrganisation.Location = new System.Drawing.Point(24, 170);
            this.lblOrganisation.Name = "lblOrganisation";
            this.lblOrganisation.Size = new System.Drawing.Size(416, 20);
            this.lblOrganisation.TabIndex = 3;
            this.lblOrganisation.Click += new System.EventHandler(this.frmSplash_Click);
            // 
            // tmrClose
            // 
            this.tmrClose.Interval = 2500;
            this.tmrClose.Tick += new System.EventHandler(this.tmrClose_Tick);
            // 
            // frmSplash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(460, 220);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblTrial);
            this.Controls.Add(this.lblOrganisation);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSplash";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmSplash";
            this.Click += new System.EventHandler(this.frmSplash_Click);
            this.Load += new System.EventHandler(this.frmSplash_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblProduct;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblTrial;
        private System.Windows.Forms.Label lblOrganisation;
        private System.Windows.Forms.Timer tmrClose;
    }
}
