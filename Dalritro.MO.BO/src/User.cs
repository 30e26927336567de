/*
 * Models an application user with a group, projects, names, password fields, lockout and login
 * state, and management permissions; UserList is a plain list of users. IsSysAdmin follows from
 * the group's name. HasAddSamplePermission combines it with the permissions held on each of the
 * user's projects.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace Dalritro.MO.BO
{
    /// <summary>
    /// User business object
    /// </summary>
    [DebuggerDisplay("User (ID: {ID})")]
    public class SystemUser
    {
        #region Constructors
        /// <summary>
        /// Both constructors create a new UserGroup and an empty project list, so Group and
        /// Projects are not null on a new user.
        /// </summary>
        public SystemUser() 
        {
            this.Group = new UserGroup();
            this.Projects = new ProjectList();
        }

        public SystemUser(int id, string userName)
        {
            this.ID = id;
            this.UserName = userName;
            this.Group = new UserGroup();
            this.Projects = new ProjectList();
        }

        #endregion

        #region Properties

        public int ID { get; set; }
        public int GroupID { get; set; }
        public virtual UserGroup Group { get; set; }
        public virtual ProjectList Projects { get; set; }

        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string UserName { get; set; }
        /// <summary>
        /// Joins the two names with one space even when either is null or empty, so a missing last
        /// name leaves a trailing space.
        /// </summary>
        public string FullName
        {
            get { return this.FirstName + " " + this.LastName; }
        }
        public string Password { get; set; }
        public string NewPassword { get; set; }

        public string OldPassword1 { get; set; }
        public string OldPassword2 { get; set; }
        public string OldPassword3 { get; set; }
        public string OldPassword4 { get; set; }
        public string OldPassword5 { get; set; }

        public bool LockedOut { get; set; }

        public bool Retired { get; set; }

        public int LoginAttempts { get; set; }
        public bool UserNameIsAdmin
        {
            // Exact, case-sensitive comparison with "admin".
            get { return (UserName == "admin"); }
        }

        /// <summary>
        /// False when Group is null; otherwise defers to UserGroup.IsAdminsGroup, which compares
        /// the group name.
        /// </summary>
        public bool IsSysAdmin
        {
            get
            {
                bool isAdmin = false;
                if (Group != null)
                {
                    isAdmin = Group.IsAdminsGroup;
                }
                return isAdmin;
            }
        }

        public bool ForcePasswordChange { get; set; }
        public bool Authenticated { get; set; }
        public bool PasswordExpired { get; set; }
        public bool LoginAttemptsExceeded { get; set; }

        public System.DateTime LastPWChangeDate { get; set; }

        public bool AllowManageUsers { get; set; }
        public bool AllowManageProjects { get; set; }
        public bool AllowManageEntities { get; set; }
        public bool AllowManageLocations { get; set; }
        public bool AllowManageLabels { get; set; }
        public bool AllowManageAlerts { get; set; }

        /// <summary>
        /// System administrators always pass. Other users need at least one project whose
        /// UserPermissions is set and allows adding. A null or empty Projects list gives false.
        /// </summary>
        public bool HasAddSamplePermission
        {
            get
            {
                if (IsSysAdmin)
                {
                    return true;
                }
                else
                {
                    if (Projects == null)
                    {
                        return false;
                    }
                    else
                    {
                        bool hasAddPermission = false;
                        foreach (Project proj in Projects)
                        {
                            if (proj.UserPermissions != null && proj.UserPermissions.AllowAdd)
                            {
                                hasAddPermission = true;
                                break;
                            }
                        }
                        return hasAddPermission;
                    }
                }
            }
        }

        public bool IsDalritroUser { get; set; }

        public bool Importing { get; set; }

        #endregion
    }

    #region List

    public class UserList : List<SystemUser>
    {
        #region Constructors
        public UserList()
        {

        }
        #endregion
    }

    #endregion
}
