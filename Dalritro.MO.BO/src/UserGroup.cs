/*
 * Holds a user group's ID and name, and identifies the administrators' group by its name;
 * UserGroupList is a plain list of groups.
 */
using System.Collections.Generic;

namespace Dalritro.MO.BO
{
    public class UserGroup
    {
        #region Constructors
        public UserGroup()
        {

        }

        public UserGroup(int id, string name)
        {
            this.ID = id;
            this.Name = name;
        }
        #endregion

        #region Public Properties

        public int ID { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// Exact, case-sensitive match on "System Administrators"; SystemUser.IsSysAdmin relies on
        /// it, so renaming the group changes who counts as an administrator.
        /// </summary>
        public bool IsAdminsGroup
        {
            get
            {
                return Name == "System Administrators";
            }
        }

        #endregion
    }

    #region List

    public class UserGroupList : List<UserGroup>
    {
        #region Constructors
        public UserGroupList()
        {

        }
        #endregion
    }

    #endregion
}
