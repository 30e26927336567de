/*
 * Collects a user group name, either for a new group or to rename CurrentGroup. The Load handler
 * switches the labels to edit wording and fills in the current name. Typing turns OK on only for a
 * name that is not blank. OK writes the trimmed name into CurrentGroup and asks SecurityManager
 * whether the upsert is allowed; it then either closes with DialogResult.OK or restores the old
 * name and shows an error. Mode and CurrentGroup must be set before the form is shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dalritro.MO.UI {
    public class frmUserGroup : Form {
        private Label lblInfo;
        private Label lblError;
        internal Button cmdOK;
        internal Button cmdCancel;
        private Label lblTitle;
        internal TextBox txtName;
        internal Label lblDescription;
        private IContainer components = null;

        public frmUserGroup() {
            InitializeComponent();
        }

        /// <summary>
        /// Must be non-null before OK is clicked in either mode, because cmdOK_Click reads and
        /// writes its Name; after DialogResult.OK it holds the trimmed name.
        /// </summary>
        public BO.UserGroup CurrentGroup { get; set; }
        /// <summary>
        /// Add keeps the designer's add-mode title and info text.
        /// </summary>
        public BO.EditMode Mode { get; set; } = BO.EditMode.Add;

        private void frmUserGroup_Load(object sender, EventArgs e) {
            Common.SetForm(this);
            if (this.Mode == BO.EditMode.Edit) {
                this.lblTitle.Text = "Edit User Group";
                this.lblInfo.Text = "Edit the group name and click Save. All fields are mandatory.";
                // CurrentGroup must be set before the form is shown. Setting the text here also
                // fires TextChanged, which turns OK on.
                this.txtName.Text = this.CurrentGroup.Name;
            }
        }

        private void EnableSave(object sender, EventArgs e) {
            // A name of only spaces counts as empty.
            this.cmdOK.Enabled = !string.IsNullOrWhiteSpace(this.txtName.Text.Trim());
        }

        private void SetError(string errorMsg) {
            this.lblError.Text = errorMsg;
            this.lblError.Visible = true;
        }

        private void cmdOK_Click(object sender, EventArgs e) {
            this.lblError.Visible = false;
            // The trimmed name is written into CurrentGroup before the check, and the previous
            // name is put back if it is rejected.
            string previousName = this.CurrentGroup.Name;
            this.CurrentGroup.Name = this.txtName.Text.Trim();
            if (!BL.SecurityManager.IsUpsertGroupAllowed(this.CurrentGroup)) {
                this.CurrentGroup.Name = previousName;
                this.SetError("The group name you entered is already in use.");
                // Clearing the box fires EnableSave, which turns OK off until a new name is typed.
                this.txtName.Text = null;
                this.txtName.Focus();
            } else {
                // Reached only after the check passes, so CurrentGroup keeps the new trimmed name.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// cmdOK starts disabled, txtName accepts at most 50 characters, and its TextChanged event
        /// is wired to EnableSave.
        /// </summary>
        private void InitializeComponent() {
            this.lblInfo = new Label();
            this.lblError = new Label();
            this.cmdOK = new Button();
            this.cmdCancel = new Button();
            this.lblTitle = new Label();
            this.txtName = new TextBox();
            this.lblDescription = new Label();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblInfo.Location = new Point(7, 47);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(358, 13);
            this.lblInfo.TabIndex = 505;
            this.lblInfo.Text = "Enter the new group details and click Save. All fields are mandatory.";
            // 
            // lblError
            // 
            this.lblError.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.lblError.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold);
            this.lblError.ForeColor = Color.Red;
            this.lblError.ImeMode = ImeMode.NoControl;
            this.lblError.Location = new Point(21, 101);
            this.lblError.Name = "lblError";
            this.lblError.Size = new Size(344, 27);
            this.lblError.TabIndex = 504;
            this.lblError.Text = "The group name you entered is already in use.";
            this.lblError.TextAlign = ContentAlignment.MiddleRight;
            this.lblError.Visible = false;
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdOK.Enabled = false;
            this.cmdOK.FlatStyle = FlatStyle.Flat;
            this.cmdOK.ImeMode = ImeMode.NoControl;
            this.cmdOK.Location = new Point(115, 131);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new Size(122, 26);
            this.cmdOK.TabIndex = 506;
            this.cmdOK.Text = "OK";
            this.cmdOK.Click += new EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdCancel.DialogResult = DialogResult.Cancel;
            this.cmdCancel.FlatStyle = FlatStyle.Flat;
            this.cmdCancel.ImeMode = ImeMode.NoControl;
            this.cmdCancel.Location = new Point(243, 131);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new Size(122, 26);
            this.cmdCancel.TabIndex = 507;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = Color.White;
            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.Font = new Font("Segoe UI", 12F);
            this.lblTitle.ImeMode = ImeMode.NoControl;
            this.lblTitle.Location = new Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(377, 33);
            this.lblTitle.TabIndex = 503;
            this.lblTitle.Text = "Add New User Group";
            this.lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtName
            // 
            this.txtName.Location = new Point(104, 75);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(261, 22);
            this.txtName.TabIndex = 501;
            this.txtName.TextChanged += new EventHandler(this.EnableSave);
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new Point(7, 78);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new Size(74, 13);
            this.lblDescription.TabIndex = 502;
            this.lblDescription.Text = "Group name:";
            // 
            // frmUserGroup
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(377, 169);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lblError);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblDescription);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "frmUserGroup";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "frmUserGroup";
            this.Load += new EventHandler(this.frmUserGroup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
