using System;
using System.Windows.Forms;
using Obledor.Globalizer;
using Dalritro.MO.BO;
using Dalritro.MO.BL;

namespace Dalritro.MO.UI
{
    /// <summary>
    /// Adds or edits one user and saves it through SecurityManager; frmUsers refills its list on
    /// OK. A new user gets Config.NewUserPassword and must change it at the first log-in.
    /// </summary>
    public partial class frmUser : Form
    {
        #region Construction

        public frmUser()
        {
            InitializeComponent();
        }

        #endregion Construction

        #region Properties

        /// <summary>
        /// CurrentUser must be set before the form is shown, in Add mode as well, because OK reads
        /// its ID and writes its fields.
        /// </summary>
        public EditMode Mode { get; set; } = EditMode.Add;
        public SystemUser CurrentUser { get; set; }

        #endregion Properties

        #region Event Handlers

        private void frmUser_Load(object sender, EventArgs e)
        {
            Common.SetForm(this);
            lblInfo.Translate("USER_INFO");
            lblFirstName.Translate("FIRST_NAME");
            lblLastName.Translate("LAST_NAME");
            lblUserName.Translate("USER_NAME");
            lblGroup.Translate("GROUP");
            grpPermissions.Translate("PERMISSIONS");
            cmdOK.Translate("SAVE");
            cmdCancel.Translate("CANCEL");

            UserGroupList groups = SecurityManager.GetGroupList();
            cboGroup.DataSource = groups;
            cboGroup.DisplayMember = "Name";
            // ValueMember must be set before SelectedValue is assigned below, so the match is made
            // on ID.
            cboGroup.ValueMember = "ID";

            if (this.Mode == EditMode.Edit)
            {
                lblTitle.Text = "Edit User".Translate("EDIT_USER");
                txtFirstName.Text = CurrentUser.FirstName;
                txtLastName.Text = CurrentUser.LastName;
                txtUserName.Text = CurrentUser.UserName;
                cboGroup.SelectedValue = CurrentUser.GroupID;
                chkManageUsers.Checked = CurrentUser.AllowManageUsers;
                chkManageProjects.Checked = CurrentUser.AllowManageProjects;
                chkManageEntities.Checked = CurrentUser.AllowManageEntities;
                chkManageLocations.Checked = CurrentUser.AllowManageLocations;
                chkManageLabels.Checked = CurrentUser.AllowManageLabels;
                chkManageAlerts.Checked = CurrentUser.AllowManageAlerts;
            }
            else
            {
                lblTitle.Text = "Add New User".Translate("ADD_USER");
                // A new user starts outside the administrators group.
                if (groups != null)
                    foreach (UserGroup g in groups)
                        if (!g.IsAdminsGroup) { cboGroup.SelectedItem = g; break; }
            }
            // Called directly because setting the selection may not raise the event, for example
            // when the index is unchanged. This leaves the permissions box enabled correctly after
            // every load.
            cboGroup_SelectedIndexChanged(this, EventArgs.Empty);
        }

        private void cboGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Administrators may do everything, so their permissions are not edited.
            UserGroup group = cboGroup.SelectedItem as UserGroup;
            // With no group selected, the permissions stay editable.
            grpPermissions.Enabled = (group == null || !group.IsAdminsGroup);
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            string caption = lblTitle.Text;
            string userName = txtUserName.Text.Trim();
            UserGroup group = cboGroup.SelectedItem as UserGroup;
            if (string.IsNullOrWhiteSpace(txtFirstName.Text) || string.IsNullOrWhiteSpace(txtLastName.Text) || userName == "" || group == null)
            {
                Messaging.ShowExclamation("All fields are mandatory.".Translate("ALL_FIELDS_MANDATORY"), caption);
                return;
            }
            SystemUser existing = SecurityManager.GetUser(userName);
            // A match with the user's own ID is allowed, so an edit can keep its current name.
            if (existing != null && existing.ID != CurrentUser.ID)
            {
                Messaging.ShowExclamation("The user name you entered is already in use.".Translate("USER_NAME_IN_USE"), caption);
                txtUserName.Focus();
                return;
            }

            CurrentUser.FirstName = txtFirstName.Text.Trim();
            CurrentUser.LastName = txtLastName.Text.Trim();
            CurrentUser.UserName = userName;
            CurrentUser.Group = group;
            // Group and GroupID are both set so the object and the ID stay in step.
            CurrentUser.GroupID = group.ID;
            // Permission boxes are saved as they stand, even while disabled for the administrators
            // group.
            CurrentUser.AllowManageUsers = chkManageUsers.Checked;
            CurrentUser.AllowManageProjects = chkManageProjects.Checked;
            CurrentUser.AllowManageEntities = chkManageEntities.Checked;
            CurrentUser.AllowManageLocations = chkManageLocations.Checked;
            CurrentUser.AllowManageLabels = chkManageLabels.Checked;
            CurrentUser.AllowManageAlerts = chkManageAlerts.Checked;
            // The password is only set when adding. Editing never resets it.
            if (this.Mode == EditMode.Add)
            {
                // Only the hash is stored. The plain text shown after saving is read again from
                // Config.
                CurrentUser.Password = frmChangePassword.HashPassword(Config.NewUserPassword);
                CurrentUser.LastPWChangeDate = DateTime.Now;
                CurrentUser.ForcePasswordChange = true;
            }

            // Zero or less counts as failure. The form stays open, and a retry in Add mode hashes
            // the password again.
            if (SecurityManager.SaveUser(CurrentUser) <= 0)
            {
                Messaging.ShowCriticalStop("The user could not be saved.".Translate("USER_NOT_SAVED"), caption);
                return;
            }
            // The password is shown only after the save has succeeded.
            if (this.Mode == EditMode.Add)
            {
                string msg = string.Format("The password of '{0}' is '{1}'. It must be changed at the first log-in.".Translate("NEW_USER_PASSWORD"), userName, Config.NewUserPassword);
                Messaging.ShowInformation(msg, caption);
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion Event Handlers
    }
}
