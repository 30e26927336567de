namespace Dalritro.MO.UI
{
    partial class frmSettings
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
            this.lblOrganisationName = new System.Windows.Forms.Label();
            this.txtOrganisationName = new System.Windows.Forms.TextBox();
            this.chkUseAdvancedSecurity = new System.Windows.Forms.CheckBox();
            this.chkRequireDisposalReason = new System.Windows.Forms.CheckBox();
            this.chkAlertsIncludeDisposed = new System.Windows.Forms.CheckBox();
            this.chkAutoSendRuntimeErrorEmail = new System.Windows.Forms.CheckBox();
            this.lblCSVFieldSeparator = new System.Windows.Forms.Label();
            this.txtCSVFieldSeparator = new System.Windows.Forms.TextBox();
            this.lblGStockNamePrefix = new System.Windows.Forms.Label();
            this.txtGStockNamePrefix = new System.Windows.Forms.TextBox();
            this.chkAutoLogout = new System.Windows.Forms.CheckBox();
            this.nudAutoLogoutInterval = new System.Windows.Forms.NumericUpDown();
            this.lblAutoLogoutMinutes = new System.Windows.Forms.Label();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudAutoLogoutInterval)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.White;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(480, 33);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "System Settings";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOrganisationName
            // 
            this.lblOrganisationName.AutoSize = true;
            this.lblOrganisationName.Location = new System.Drawing.Point(12, 48);
            this.lblOrganisationName.Name = "lblOrganisationName";
            this.lblOrganisationName.Text = "Organisation name";
            // 
            // txtOrganisationName
            // 
            this.txtOrganisationName.Location = new System.Drawing.Point(170, 45);
            this.txtOrganisationName.MaxLength = 255;
            this.txtOrganisationName.Name = "txtOrganisationName";
            this.txtOrganisationName.Size = new System.Drawing.Size(298, 21);
            this.txtOrganisationName.TabIndex = 1;
            // 
            // chkUseAdvancedSecurity
            // 
            this.chkUseAdvancedSecurity.AutoSize = true;
            this.chkUseAdvancedSecurity.Location = new System.Drawing.Point(15, 78);
            this.chkUseAdvancedSecurity.Name = "chkUseAdvancedSecurity";
            this.chkUseAdvancedSecurity.TabIndex = 2;
            this.chkUseAdvancedSecurity.Text = "Use advanced security (password expiry and history)";
            // 
            // chkRequireDisposalReason
            // 
            this.chkRequireDisposalReason.AutoSize = true;
            this.chkRequireDisposalReason.Location = new System.Drawing.Point(15, 101);
            this.chkRequireDisposalReason.Name = "chkRequireDisposalReason";
            this.chkRequireDisposalReason.TabIndex = 3;
            this.chkRequireDisposalReason.Text = "Require a reason when disposing of samples";
            // 
            // chkAlertsIncludeDisposed
            // 
            this.chkAlertsIncludeDisposed.AutoSize = true;
            this.chkAlertsIncludeDisposed.Location = new System.Drawing.Point(15, 124);
            this.chkAlertsIncludeDisposed.Name = "chkAlertsIncludeDisposed";
            this.chkAlertsIncludeDisposed.TabIndex = 4;
            this.chkAlertsIncludeDisposed.Text = "Alerts include disposed samples";
            // 
            // chkAutoSendRuntimeErrorEmail
            // 
            this.chkAutoSendRuntimeErrorEmail.AutoSize = true;
            this.chkAutoSendRuntimeErrorEmail.Location = new System.Drawing.Point(15, 147);
            this.chkAutoSendRuntimeErrorEmail.Name = "chkAutoSendRuntimeErrorEmail";
            this.chkAutoSendRuntimeErrorEmail.TabIndex = 5;
            this.chkAutoSendRuntimeErrorEmail.Text = "Send runtime error e-mails automatically";
            // 
            // lblCSVFieldSeparator
            // 
            this.lblCSVFieldSeparator.AutoSize = true;
            this.lblCSVFieldSeparator.Location = new System.Drawing.Point(12, 180);
            this.lblCSVFieldSeparator.Name = "lblCSVFieldSeparator";
            this.lblCSVFieldSeparator.Text = "CSV field separator";
            // 
            // txtCSVFieldSeparator
            // 
            this.txtCSVFieldSeparator.Location = new System.Drawing.Point(170, 177);
            this.txtCSVFieldSeparator.MaxLength = 1;
            this.txtCSVFieldSeparator.Name = "txtCSVFieldSeparator";
            this.txtCSVFieldSeparator.Size = new System.Drawing.Size(40, 21);
            this.txtCSVFieldSeparator.TabIndex = 6;
            // 
            // lblGStockNamePrefix
            // 
            this.lblGStockNamePrefix.AutoSize = true;
            this.lblGStockNamePrefix.Location = new System.Drawing.Point(12, 207);
            this.lblGStockNamePrefix.Name = "lblGStockNamePrefix";
            this.lblGStockNamePrefix.Text = "Glycerol stock name prefix";
            // 
            // txtGStockNamePrefix
            // 
            this.txtGStockNamePrefix.Location = new System.Drawing.Point(170, 204);
            this.txtGStockNamePrefix.MaxLength = 10;
            this.txtGStockNamePrefix.Name = "txtGStockNamePrefix";
            this.txtGStockNamePrefix.Size = new System.Drawing.Size(80, 21);
            this.txtGStockNamePrefix.TabIndex = 7;
            // 
            // chkAutoLogout
            // 
            this.chkAutoLogout.AutoSize = true;
            this.chkAutoLogout.Location = new System.Drawing.Point(15, 238);
            this.chkAutoLogout.Name = "chkAutoLogout";
            this.chkAutoLogout.TabIndex = 8;
            this.chkAutoLogout.Text = "Log out automatically after";
            this.chkAutoLogout.CheckedChanged += new System.EventHandler(this.chkAutoLogout_CheckedChanged);
            // 
            // nudAutoLogoutInterval
            // 
            this.nudAutoLogoutInterval.Enabled = false;
            this.nudAutoLogoutInterval.Location = new System.Drawing.Point(200, 236);
            this.nudAutoLogoutInterval.Maximum = new decimal(new int[] {
            480,
            0,
            0,
            0});
            this.nudAutoLogoutInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAutoLogoutInterval.Name = "nudAutoLogoutInterval";
            this.nudAutoLogoutInterval.Size = new System.Drawing.Size(60, 21);
            this.nudAutoLogoutInterval.TabIndex = 9;
            this.nudAutoLogoutInterval.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // lblAutoLogoutMinutes
            // 
            this.lblAutoLogoutMinutes.AutoSize = true;
            this.lblAutoLogoutMinutes.Location = new System.Drawing.Point(266, 238);
            this.lblAutoLogoutMinutes.Name = "lblAutoLogoutMinutes";
            this.lblAutoLogoutMinutes.Text = "minutes of inactivity";
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.cmdOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdOK.Location = new System.Drawing.Point(214, 280);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(122, 26);
            this.cmdOK.TabIndex = 10;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancel.Location = new System.Drawing.Point(346, 280);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(122, 26);
            this.cmdCancel.TabIndex = 11;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // frmSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.cmdOK;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(480, 318);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmSettings";
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblOrganisationName);
            this.Controls.Add(this.txtOrganisationName);
            this.Controls.Add(this.chkUseAdvancedSecurity);
            this.Controls.Add(this.chkRequireDisposalReason);
            this.Controls.Add(this.chkAlertsIncludeDisposed);
            this.Controls.Add(this.chkAutoSendRuntimeErrorEmail);
            this.Controls.Add(this.lblCSVFieldSeparator);
            this.Controls.Add(this.txtCSVFieldSeparator);
            this.Controls.Add(this.lblGStockNamePrefix);
            this.Controls.Add(this.txtGStockNamePrefix);
            this.Controls.Add(this.chkAutoLogout);
            this.Controls.Add(this.nudAutoLogoutInterval);
            this.Controls.Add(this.lblAutoLogoutMinutes);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.Name = "frmSettings";
            this.Load += new System.EventHandler(this.frmSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudAutoLogoutInterval)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblOrganisationName;
        private System.Windows.Forms.TextBox txtOrganisationName;
        private System.Windows.Forms.CheckBox chkUseAdvancedSecurity;
        private System.Windows.Forms.CheckBox chkRequireDisposalReason;
        private System.Windows.Forms.CheckBox chkAlertsIncludeDisposed;
        private System.Windows.Forms.CheckBox chkAutoSendRuntimeErrorEmail;
        private System.Windows.Forms.Label lblCSVFieldSeparator;
        private System.Windows.Forms.TextBox txtCSVFieldSeparator;
        private System.Windows.Forms.Label lblGStockNamePrefix;
        private System.Windows.Forms.TextBox txtGStockNamePrefix;
        private System.Windows.Forms.CheckBox chkAutoLogout;
        private System.Windows.Forms.NumericUpDown nudAutoLogoutInterval;
        private System.Windows.Forms.Label lblAutoLogoutMinutes;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
    }
}
