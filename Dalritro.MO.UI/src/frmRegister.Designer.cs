namespace Dalritro.MO.UI
{
    partial class frmRegister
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
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblRegister = new System.Windows.Forms.Label();
            this.lblDemo = new System.Windows.Forms.Label();
            this.lblCancel = new System.Windows.Forms.Label();
            this.cmdRegister = new System.Windows.Forms.Button();
            this.cmdDemo = new System.Windows.Forms.Button();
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
            this.lblTitle.Size = new System.Drawing.Size(424, 33);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Register the program";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInfo
            // 
            this.lblInfo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblInfo.Location = new System.Drawing.Point(7, 45);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(410, 30);
            this.lblInfo.TabIndex = 1;
            this.lblInfo.Text = "This copy of the program is not registered.";
            // 
            // lblRegister
            // 
            this.lblRegister.Location = new System.Drawing.Point(7, 80);
            this.lblRegister.Name = "lblRegister";
            this.lblRegister.Size = new System.Drawing.Size(410, 17);
            this.lblRegister.TabIndex = 2;
            this.lblRegister.Text = "- register your license file by clicking Register.";
            // 
            // lblDemo
            // 
            this.lblDemo.Location = new System.Drawing.Point(7, 100);
            this.lblDemo.Name = "lblDemo";
            this.lblDemo.Size = new System.Drawing.Size(410, 17);
            this.lblDemo.TabIndex = 3;
            this.lblDemo.Text = "- continue in trial mode by clicking Trial Mode.";
            // 
            // lblCancel
            // 
            this.lblCancel.Location = new System.Drawing.Point(7, 120);
            this.lblCancel.Name = "lblCancel";
            this.lblCancel.Size = new System.Drawing.Size(410, 17);
            this.lblCancel.TabIndex = 4;
            this.lblCancel.Text = "- exit the program by clicking Cancel.";
            // 
            // cmdRegister
            // 
            this.cmdRegister.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.cmdRegister.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdRegister.Location = new System.Drawing.Point(34, 155);
            this.cmdRegister.Name = "cmdRegister";
            this.cmdRegister.Size = new System.Drawing.Size(122, 26);
            this.cmdRegister.TabIndex = 5;
            this.cmdRegister.Text = "Register";
            // 
            // cmdDemo
            // 
            this.cmdDemo.DialogResult = System.Windows.Forms.DialogResult.No;
            this.cmdDemo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDemo.Location = new System.Drawing.Point(162, 155);
            this.cmdDemo.Name = "cmdDemo";
            this.cmdDemo.Size = new System.Drawing.Size(122, 26);
            this.cmdDemo.TabIndex = 6;
            this.cmdDemo.Text = "Trial Mode";
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancel.Location = new System.Drawing.Point(290, 155);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(122, 26);
            this.cmdCancel.TabIndex = 7;
            this.cmdCancel.Text = "Cancel";
            // 
            // frmRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(424, 193);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lblRegister);
            this.Controls.Add(this.lblDemo);
            this.Controls.Add(this.lblCancel);
            this.Controls.Add(this.cmdRegister);
            this.Controls.Add(this.cmdDemo);
            this.Controls.Add(this.cmdCancel);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRegister";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmRegister";
            this.Load += new System.EventHandler(this.frmRegister_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        internal System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblRegister;
        internal System.Windows.Forms.Label lblDemo;
        internal System.Windows.Forms.Label lblCancel;
        private System.Windows.Forms.Button cmdRegister;
        internal System.Windows.Forms.Button cmdDemo;
        private System.Windows.Forms.Button cmdCancel;
    }
}
