/*
 * Manages projects and per-user project permissions through ProjectDA. GetList adds filtering by
 * Add or Edit permission, and Save reloads the current user's project list. Saving permissions
 * deletes the row when none are granted, and CheckName tests a name against all projects.
 */
using Dalritro.MO.BO;
using Dalritro.MO.DA;

namespace Dalritro.MO.BL
{
    public class ProjectManager
    {

        public static Project GetSingle(int projectID)
        {
            return ProjectDA.GetSingle(projectID);
        }
        /// <summary>
        /// With the All filter, the list is returned as loaded. Otherwise a new list keeps the ID 0
        /// entry and each project whose UserPermissions grant the requested right. Projects with
        /// null permissions are dropped.
        /// </summary>
        public static ProjectList GetList(int userID = 0, string topItemText = null, ProjectPermissionFilter permFilter = ProjectPermissionFilter.All)
        {
            ProjectList plAll = ProjectDA.GetList(userID, topItemText);

            // All includes Full<-Add & Edit (i.e. all projects)
            if (permFilter == ProjectPermissionFilter.All) return plAll;

            // return only Add or only Edit permissions
            ProjectList plFiltered = new ProjectList();
            foreach (Project p in plAll)
            {
                // The entry with ID 0 is kept whatever filter is used.
                if (p.ID == 0)
                {
                    plFiltered.Add(p);
                    continue;
                }
                if (p.UserPermissions != null)
                {
                    if (permFilter == ProjectPermissionFilter.Add && p.UserPermissions.AllowAdd) plFiltered.Add(p);
                    else if (permFilter == ProjectPermissionFilter.Edit && p.UserPermissions.AllowEdit) plFiltered.Add(p);
                }
            }
            return plFiltered;
        }
        public static ProjectList GetEditPermissionsList(int userID)
        {
            return ProjectDA.GetEditPermissionsList(userID);
        }
        public static ProjectUserPermissions GetProjectUserPermissions(int userID, int projectID)
        {
            return ProjectDA.GetProjectUserPermissions(userID, projectID);
        }
        /// <summary>
        /// After saving, Config.CurrentUser.Projects is reloaded, so later permission checks for
        /// the current user include the saved project.
        /// </summary>
        public static int Save(Project project)
        {
            // save the project
            int newID = ProjectDA.Save(project);

            // refresh the projects for current user
            Config.CurrentUser.Projects = ProjectDA.GetList(Config.CurrentUser.ID);

            return newID;
        }
        public static int Duplicate(Project project)
        {
            return ProjectDA.Duplicate(project);
        }
        public static int SaveUserPermissions(ProjectUserPermissions permissions)
        {
            // A permission set with nothing granted is removed rather than stored.
            if (permissions.HasPermissions) return ProjectDA.SaveUserPermissions(permissions);
            else return ProjectDA.DeleteUserPermissions(permissions);
        }
        public static bool CheckName(int projectID, string newProjectName)
        {
            bool isOK = false;
            ProjectList projects = ProjectDA.GetList();
            // Checks the name across all projects, excluding this project's own ID, so keeping the
            // current name passes. The match is exact and case-sensitive.
            Project found = projects.Find(p => p.ID != projectID && p.Name == newProjectName);
            isOK = (found == null);
            return isOK;
        }
        public static bool CheckDelete(int projectID)
        {
            return ProjectDA.CheckDelete(projectID);
        }
        public static int Delete(int projectID)
        {
            return ProjectDA.Delete(projectID);
        }
    }
}
