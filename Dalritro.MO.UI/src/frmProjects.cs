/*
 * Maintains projects and each user's rights on them, with every read and write going through
 * ProjectManager. Picking a project in the list loads it into the detail fields. Editing a field
 * enables Save. Save, Duplicate and Delete each write through ProjectManager, then refill the list
 * and rebuild the permissions grid, because that grid lists projects too. The Loading flag is
 * shared by all the handlers: it makes change and selection events raised while code fills
 * controls do nothing. Each grid row keeps its ProjectUserPermissions in Tag, and saving compares
 * the ticked cells against that object.
 */
using System;
using System.Windows.Forms;
using Dalritro.MO.BL;
using Dalritro.MO.BO;
using Obledor.Globalizer;

namespace Dalritro.MO.UI
{
    /// <summary>
    /// Projects (add, edit, duplicate, delete) and each user's permissions on them, through
    /// ProjectManager.
    /// </summary>
    public partial class frmProjects : Form
    {
        #region Properties

        /// <summary>
        /// While true, the list, combo and text-change handlers return at once, so filling controls
        /// from code does not reload data or enable Save.
        /// </summary>
        private bool Loading { get; set; }

        /// <summary>
        /// The project shown in the detail fields; ID 0 while a new one is entered.
        /// </summary>
        private Project CurrentProject { get; set; }

        #endregion

        #region Constructor

        public frmProjects()
        {
            InitializeComponent();
        }

        #endregion

        #region Form level

        private void frmProjects_Load(object sender, EventArgs e)
        {
            Loading = true;
            Common.SetForm(this);
            FillProjectList();

            cboUser.DataSource = SecurityManager.GetUserList(UserListFilter.Current);
            cboUser.DisplayMember = "UserName";
            cboUser.ValueMember = "ID";
            Loading = false;
            // The permissions grid is built here, once loading is finished, for whichever user the
            // combo selected after binding.
            cboUser_SelectedIndexChanged(this, EventArgs.Empty);
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Projects

        /// <summary>
        /// The caller's Loading value is saved and put back rather than cleared, so binding and
        /// resetting the selection raise no project loads. A positive selectID selects that project
        /// through lstProjects_SelectedIndexChanged; otherwise the detail fields are blanked.
        /// </summary>
        private void FillProjectList(int selectID = 0)
        {
            bool loading = Loading;
            Loading = true;
            lstProjects.DataSource = ProjectManager.GetList();
            lstProjects.DisplayMember = "Name";
            lstProjects.ValueMember = "ID";
            // Binding can select the first item; clearing it means nothing appears selected until
            // asked for.
            lstProjects.SelectedIndex = -1;
            Loading = loading;
            if (selectID > 0)
                lstProjects.SelectedValue = selectID;
            else
                ShowProject(null);
        }

        private void lstProjects_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Loading || lstProjects.SelectedIndex < 0) return;
            // The project is fetched again by ID, not taken from the bound list item, so the
            // fields show the stored values.
            ShowProject(ProjectManager.GetSingle((int)lstProjects.SelectedValue));
        }

        /// <summary>
        /// A null project shows blank fields from an empty Project but leaves CurrentProject null.
        /// Duplicate and Delete are enabled only for a stored project (ID &gt; 0), and Save stays
        /// off until a field is edited.
        /// </summary>
        private void ShowProject(Project project)
        {
            Loading = true;
            CurrentProject = project;
            Project p = project ?? new Project();
            txtName.Text = p.Name;
            txtLeaderName.Text = p.LeaderName;
            txtAddress1.Text = p.Address1;
            txtAddress2.Text = p.Address2;
            txtAddress3.Text = p.Address3;
            txtTown.Text = p.Town;
            txtCounty.Text = p.County;
            txtCountry.Text = p.Country;
            txtPostcode.Text = p.Postcode;
            txtTelNo.Text = p.TelNo;
            txtNotes.Text = p.Notes;
            Loading = false;

            bool exists = (project != null && project.ID > 0);
            tsbDuplicate.Enabled = tsbDelete.Enabled = exists;
            cmdSave.Enabled = false;
        }

        private void Project_Changed(object sender, EventArgs e)
        {
            if (Loading) return;
            // A new Project is created when none is current, for example after typing into the
            // blank fields left by a delete, so cmdSave_Click has an object to fill.
            if (CurrentProject == null) CurrentProject = new Project();
            // Save is enabled only when the trimmed name has text; a name of "   " keeps it off.
            cmdSave.Enabled = txtName.Text.Trim().Length > 0;
        }

        private void tsbAddNew_Click(object sender, EventArgs e)
        {
            // With no selected item, the list handler returns early and cannot replace the new
            // project shown next.
            lstProjects.SelectedIndex = -1;
            ShowProject(new Project());
            txtName.Focus();
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            // The name is checked together with the current ID. A false result stops the save
            // before any field is copied.
            if (!ProjectManager.CheckName(CurrentProject.ID, name))
            {
                Messaging.ShowExclamation("A project with this name already exists.", "Projects", "PROJECT_NAME_EXISTS", "PROJECTS");
                return;
            }

            CurrentProject.Name = name;
            CurrentProject.LeaderName = txtLeaderName.Text.Trim();
            CurrentProject.Address1 = txtAddress1.Text.Trim();
            CurrentProject.Address2 = txtAddress2.Text.Trim();
            CurrentProject.Address3 = txtAddress3.Text.Trim();
            CurrentProject.Town = txtTown.Text.Trim();
            CurrentProject.County = txtCounty.Text.Trim();
            CurrentProject.Country = txtCountry.Text.Trim();
            CurrentProject.Postcode = txtPostcode.Text.Trim();
            CurrentProject.TelNo = txtTelNo.Text.Trim();
            CurrentProject.Notes = txtNotes.Text.Trim();

            // An insert returns the new ID, an update the row count.
            bool isNew = CurrentProject.ID == 0;
            int result = ProjectManager.Save(CurrentProject);
            if (result <= 0)
            {
                Messaging.ShowExclamation("The project could not be saved.", "Projects", "PROJECT_NOT_SAVED", "PROJECTS");
                return;
            }
            // A new project reselects the returned ID (for example 42); an update reselects its
            // own ID, because result is then only a row count.
            FillProjectList(isNew ? result : CurrentProject.ID);
            // The grid is rebuilt so it shows the saved project's name and any newly added
            // project.
            cboUser_SelectedIndexChanged(this, EventArgs.Empty);
        }

        private void tsbDuplicate_Click(object sender, EventArgs e)
        {
            // The source is read from storage, so unsaved edits in the fields are not copied.
            Project source = ProjectManager.GetSingle(CurrentProject.ID);
            // The copy needs a free name; the user can rename it afterwards.
            string copyText = Translator.GetString("COPY", "copy");
            string name = string.Format("{0} ({1})", source.Name, copyText);
            // If "Site (copy)" is taken, the loop tries "Site (copy 2)", then "Site (copy 3)",
            // until CheckName with ID 0 accepts one.
            for (int i = 2; !ProjectManager.CheckName(0, name); i++)
                name = string.Format("{0} ({1} {2})", source.Name, copyText, i);
            source.Name = name;

            int newID = ProjectManager.Duplicate(source);
            // A result of zero or less leaves the list and grid as they were, with no message.
            if (newID > 0)
            {
                FillProjectList(newID);
                cboUser_SelectedIndexChanged(this, EventArgs.Empty);
            }
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            // Deletion is refused, with a message, when CheckDelete returns false.
            if (!ProjectManager.CheckDelete(CurrentProject.ID))
            {
                Messaging.ShowExclamation("The project cannot be deleted because it still has entities.", "Delete Project",
                                          "PROJECT_IN_USE", "DELETE_PROJECT");
                return;
            }
            string msg = Translator.GetString("CONFIRM_DELETE_PROJECT", "Are you sure you want to delete the project '{0}'?", CurrentProject.Name);
            if (Messaging.ShowYesNo(msg, "Delete Project") == DialogResult.No) return;
            if (ProjectManager.Delete(CurrentProject.ID) > 0)
            {
                // The list is refilled with nothing selected, which blanks the detail fields.
                FillProjectList();
                cboUser_SelectedIndexChanged(this, EventArgs.Empty);
            }
        }

        #endregion

        #region Permissions

        private void cboUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Loading) return;
            // Rows are cleared first, so the grid stays empty when no user is selected or the list
            // comes back null.
            dgvPermissions.Rows.Clear();
            SystemUser user = cboUser.SelectedItem as SystemUser;
            if (user == null) return;

            ProjectList projects = ProjectManager.GetEditPermissionsList(user.ID);
            if (projects == null) return;
            foreach (Project p in projects)
            {
                // A project without a permission record gets a default one, with the user and
                // project IDs filled in so it can be saved later.
                ProjectUserPermissions perm = p.UserPermissions ?? new ProjectUserPermissions();
                perm.UserID = user.ID;
                perm.ProjectID = p.ID;
                // The cell values follow the grid's column order: name, then the five permission
                // flags.
                int row = dgvPermissions.Rows.Add(p.Name, perm.AllowAdd, perm.AllowEdit, perm.AllowMoveSamples, perm.AllowDispose, perm.ReadOnly);
                dgvPermissions.Rows[row].Tag = perm;
            }
        }

        private void cmdSavePermissions_Click(object sender, EventArgs e)
        {
            SystemUser user = cboUser.SelectedItem as SystemUser;
            if (user == null) return;
            // Commits a checkbox still being edited, so its new value is read below.
            dgvPermissions.EndEdit();

            foreach (DataGridViewRow row in dgvPermissions.Rows)
            {
                ProjectUserPermissions perm = (ProjectUserPermissions)row.Tag;
                bool add = Convert.ToBoolean(row.Cells[colAllowAdd.Index].Value);
                bool edit = Convert.ToBoolean(row.Cells[colAllowEdit.Index].Value);
                bool move = Convert.ToBoolean(row.Cells[colAllowMove.Index].Value);
                bool dispose = Convert.ToBoolean(row.Cells[colAllowDispose.Index].Value);
                bool readOnly = Convert.ToBoolean(row.Cells[colReadOnly.Index].Value);
                // Rows whose ticks all match the tagged object are skipped, so only changed rows
                // are written.
                if (add == perm.AllowAdd && edit == perm.AllowEdit && move == perm.AllowMoveSamples
                    && dispose == perm.AllowDispose && readOnly == perm.ReadOnly) continue;

                perm.AllowAdd = add;
                perm.AllowEdit = edit;
                perm.AllowMoveSamples = move;
                perm.AllowDispose = dispose;
                perm.ReadOnly = readOnly;
                ProjectManager.SaveUserPermissions(perm);
            }

            // The signed-in user's own project rights take effect at once.
            if (user.ID == Config.CurrentUser.ID)
                Config.CurrentUser.Projects = ProjectManager.GetList(Config.CurrentUser.ID);

            // The grid is rebuilt from storage so it shows what was actually saved.
            cboUser_SelectedIndexChanged(this, EventArgs.Empty);
            Messaging.ShowInformation("The permissions were saved.", "User permissions", "PERMISSIONS_SAVED", "USER_PERMISSIONS");
        }

        #endregion
    }
}
