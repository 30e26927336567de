using System;
using System.Windows.Forms;
using Dalritro.MO.BL;
using Dalritro.MO.BO;
using Obledor.Globalizer;

namespace Dalritro.MO.UI
{
    /// <summary>
    /// Editable counterpart of ViewCommonBatchFields: name, trivial name, project, owner, lab book
    /// and description of any batch type. The host form calls Initialise, listens to DataChanged,
    /// reads SaveOK and copies the values back with FillBatch.
    /// </summary>
    public partial class EditCommonBatchFields : UserControl
    {
        public delegate void DataChangedEventHandler();
        public event DataChangedEventHandler DataChanged;

        public EditCommonBatchFields()
        {
            InitializeComponent();
        }

        #region properties
        public bool Loading { get; set; } = false;
        public EditMode Mode { get; set; } = EditMode.Add;
        /// <summary>
        /// True while a name (or a generated one), a project and an owner are given.
        /// </summary>
        public bool SaveOK { get; set; } = false;
        private bool AutoName { get; set; } = false;
        private int OwnerToSelect { get; set; } = 0;
        #endregion

        #region public methods
        public void Initialise(Entity batch, EditMode mode, int projectID, int userID)
        {
            Loading = true;
            this.Mode = mode;
            // Generated names (glycerol stocks) are shown but never typed.
            this.AutoName = batch.AutoGenerateName;
            this.txtName.ReadOnly = this.AutoName;
            this.lblNameAsterisk.Visible = !this.AutoName;

            ProjectPermissionFilter filter = (mode == EditMode.Add ? ProjectPermissionFilter.Add : ProjectPermissionFilter.Edit);
            ProjectList projects = ProjectManager.GetList(Config.CurrentUser.ID, "(Select)".Translate("SELECT_BRACKETS"), filter) ?? new ProjectList();

            if (mode == EditMode.Add)
            {
                this.txtName.Text = this.AutoName ? "(Generated on save)".Translate("GENERATED_ON_SAVE") : null;
                this.OwnerToSelect = userID > 0 ? userID : Config.CurrentUser.ID;
                this.dtpLabBookDate.Checked = false;
            }
            else
            {
                projectID = batch.ProjectID;
                this.OwnerToSelect = batch.OwnerID;
                this.txtName.Text = batch.Name;
                this.txtTrivialName.Text = ShowText(batch.TrivialName);
                this.txtLabBookName.Text = ShowText(batch.LabBookName);
                this.txtLabBookPage.Text = ShowText(batch.LabBookPage);
                this.dtpLabBookDate.Checked = batch.LabBookDate.HasValue;
                if (batch.LabBookDate.HasValue) this.dtpLabBookDate.Value = batch.LabBookDate.Value;
                this.txtDescription.Text = batch.Description;
                // The batch keeps its own project even where the user's permissions would not list it.
                if (projects.Find(p => p.ID == projectID) == null && batch.Project != null && batch.Project.ID > 0)
                    projects.Add(batch.Project);
            }

            this.cboProject.DataSource = projects;
            if (projects.Find(p => p.ID == projectID) != null)
                this.cboProject.SelectedValue = projectID;
            FillOwners();

            CheckSaveOK();
            Loading = false;
        }

        public void FillBatch(Entity batch)
        {
            if (!(this.AutoName && this.Mode == EditMode.Add))
                batch.Name = this.txtName.Text.Trim();
            // Empty texts go back as Config.NoneString, as the store reads them, so an unchanged
            // field never counts as an edit; the DA turns the marker into NULL.
            batch.TrivialName = SaveText(this.txtTrivialName.Text);
            batch.LabBookName = SaveText(this.txtLabBookName.Text);
            batch.LabBookPage = SaveText(this.txtLabBookPage.Text);
            batch.LabBookDate = this.dtpLabBookDate.Checked ? (DateTime?)this.dtpLabBookDate.Value.Date : null;
            batch.Description = this.txtDescription.Text.Trim();

            Project project = (Project)this.cboProject.SelectedItem;
            batch.Project = project;
            batch.ProjectID = project.ID;
            SystemUser owner = (SystemUser)this.cboOwner.SelectedItem;
            batch.Owner = owner;
            batch.OwnerID = owner.ID;
        }
        #endregion

        #region private methods
        private static string ShowText(string value)
        {
            return value == Config.NoneString ? null : value;
        }

        private static string SaveText(string value)
        {
            return string.IsNullOrWhiteSpace(value) ? Config.NoneString : value.Trim();
        }

        /// <summary>
        /// Owners are the current users of the chosen project; the stored owner of an edited batch
        /// stays selectable even when retired.
        /// </summary>
        private void FillOwners()
        {
            int projectID = SelectedProjectID();
            SystemUser selected = (SystemUser)this.cboOwner.SelectedItem;
            if (selected != null) this.OwnerToSelect = selected.ID;

            UserList users = new UserList();
            if (projectID > 0)
                users = SecurityManager.GetUserList(UserListFilter.Current, projectID) ?? new UserList();
            if (this.Mode == EditMode.Edit && projectID > 0 && users.Find(u => u.ID == this.OwnerToSelect) == null)
            {
                SystemUser owner = SecurityManager.GetUser(this.OwnerToSelect);
                if (owner != null) users.Add(owner);
            }

            this.cboOwner.DataSource = users;
            if (users.Find(u => u.ID == this.OwnerToSelect) != null)
                this.cboOwner.SelectedValue = this.OwnerToSelect;
            else
                this.cboOwner.SelectedIndex = -1;
        }

        private int SelectedProjectID()
        {
            return this.cboProject.SelectedItem == null ? 0 : ((Project)this.cboProject.SelectedItem).ID;
        }

        private void CheckSaveOK()
        {
            bool nameOK = this.AutoName || !string.IsNullOrWhiteSpace(this.txtName.Text);
            this.SaveOK = nameOK && SelectedProjectID() > 0 && this.cboOwner.SelectedItem != null;
        }
        #endregion

        #region event handlers
        private void FieldChanged(object sender, EventArgs e)
        {
            if (Loading) return;
            CheckSaveOK();
            if (DataChanged != null) DataChanged();
        }

        private void cboProject_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Loading) return;
            Loading = true;
            FillOwners();
            Loading = false;
            FieldChanged(sender, e);
        }
        #endregion
    }
}
