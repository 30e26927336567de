/*
 * Shows database and licence settings taken from the registry in read-only text boxes. The
 * constructor builds every control through InitializeComponent, which also subscribes
 * frmSysInfo_Load to Load. When the form is first shown, that handler checks BO.Config.DBType to
 * pick either the local file group or the server group. It fills only the chosen group, plus the
 * licence path.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using Dalritro.Samples.RegistryManager;

namespace Dalritro.MO.UI
{
    /// <summary>
    /// Read-only window that fills its boxes from values read through RegistryManager on Load;
    /// nothing is written back.
    /// </summary>
    public class frmSysInfo : System.Windows.Forms.Form
    {
        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose. A finalizer call reaches only
            // the base cleanup.
            if (disposing)
            {
                // InitializeComponent never assigns components, so it can still be null here; the
                // check keeps Dispose from throwing in that case.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Runs on both the disposing and finalizer paths; the base form disposes the child
            // controls held in Controls.
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;

        #region " Windows Form Designer generated code "

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            cmdCancel = new System.Windows.Forms.Button();
            txtDBName = new System.Windows.Forms.TextBox();
            txtArchiveDBName = new System.Windows.Forms.TextBox();
            lblSvrDBName = new System.Windows.Forms.Label();
            lblArchiveSvrDBName = new System.Windows.Forms.Label();
            txtUser = new System.Windows.Forms.TextBox();
            txtServer = new System.Windows.Forms.TextBox();
            lblSvrUserName = new System.Windows.Forms.Label();
            lblServerName = new System.Windows.Forms.Label();
            txtLocalDBPath = new System.Windows.Forms.TextBox();
            lblLocalDBPath = new System.Windows.Forms.Label();
            txtLocalArchiveDBPath = new System.Windows.Forms.TextBox();
            lblLocalArchiveDBPath = new System.Windows.Forms.Label();
            txtLicenseFilePath = new System.Windows.Forms.TextBox();
            lblLicenseFilePath = new System.Windows.Forms.Label();
            lblTitle = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // cmdCancel
            // 
            cmdCancel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            cmdCancel.BackColor = System.Drawing.SystemColors.Control;
            cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdCancel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            cmdCancel.Location = new System.Drawing.Point(706, 342);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Size = new System.Drawing.Size(138, 26);
            cmdCancel.TabIndex = 205;
            cmdCancel.Text = "Close";
            cmdCancel.UseVisualStyleBackColor = false;
            // 
            // txtDBName
            // 
            txtDBName.Location = new System.Drawing.Point(15, 104);
            txtDBName.Name = "txtDBName";
            txtDBName.ReadOnly = true;
            txtDBName.Size = new System.Drawing.Size(178, 22);
            txtDBName.TabIndex = 210;
            // 
            // txtArchiveDBName
            // 
            txtArchiveDBName.Location = new System.Drawing.Point(15, 145);
            txtArchiveDBName.Name = "txtArchiveDBName";
            txtArchiveDBName.ReadOnly = true;
            txtArchiveDBName.Size = new System.Drawing.Size(178, 22);
            txtArchiveDBName.TabIndex = 211;
            // 
            // lblSvrDBName
            // 
            lblSvrDBName.AutoSize = true;
            lblSvrDBName.Location = new System.Drawing.Point(12, 88);
            lblSvrDBName.Name = "lblSvrDBName";
            lblSvrDBName.Size = new System.Drawing.Size(114, 13);
            lblSvrDBName.TabIndex = 213;
            lblSvrDBName.Text = "Main database name";
            // 
            // lblArchiveSvrDBName
            // 
            lblArchiveSvrDBName.AutoSize = true;
            lblArchiveSvrDBName.Location = new System.Drawing.Point(12, 129);
            lblArchiveSvrDBName.Name = "lblArchiveSvrDBName";
            lblArchiveSvrDBName.Size = new System.Drawing.Size(125, 13);
            lblArchiveSvrDBName.TabIndex = 212;
            lblArchiveSvrDBName.Text = "Archive database name";
            // 
            // txtUser
            // 
            txtUser.Location = new System.Drawing.Point(15, 186);
            txtUser.Name = "txtUser";
            txtUser.ReadOnly = true;
            txtUser.Size = new System.Drawing.Size(178, 22);
            txtUser.TabIndex = 207;
            // 
            // txtServer
            // 
            txtServer.Location = new System.Drawing.Point(15, 63);
            txtServer.Name = "txtServer";
            txtServer.ReadOnly = true;
            txtServer.Size = new System.Drawing.Size(435, 22);
            txtServer.TabIndex = 206;
            // 
            // lblSvrUserName
            // 
            lblSvrUserName.AutoSize = true;
            lblSvrUserName.Location = new System.Drawing.Point(12, 170);
            lblSvrUserName.Name = "lblSvrUserName";
            lblSvrUserName.Size = new System.Drawing.Size(144, 13);
            lblSvrUserName.TabIndex = 209;
            lblSvrUserName.Text = "Database server user name";
            // 
            // lblServerName
            // 
            lblServerName.AutoSize = true;
            lblServerName.Location = new System.Drawing.Point(12, 47);
            lblServerName.Name = "lblServerName";
            lblServerName.Size = new System.Drawing.Size(119, 13);
            lblServerName.TabIndex = 208;
            lblServerName.Text = "Database server name";
            // 
            // txtLocalDBPath
            // 
            txtLocalDBPath.Location = new System.Drawing.Point(15, 227);
            txtLocalDBPath.Name = "txtLocalDBPath";
            txtLocalDBPath.ReadOnly = true;
            txtLocalDBPath.Size = new System.Drawing.Size(829, 22);
            txtLocalDBPath.TabIndex = 214;
            // 
            // lblLocalDBPath
            // 
            lblLocalDBPath.AutoSize = true;
            lblLocalDBPath.Location = new System.Drawing.Point(12, 211);
            lblLocalDBPath.Name = "lblLocalDBPath";
            lblLocalDBPath.Size = new System.Drawing.Size(102, 13);
            lblLocalDBPath.TabIndex = 215;
            lblLocalDBPath.Text = "Local database file";
            // 
            // txtLocalArchiveDBPath
            // 
            txtLocalArchiveDBPath.Location = new System.Drawing.Point(15, 268);
            txtLocalArchiveDBPath.Name = "txtLocalArchiveDBPath";
            txtLocalArchiveDBPath.ReadOnly = true;
            txtLocalArchiveDBPath.Size = new System.Drawing.Size(829, 22);
            txtLocalArchiveDBPath.TabIndex = 216;
            // 
            // lblLocalArchiveDBPath
            // 
            lblLocalArchiveDBPath.AutoSize = true;
            lblLocalArchiveDBPath.Location = new System.Drawing.Point(12, 252);
            lblLocalArchiveDBPath.Name = "lblLocalArchiveDBPath";
            lblLocalArchiveDBPath.Size = new System.Drawing.Size(141, 13);
            lblLocalArchiveDBPath.TabIndex = 217;
            lblLocalArchiveDBPath.Text = "Local archive database file";
            // 
            // txtLicenseFilePath
            // 
            txtLicenseFilePath.Location = new System.Drawing.Point(15, 309);
            txtLicenseFilePath.Name = "txtLicenseFilePath";
            txtLicenseFilePath.ReadOnly = true;
            txtLicenseFilePath.Size = new System.Drawing.Size(829, 22);
            txtLicenseFilePath.TabIndex = 218;
            // 
            // lblLicenseFilePath
            // 
            lblLicenseFilePath.AutoSize = true;
            lblLicenseFilePath.Location = new System.Drawing.Point(12, 293);
            lblLicenseFilePath.Name = "lblLicenseFilePath";
            lblLicenseFilePath.Size = new System.Drawing.Size(63, 13);
            lblLicenseFilePath.TabIndex = 219;
            lblLicenseFilePath.Text = "License file";
            // 
            // lblTitle
            // 
            lblTitle.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            lblTitle.BackColor = System.Drawing.Color.White;
            lblTitle.Font = new System.Drawing.Font("Segoe UI", 12F);
            lblTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblTitle.Location = new System.Drawing.Point(0, 0);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new System.Drawing.Size(856, 33);
            lblTitle.TabIndex = 220;
            lblTitle.Text = "Wormflow System Information";
            lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmSysInfo
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(856, 380);
            Controls.Add(lblTitle);
            Controls.Add(txtLicenseFilePath);
            Controls.Add(lblLicenseFilePath);
            Controls.Add(txtLocalArchiveDBPath);
            Controls.Add(lblLocalArchiveDBPath);
            Controls.Add(txtLocalDBPath);
            Controls.Add(lblLocalDBPath);
            Controls.Add(txtDBName);
            Controls.Add(txtArchiveDBName);
            Controls.Add(lblSvrDBName);
            Controls.Add(lblArchiveSvrDBName);
            Controls.Add(txtUser);
            Controls.Add(txtServer);
            Controls.Add(lblSvrUserName);
            Controls.Add(lblServerName);
            Controls.Add(cmdCancel);
            Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            Name = "frmSysInfo";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "frmSysInfo";
            Load += new System.EventHandler(frmSysInfo_Load);
            ResumeLayout(false);
            PerformLayout();

        }
        /// <summary>
        /// cmdCancel's DialogResult is Cancel, so it closes the form when shown modally without
        /// needing a Click handler.
        /// </summary>
        internal System.Windows.Forms.Button cmdCancel;
        /// <summary>
        /// These fields are internal, so other classes in the same assembly can reach the controls
        /// directly. Their TabIndex values (205 to 220) only matter by relative order.
        /// </summary>
        internal System.Windows.Forms.TextBox txtDBName;
        internal System.Windows.Forms.TextBox txtArchiveDBName;
        internal System.Windows.Forms.Label lblSvrDBName;
        internal System.Windows.Forms.Label lblArchiveSvrDBName;
        internal System.Windows.Forms.TextBox txtUser;
        internal System.Windows.Forms.TextBox txtServer;
        internal System.Windows.Forms.Label lblSvrUserName;
        internal System.Windows.Forms.Label lblServerName;
        internal System.Windows.Forms.TextBox txtLocalDBPath;
        internal System.Windows.Forms.Label lblLocalDBPath;
        internal System.Windows.Forms.TextBox txtLocalArchiveDBPath;
        internal System.Windows.Forms.Label lblLocalArchiveDBPath;
        internal System.Windows.Forms.TextBox txtLicenseFilePath;
        internal System.Windows.Forms.Label lblLicenseFilePath;
        private System.Windows.Forms.Label lblTitle;
        #endregion

        /// <summary>
        /// No registry reads happen here. A form that is constructed but never shown keeps all its
        /// text boxes empty.
        /// </summary>
        public frmSysInfo()
        {

            //This call is required by the Windows Form Designer.
            InitializeComponent();

        }

        /// <summary>
        /// Access and Local fill the two path boxes. Any other DBType value, including ones added
        /// later, falls to the else branch and fills the four server boxes.
        /// </summary>
        private void frmSysInfo_Load(object sender, System.EventArgs e)
        {
            // Runs before the branch below, so whatever it sets on the form comes before the
            // labels are disabled.
            Common.SetForm(this);
            // Only the labels of the unused group are disabled. Its text boxes stay read-only and
            // empty, because their text is never set in that branch.
            if (BO.Config.DBType == BO.DatabaseType.Access || BO.Config.DBType == BO.DatabaseType.Local)
            {
                lblServerName.Enabled = false;
                lblSvrDBName.Enabled = false;
                lblArchiveSvrDBName.Enabled = false;
                lblSvrUserName.Enabled = false;

                // ToString is called on the result, so GetValue must not return null here or Load
                // throws.
                txtLocalDBPath.Text = RegistryManager.GetValue(RegistryValue.LocalDBPath, "").ToString();
                txtLocalArchiveDBPath.Text = RegistryManager.GetValue(RegistryValue.LocalArchiveDBPath, "").ToString();
            }
            else
            {
                lblLocalDBPath.Enabled = false;
                lblLocalArchiveDBPath.Enabled = false;

                // Each box reads one RegistryValue member, so its label and its key must stay
                // paired if either is changed.
                txtServer.Text = RegistryManager.GetValue(RegistryValue.DBServerName, "").ToString();
                txtDBName.Text = RegistryManager.GetValue(RegistryValue.DBServerDBName, "").ToString();
                txtArchiveDBName.Text = RegistryManager.GetValue(RegistryValue.DBServerArchiveDBName, "").ToString();
                txtUser.Text = RegistryManager.GetValue(RegistryValue.DBServerUserName, "").ToString();
            }

            // The licence path is shown whatever the database type.
            txtLicenseFilePath.Text = RegistryManager.GetValue(RegistryValue.LicenseFilePath, "").ToString();
        }
    }
}
