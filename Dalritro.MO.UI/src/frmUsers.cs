/*
 * Manages system users and user groups in two list views, each filled from SecurityManager
 * queries, with toolbar buttons enabled to match the selected row. On load the group list is
 * filled and then the user list; FillUserListView picks its filter from the Current/Retired radio
 * buttons, can reselect a user by user name, and then either disables every user button or calls
 * LoadUser to enable them from that user's flags. Each user command re-reads the selected row
 * through GetSelectedUser, asks for confirmation, changes one flag on SelectedUser, saves it, and
 * refills the list only when the save returns a positive count. Group commands open frmUserGroup
 * or ask SecurityManager directly and refill the group list on success.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Windows.Forms.VisualStyles;
using Dalritro.MO.BO;
using Dalritro.MO.BL;

namespace Dalritro.MO.UI
{
    public partial class frmUsers : System.Windows.Forms.Form
    {
        #region Construction

        public frmUsers()
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();
        }

        #endregion Construction

        #region Properties

        /// <summary>
        /// Group rebuilt by GetSelectedGroup from the selected row's ID and name only; it is not
        /// fetched from SecurityManager.
        /// </summary>
        public UserGroup SelectedGroup { get; set; }
        /// <summary>
        /// Last user fetched by GetSelectedUser. LoadUser computes button states from it, and
        /// tsbChangePW_Click reads it without fetching again.
        /// </summary>
        public SystemUser SelectedUser { get; set; }
        /// <summary>
        /// Set true while lists are refilled or selection is processed, and back to false
        /// afterwards; FillUserListView resets it to false itself when it returns.
        /// </summary>
        public bool Loading { get; set; }

        #endregion Properties

        #region Event Handlers

        private void frmUsers_Load(object sender, System.EventArgs e)
        {
            // Runs before the lists are filled, so the form's common setup is in place before any
            // rows appear.
            Common.SetForm(this);
            Loading = true;
            // Groups first: the group fill finishes by setting the group buttons, independent of
            // the user tab.
            this.FillGroupListView();
            this.FillUserListView();
            Loading = false;
        }

        private void frmUsers_Closing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
        }

        #endregion Event Handlers

        #region Groups

        /// <summary>
        /// Clears and refills the group list from SecurityManager.GetGroupList, then runs the
        /// selection handler so Edit and Delete start disabled when nothing is selected.
        /// </summary>
        private void FillGroupListView()
        {
            this.lvwGroups.Items.Clear();
            this.lvwGroups.BeginUpdate();
            UserGroupList groups = SecurityManager.GetGroupList();
            foreach (UserGroup group in groups)
            {
                // The ID goes into the first column, which has zero width and so stays hidden;
                // GetSelectedGroup parses it back from the item's Text.
                ListViewItem item = new ListViewItem(group.ID.ToString()) { };
                item.SubItems.Add(group.Name);
                // Graying is visual only; the Edit and Delete buttons for this group are disabled
                // by lvwGroups_SelectedIndexChanged.
                if (group.IsAdminsGroup)
                    item.ForeColor = Color.Gray;
                this.lvwGroups.Items.Add(item);
            }
            this.lvwGroups.EndUpdate();
            // Mono's Clear raises no SelectedIndexChanged: set the buttons for the empty selection.
            lvwGroups_SelectedIndexChanged(this, EventArgs.Empty);
        }

        #endregion Groups

        #region Users

        /// <summary>
        /// The filter defaults to Current and becomes Retired when radRetired is checked. A
        /// non-empty selectedUserName reselects the row whose user name matches it exactly; null or
        /// empty leaves nothing selected, so every user button is disabled. Example: after adding
        /// user "jdoe" under the Current filter, that row is selected and LoadUser enables buttons
        /// from its flags.
        /// </summary>
        private void FillUserListView(string selectedUserName = null)
        {
            Loading = true;
            UserListFilter filter = UserListFilter.Current;
            if (radRetired.Checked) filter = UserListFilter.Retired;
            this.lvwUsers.Items.Clear();
            this.lvwUsers.BeginUpdate();
            UserList list = SecurityManager.GetUserList(filter);
            foreach (SystemUser user in list)
            {
                ListViewItem item = new ListViewItem(user.ID.ToString()) { };
                // Subitems must be added in column order: Group, First name, Last name, User name,
                // Locked out, PW Change.
                item.SubItems.Add(user.Group.Name);
                item.SubItems.Add(user.FirstName);
                item.SubItems.Add(user.LastName);
                item.SubItems.Add(user.UserName);
                // A check mark shows for true; false leaves the cell empty.
                item.SubItems.Add(user.LockedOut ? "√" : null);
                item.SubItems.Add(user.ForcePasswordChange ? "√" : null);
                item.Selected = (!string.IsNullOrEmpty(selectedUserName) && selectedUserName == user.UserName);
                if (user.UserNameIsAdmin)
                    item.ForeColor = Color.Gray;
                this.lvwUsers.Items.Add(item);
            }
            this.lvwUsers.EndUpdate();
            if (lvwUsers.SelectedItems.Count == 0)
                DisableAll();
            else
                LoadUser();
            Loading = false;
        }

        /// <summary>
        /// Reads SelectedItems[0] without checking the count, so a row must be selected; the Edit
        /// and Delete group buttons are enabled only while one is.
        /// </summary>
        private UserGroup GetSelectedGroup()
        {
            int id = Convert.ToInt32(this.lvwGroups.SelectedItems[0].Text);
            string name = this.lvwGroups.SelectedItems[0].SubItems[1].Text;
            return new UserGroup(id, name);
        }

        /// <summary>
        /// Fetches a fresh user from SecurityManager by the hidden ID in the first column; returns
        /// null when no row is selected.
        /// </summary>
        private SystemUser GetSelectedUser()
        {
            if (lvwUsers.SelectedItems != null && lvwUsers.SelectedItems.Count > 0)
            {
                int ID = Convert.ToInt32(lvwUsers.SelectedItems[0].Text);
                return SecurityManager.GetUser(ID);
            }
            else return null;
        }

        /// <summary>
        /// With no argument, SelectedUser is re-fetched from the list selection; with an argument,
        /// the fetch is skipped and the current SelectedUser is used as it stands.
        /// </summary>
        private void LoadUser(SystemUser user = null)
        {
            if (user == null)
                SelectedUser = GetSelectedUser();
            if (SelectedUser == null)
            {
                DisableAll();
                return;
            }
            // Worked cases: an admin user gets at most Change Password; a retired non-admin gets
            // Edit, Reinstate and Delete; a locked, current non-admin gets Edit, Retire and
            // Unlock, with Lock Out, Force Change and Change Password off.
            bool userActionsAllowed = (!SelectedUser.UserNameIsAdmin && !SelectedUser.Retired && !SelectedUser.LockedOut);
            tsbEdit.Enabled = !SelectedUser.UserNameIsAdmin;
            tsbRetire.Enabled = (!SelectedUser.UserNameIsAdmin && !SelectedUser.Retired);
            tsbReinstate.Enabled = (!SelectedUser.UserNameIsAdmin && SelectedUser.Retired);
            tsbDelete.Enabled = (!SelectedUser.UserNameIsAdmin && SelectedUser.Retired);
            tsbLockOut.Enabled = userActionsAllowed;
            tsbUnlock.Enabled = (!SelectedUser.UserNameIsAdmin && !SelectedUser.Retired && SelectedUser.LockedOut);
            tsbForceChangePW.Enabled = userActionsAllowed;
            tsbChangePW.Enabled = (!SelectedUser.Retired && !SelectedUser.LockedOut);
        }

        /// <summary>
        /// Callers in this class pass no argument, so Change Password is disabled along with the
        /// rest.
        /// </summary>
        private void DisableAll(bool allowChangePW = false)
        {
            tsbEdit.Enabled = false;
            tsbRetire.Enabled = false;
            tsbReinstate.Enabled = false;
            tsbDelete.Enabled = false;
            tsbLockOut.Enabled = false;
            tsbUnlock.Enabled = false;
            tsbForceChangePW.Enabled = false;
            tsbChangePW.Enabled = allowChangePW;
        }

        #endregion Users

        #region Commands

        #region Groups Tab

        /// <summary>
        /// The dialog fills a new UserGroup; AddGroup returns its ID, and only a positive ID
        /// refreshes the list. Cancel leaves the list unchanged.
        /// </summary>
        private void tsbAddGroup_Click(object sender, EventArgs e)
        {
            using (var frm = new frmUserGroup())
            {
                frm.Mode = EditMode.Add;
                frm.CurrentGroup = new UserGroup();
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    int ID = SecurityManager.AddGroup(frm.CurrentGroup);
                    if (ID > 0)
                    {
                        Loading = true;
                        this.FillGroupListView();
                        Loading = false;
                    }
                }
            }
        }

        /// <summary>
        /// The dialog edits the group rebuilt from the selected row; the list is refilled only when
        /// UpdateGroup reports affected rows.
        /// </summary>
        private void tsbEditGroup_Click(object sender, EventArgs e)
        {
            this.SelectedGroup = GetSelectedGroup();
            using (var frm = new frmUserGroup())
            {
                frm.Mode = EditMode.Edit;
                frm.CurrentGroup = this.SelectedGroup;
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    int rowsAffected = SecurityManager.UpdateGroup(frm.CurrentGroup);
                    if (rowsAffected > 0)
                    {
                        Loading = true;
                        this.FillGroupListView();
                        Loading = false;
                    }
                }
            }
        }

        private void tsbDeleteGroup_Click(object sender, EventArgs e)
        {
            this.SelectedGroup = GetSelectedGroup();
            if (SelectedGroup != null)
            {
                string msg;
                // The deletion check runs before the confirmation, so the user is not asked to
                // confirm a delete that would be refused.
                if(!SecurityManager.IsDeleteGroupAllowed(SelectedGroup))
                {
                    msg = "You cannot delete the selected user group. It has related users.";
                    Messaging.ShowExclamation(msg, "Delete User Group");
                    return;
                }
                msg = string.Format("Are you sure you want to delete the user group '{0}'?", SelectedGroup.Name);
                if (Messaging.ShowYesNo(msg, "Delete User") == DialogResult.No) return;
                if (SecurityManager.DeleteGroup(SelectedGroup.ID) > 0)
                {
                    this.FillGroupListView();
                }
            }
        }

        #endregion Groups Tab

        #region Users Tab

        /// <summary>
        /// This handler does not save the user itself; after OK it refills the list, selecting the
        /// new user by name when the current filter includes it.
        /// </summary>
        private void tsbAddNew_Click(object sender, EventArgs e)
        {
            using (var frm = new frmUser())
            {
                frm.Mode = EditMode.Add;
                frm.CurrentUser = new SystemUser();
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    Loading = true;
                    this.FillUserListView(frm.CurrentUser.UserName);
                    Loading = false;
                }
            }
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            SelectedUser = GetSelectedUser();
            using (var frm = new frmUser())
            {
                frm.Mode = EditMode.Edit;
                frm.CurrentUser = SelectedUser;
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    Loading = true;
                    this.FillUserListView(frm.CurrentUser.UserName);
                    Loading = false;
                }
            }
        }

        /// <summary>
        /// After a successful save the list is refilled with no name, so nothing stays selected and
        /// the buttons are disabled; under the Current filter the retired user drops out of the
        /// list.
        /// </summary>
        private void tsbRetire_Click(object sender, EventArgs e)
        {
            SelectedUser = GetSelectedUser();
            if (SelectedUser != null)
            {
                string msg = string.Format("Are you sure you want to retire the user '{0}'?", SelectedUser.FullName);
                if (Messaging.ShowYesNo(msg, "Retire User") == DialogResult.No) return;
                SelectedUser.Retired = true;
                if (SecurityManager.SaveUser(SelectedUser) > 0)
                    FillUserListView();
            }
        }

        private void tsbReinstate_Click(object sender, EventArgs e)
        {
            SelectedUser = GetSelectedUser();
            if (SelectedUser != null)
            {
                string msg = string.Format("Are you sure you want to reinstate the user '{0}'?", SelectedUser.FullName);
                if (Messaging.ShowYesNo(msg, "Reinstate User") == DialogResult.No) return;
                SelectedUser.Retired = false;
                if (SecurityManager.SaveUser(SelectedUser) > 0)
                    FillUserListView();
            }
        }

        /// <summary>
        /// Two confirmations precede the delete. The closing message still names the deleted user
        /// because the refill without a name only disables buttons and leaves SelectedUser
        /// unchanged.
        /// </summary>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            SelectedUser = GetSelectedUser();
            if (SelectedUser != null)
            {
                string msg = string.Format("Are you sure you want to delete the user '{0}'?", SelectedUser.FullName);
                if (Messaging.ShowYesNo(msg, "Delete User") == DialogResult.No) return;
                msg = "This action cannot be undone.\r\n\r\nARE YOU SURE?";
                if (Messaging.ShowYesNo(msg, "Delete User") == DialogResult.No) return;
                if (SecurityManager.Delete(SelectedUser) > 0)
                {
                    FillUserListView();
                    msg = string.Format("'{0}' was deleted from the system.", SelectedUser.FullName);
                    Messaging.ShowInformation(msg, "Delete User");
                }
            }
        }

        /// <summary>
        /// The refill reselects the user and LoadUser(SelectedUser) recomputes the buttons, so Lock
        /// Out turns off and Unlock turns on.
        /// </summary>
        private void tsbLockOut_Click(object sender, EventArgs e)
        {
            SelectedUser = GetSelectedUser();
            if (SelectedUser != null)
            {
                string msg = string.Format("Are you sure you want to lock out the user '{0}'?", SelectedUser.FullName);
                if (Messaging.ShowYesNo(msg, "Lockout User") == DialogResult.No) return;
                SelectedUser.LockedOut = true;
                if (SecurityManager.SaveUser(SelectedUser) > 0)
                {
                    FillUserListView(SelectedUser.UserName);
                    LoadUser(SelectedUser);
                }
            }
        }

        private void tsbUnlock_Click(object sender, EventArgs e)
        {
            SelectedUser = GetSelectedUser();
            if (SelectedUser != null)
            {
                string msg = string.Format("Are you sure you want to unlock the user '{0}'?", SelectedUser.FullName);
                if (Messaging.ShowYesNo(msg, "Unlock User") == DialogResult.No) return;
                SelectedUser.LockedOut = false;
                if (SecurityManager.SaveUser(SelectedUser) > 0)
                {
                    FillUserListView(SelectedUser.UserName);
                    LoadUser(SelectedUser);
                }
            }
        }

        /// <summary>
        /// Only sets the flag; the refill then shows the mark in the PW Change column for this
        /// user.
        /// </summary>
        private void tsbForceChangePW_Click(object sender, EventArgs e)
        {
            SelectedUser = GetSelectedUser();
            if (SelectedUser != null)
            {
                string msg = string.Format("Are you sure you want to force a password change for user '{0}'?", SelectedUser.FullName);
                if (Messaging.ShowYesNo(msg, "Force Password Change") == DialogResult.No) return;
                SelectedUser.ForcePasswordChange = true;
                if (SecurityManager.SaveUser(SelectedUser) > 0)
                {
                    FillUserListView(SelectedUser.UserName);
                    LoadUser(SelectedUser);
                    msg = string.Format("'{0}' will be forced to change their password at their next login.", SelectedUser.FullName);
                    Messaging.ShowInformation(msg, "Force Password Change");
                }
            }
        }

        /// <summary>
        /// Uses SelectedUser as set by the last LoadUser; the button is enabled only by LoadUser,
        /// which sets it to a non-null user first. The dialog runs without asking for the current
        /// password.
        /// </summary>
        private void tsbChangePW_Click(object sender, EventArgs e)
        {
            using (var frm = new frmChangePassword())
            {
                frm.UserName = SelectedUser.UserName;
                frm.RequireCurrentPassword = false;
                frm.ShowDialog();
            }
        }

        #endregion Users Tab

        private void cmdCancel_Click(object sender, System.EventArgs e)
        {
            // Sets the result before closing, so a caller using ShowDialog receives Cancel.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        #endregion Commands

        /// <summary>
        /// CheckedChanged fires for the radio button being checked and for the one being cleared,
        /// so switching filters refills the list twice.
        /// </summary>
        private void radCurrent_CheckedChanged(object sender, EventArgs e)
        {
            FillUserListView();
        }

        private void radRetired_CheckedChanged(object sender, EventArgs e)
        {
            FillUserListView();
        }

        private void radAll_CheckedChanged(object sender, EventArgs e)
        {
            FillUserListView();
        }

        /// <summary>
        /// Edit and Delete stay disabled for the group whose IsAdminsGroup is true, matching the
        /// gray text set while filling.
        /// </summary>
        private void lvwGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwGroups.SelectedItems != null)
            {
                if (lvwGroups.SelectedItems.Count == 0)
                {
                    tsbEditGroup.Enabled = false;
                    tsbDeleteGroup.Enabled = false;
                }
                else
                {
                    UserGroup group = GetSelectedGroup();
                    tsbEditGroup.Enabled = !group.IsAdminsGroup;
                    tsbDeleteGroup.Enabled = !group.IsAdminsGroup;
                }
            }
        }

        /// <summary>
        /// Covers both selection and deselection; an empty selection disables every user button.
        /// </summary>
        private void lvwUsers_SelectedIndexChanged(object sender, EventArgs e)
        {
            Loading = true;
            if (lvwUsers.SelectedItems.Count > 0)
            {
                LoadUser();
            }
            else
                DisableAll();
            Loading = false;
        }
    }
}
