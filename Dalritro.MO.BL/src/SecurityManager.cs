using Dalritro.MO.BO;
using Dalritro.MO.DA;

namespace Dalritro.MO.BL
{
    /// <summary>
    /// Users and user groups: a thin facade over SecurityDA, plus the group name check.
    /// </summary>
    public class SecurityManager
    {
        public static SystemUser GetUser(string userName)
        {
            return SecurityDA.GetUser(userName);
        }
        public static SystemUser GetUser(int id)
        {
            return SecurityDA.GetUser(id);
        }
        public static UserList GetUserList(UserListFilter filter, int projectID = 0)
        {
            return SecurityDA.GetUserList(filter, projectID);
        }
        public static int SaveUser(SystemUser user)
        {
            return SecurityDA.SaveUser(user);
        }
        public static int Delete(SystemUser user)
        {
            return SecurityDA.Delete(user);
        }

        // groups
        public static UserGroupList GetGroupList()
        {
            return SecurityDA.GetGroupList();
        }
        /// <summary>
        /// Case-insensitive name check: a new group (ID 0) must not match any group's name, and an
        /// existing one must not match another group's name.
        /// </summary>
        public static bool IsUpsertGroupAllowed(UserGroup group)
        {
            UserGroupList groups = GetGroupList();
            if (groups == null || string.IsNullOrWhiteSpace(group.Name)) return false;
            UserGroup found = groups.Find(g => g.ID != group.ID && g.Name != null && g.Name.ToLower() == group.Name.ToLower());
            return (found == null);
        }
        public static int AddGroup(UserGroup group)
        {
            return SecurityDA.AddGroup(group);
        }
        public static int UpdateGroup(UserGroup group)
        {
            return SecurityDA.UpdateGroup(group);
        }
        public static bool IsDeleteGroupAllowed(UserGroup group)
        {
            return SecurityDA.IsDeleteGroupAllowed(group);
        }
        public static int DeleteGroup(int id)
        {
            return SecurityDA.DeleteGroup(id);
        }
    }
}
