/*
 * Holds a project's name, leader, postal details and notes, together with its users, samples and
 * the current user's permissions on it. ProjectList adds a UserHasAddPermission flag. The debugger
 * shows a project by its ID.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace Dalritro.MO.BO
{
    /// <summary>
    /// Project business object
    /// </summary>
    [DebuggerDisplay("Project (ID: {ID})")]
    public class Project
    {
        #region Constructors
        /// <summary>
        /// Both constructors create empty Users and Samples lists, so neither is null on a new
        /// project; the second also sets ID.
        /// </summary>
        public Project() 
        {
            this.Users = new UserList();
            this.Samples = new SampleList();
        }

        public Project(int projectID)
        {
            this.ID = projectID;
            this.Users = new UserList();
            this.Samples = new SampleList();
        }

        #endregion

        #region Properties

        public int ID { get; set; }
        public string Name { get; set; }
        public string LeaderName { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string Town { get; set; }
        public string County { get; set; }
        public string Country { get; set; }
        public string Postcode { get; set; }
        public string TelNo { get; set; }
        public string Notes { get; set; }

        public virtual UserList Users { get; set; }
        public virtual SampleList Samples { get; set; }

        /// <summary>
        /// SystemUser.HasAddSamplePermission reads this per project and treats a null value as no
        /// add right.
        /// </summary>
        public ProjectUserPermissions UserPermissions { get; set; }

        public bool Importing { get; set; }
        #endregion
    }

    #region List

    public class ProjectList : List<Project>
    {
        #region Properties

        public bool UserHasAddPermission { get; set; }

        #endregion
    } 

    #endregion
}
