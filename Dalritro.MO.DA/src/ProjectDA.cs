/*
 * Reads and writes project rows, and the projectusers rows that give users per-project
 * permissions, through the shared DBHelpers command, reader and parameter helpers. Most public
 * methods open their own connection. The internal overloads take a caller's connection and
 * transaction, so Save, GetSingle and AddUserPermission can run inside Duplicate's single
 * transaction. Each project row is turned into a Project by Fill, which calls FillUserPermissions
 * when the query has joined projectusers columns. Errors caught inside the try blocks are logged
 * through LogsDA and returned as null, 0 or -1 rather than thrown, and the transaction wrappers
 * commit only when the inner step returns a positive value.
 */
using System;
using Dalritro.MO.BO;
using System.Data;
using System.Data.Common;

namespace Dalritro.MO.DA
{
    public class ProjectDA
    {
        #region Get
        /// <summary>
        /// Opens a connection for the lookup and disposes it after the internal overload returns,
        /// by which time the project's Users list is already loaded.
        /// </summary>
        public static Project GetSingle(int projectID)
        {
            using (var conn = DBHelpers.GetConnection())
            {
                return ProjectDA.GetSingle(projectID, conn);
            }
        }

        /// <summary>
        /// Loads one project and then its users. Passing trans lets Duplicate read a project it has
        /// inserted but not yet committed. Returns null when no row matches or on any error.
        /// </summary>
        internal static Project GetSingle(int projectID, DbConnection conn, DbTransaction trans = null)
        {
            Project item = null;

            try
            {
                string sql = "SELECT * FROM projects WHERE ID=@ProjectID";
                using (var cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql, trans))
                {
                    DBHelpers.AddParameterWithValue(cmd, "@ProjectID", projectID, DbType.String);
                    using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                    {
                        // Only the first row read is used.
                        if (rdr.Read())
                            item = ProjectDA.Fill(rdr, false);
                        rdr.Close();
                    }
                }
                // Users are fetched only for a project that was found, on the same connection and
                // transaction, after the reader has been closed.
                if (item != null)
                    item.Users = SecurityDA.GetUserList(UserListFilter.ByProject, projectID, conn, null, trans);
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "ProjectDA.GetSingle(id)");
                // Any failure, including one in the user lookup, discards a partly filled project.
                item = null;
            }
            return item;
        }

        /// <summary>
        /// With userID 0, lists every project. With a user, lists only the projects that user has a
        /// projectusers row for, with that row's permissions attached. When topItemText is given, a
        /// placeholder project with ID 0 and that name goes first. Returns null on error.
        /// </summary>
        public static ProjectList GetList(int userID = 0, string topItemText = null, DbConnection conn = null)
        {
            ProjectList list = new ProjectList();
            DbConnection ownConn = null;

            try
            {
                if (!String.IsNullOrEmpty(topItemText))
                    list.Add(new Project() { ID = 0, Name = topItemText });
                // The user query selects the projectusers columns after projects.* so that Fill
                // can read the permissions from the same row.
                string sql = (userID == 0) ? "SELECT * FROM projects " :
                     "SELECT projects.*, projectusers.ID, projectusers.userid, projectusers.projectid, projectusers.allowadd, projectusers.allowedit, projectusers.allowmove, projectusers.allowdispose, projectusers.readonly " +
                    "FROM projects INNER JOIN projectusers ON projects.ID = projectusers.projectid " +
                    "WHERE (projectusers.userid = @UserID) ";
                sql += "ORDER BY projectname;";
                // A connection opened here is disposed before returning; only a connection
                // passed in by the caller is the caller's to close.
                if (conn == null)
                    conn = ownConn = DBHelpers.GetConnection();

                using (var cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
                {
                    // The parameter is added in both cases, but the all-projects query has no
                    // @UserID in it.
                    DBHelpers.AddParameterWithValue(cmd, "@UserID", userID, DbType.String);
                    using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                    {
                        while (rdr.Read())
                        {
                            // Permissions are filled only when userID is positive, because only
                            // that query brings the projectusers columns.
                            Project item = ProjectDA.Fill(rdr, (userID > 0));
                            list.Add(item);
                        }
                        rdr.Close();
                    }
                }

            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "ProjectDA.GetList()");
                // On error the whole list is dropped, placeholder included.
                list = null;
            }
            finally
            {
                if (ownConn != null)
                    ownConn.Dispose();
            }
            return list;
        }

        /// <summary>
        /// Returns every project, each with the given user's permission row where one exists.
        /// Projects the user has no row for keep whatever UserPermissions a new Project has. Runs
        /// one query per project on one shared connection and returns null on error.
        /// </summary>
        public static ProjectList GetEditPermissionsList(int userID)
        {
            ProjectList list = new ProjectList();

            try
            {
                using (var conn = DBHelpers.GetConnection())
                {
                    // GetList gets this connection, so it neither opens nor disposes its own. If
                    // GetList fails it returns null, the foreach below then throws, and the catch
                    // handles it.
                    list = ProjectDA.GetList(0, null, conn);

                    string sql = "SELECT * FROM projectusers WHERE (projectusers.userid = @UserID AND projectusers.projectid = @ProjectID);";

                    using (var cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
                    {
                        foreach (Project item in list)
                        {
                            // The same command is reused for each project, so the parameters from
                            // the previous pass are cleared before the new ones are added.
                            cmd.Parameters.Clear();
                            DBHelpers.AddParameterWithValue(cmd, "@UserID", userID, DbType.String);
                            DBHelpers.AddParameterWithValue(cmd, "@ProjectID", item.ID, DbType.String);
                            using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                            {
                                if (rdr.Read())
                                    item.UserPermissions = ProjectDA.FillUserPermissions(rdr);
                                rdr.Close();
                            }
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "ProjectDA.GetEditPermissionsList(userID)");
                list = null;
            }
            return list;
        }

        /// <summary>
        /// Returns the user's permission row for one project, or null when there is none or on
        /// error.
        /// </summary>
        public static ProjectUserPermissions GetProjectUserPermissions(int userID, int projectID)
        {
            ProjectUserPermissions item = null;

            try
            {
                using (var conn = DBHelpers.GetConnection())
                {
                    string sql = "SELECT * FROM projectusers WHERE (projectusers.userid = @UserID AND projectusers.projectid = @ProjectID);";

                    using (var cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
                    {
                        DBHelpers.AddParameterWithValue(cmd, "@UserID", userID, DbType.String);
                        DBHelpers.AddParameterWithValue(cmd, "@ProjectID", projectID, DbType.String);
                        using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                        {
                            if (rdr.Read())
                                item = ProjectDA.FillUserPermissions(rdr);
                            rdr.Close();
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "ProjectDA.GetEditPermissionsList(userID)");
                item = null;
            }
            return item;
        }

        /// <summary>
        /// Lists all projects in name order on a connection the caller supplies; this method does
        /// not dispose it. No permissions are filled.
        /// </summary>
        public static ProjectList GetMobileList(DbConnection conn)
        {
            ProjectList list = new ProjectList();

            try
            {
                string sql = "SELECT * FROM projects ORDER BY projectname;";
                using (var cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
                {
                    using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                    {
                        while (rdr.Read())
                            list.Add(ProjectDA.Fill(rdr));
                        rdr.Close();
                    }
                }

            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "ProjectDA.GetMobileList(conn)");
                list = null;
            }
            return list;
        }

        /// <summary>
        /// Lists the projects linked to a sample type through sampletypepermissions, in name order.
        /// Opens its own connection when none is given and returns null on error.
        /// </summary>
        internal static ProjectList GetListBySampleTypeID(int sampleTypeID, DbConnection conn = null)
        {
            ProjectList list = new ProjectList();

            try
            {
                string sql = "SELECT projects.* " +
                    "FROM projects INNER JOIN sampletypepermissions ON projects.ID = sampletypepermissions.projectid " +
                    "WHERE (sampletypepermissions.sampletypeid = @STID) ORDER BY projectname;";
                if (conn == null)
                    conn = DBHelpers.GetConnection();
                using (conn)
                using (var cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
                {
                    DBHelpers.AddParameterWithValue(cmd, "@STID", sampleTypeID, DbType.String);
                    using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                    {
                        while (rdr.Read())
                            list.Add(ProjectDA.Fill(rdr));
                        rdr.Close();
                    }
                }

            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "ProjectDA.GetList()");
                list = null;
            }
            return list;
        }

        /// <summary>
        /// Maps the current reader row to a Project by column name. Returns null if any column read
        /// fails, and callers that add the result to a list add that null as it is.
        /// </summary>
        private static Project Fill(DbDataReader rdr, bool fillUserPermissions = false)
        {
            Project item = new Project();

            try
            {
                item.ID = DBHelpers.ToInt32(rdr, "ID");
                item.Name = DBHelpers.ToString(rdr, "projectname");
                item.LeaderName = DBHelpers.ToString(rdr, "leadername");
                item.Address1 = DBHelpers.ToString(rdr, "add1");
                item.Address2 = DBHelpers.ToString(rdr, "add2");
                item.Address3 = DBHelpers.ToString(rdr, "add3");
                item.Town = DBHelpers.ToString(rdr, "town");
                item.County = DBHelpers.ToString(rdr, "county");
                item.Country = DBHelpers.ToString(rdr, "country");
                item.Postcode = DBHelpers.ToString(rdr, "postcode");
                item.TelNo = DBHelpers.ToString(rdr, "tel");
                item.Notes = DBHelpers.ToString(rdr, "notes");
                // Reads the permission columns from the same row, so the query must include them,
                // as GetList's user query does.
                if (fillUserPermissions)
                    item.UserPermissions = ProjectDA.FillUserPermissions(rdr);
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "ProjectDA.Fill()");
                item = null;
            }
            return item;
        }

        /// <summary>
        /// Maps a projectusers row to permissions. It has no catch of its own, so a failed read
        /// goes to the caller's handler.
        /// </summary>
        private static ProjectUserPermissions FillUserPermissions(DbDataReader rdr)
        {
            ProjectUserPermissions item = new ProjectUserPermissions();

            item.ID = DBHelpers.ToInt32(rdr, "ID");
            item.UserID = DBHelpers.ToInt32(rdr, "userid");
            item.ProjectID = DBHelpers.ToInt32(rdr, "projectid");
            item.AllowAdd = DBHelpers.ToBoolean(rdr, "allowadd");
            item.AllowEdit = DBHelpers.ToBoolean(rdr, "allowedit");
            item.AllowMoveSamples = DBHelpers.ToBoolean(rdr, "allowmove");
            item.AllowDispose = DBHelpers.ToBoolean(rdr, "allowdispose");
            item.ReadOnly = DBHelpers.ToBoolean(rdr, "readonly");

            return item;
        }

        #endregion

        #region Save
        /// <summary>
        /// Runs the internal Save in its own transaction and commits only on a positive result. A
        /// result of 0 or -1, or a failed commit, rolls back and returns 0.
        /// </summary>
        public static int Save(Project project)
        {
            int retVal = 0;
            using (var conn = DBHelpers.GetConnection())
            {
                using (DbTransaction trans = conn.BeginTransaction())
                {
                    retVal = Save(project, conn, trans);
                    if (retVal > 0)
                    {
                        try
                        {
                            trans.Commit();
                        }
                        catch (System.Exception e)
                        {
                            trans.Rollback();
                            retVal = 0;
                            LogsDA.WriteErrorLog(e, "ProjectDA.Save.Commit()");
                        }
                    }
                    else
                    {
                        trans.Rollback();
                        retVal = 0;
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Inserts or updates one project inside the caller's transaction. Returns the new ID after
        /// an insert, the affected row count after an update (for example 1), 0 when nothing
        /// changed, and -1 on error.
        /// </summary>
        internal static int Save(Project project, DbConnection conn, DbTransaction trans, int ufSourceProjectID = 0)
        {
            int retVal = 0;

            try
            {
                string sql = "INSERT INTO projects " +
                            "(projectname,leadername,add1,add2,add3,town,county,country,postcode,tel,notes) " +
                            "VALUES " +
                            "(@Name,@Leader,@Add1,@Add2,@Add3,@Town,@County,@Country,@Postcode,@Tel,@Notes);";

                // An imported project keeps the ID it carries, so this insert names the ID column.
                if (project.Importing)
                {
                    sql = "INSERT INTO projects " +
                                "(ID, projectname,leadername,add1,add2,add3,town,county,country,postcode,tel,notes) " +
                                "VALUES " +
                                "(@ID, @Name,@Leader,@Add1,@Add2,@Add3,@Town,@County,@Country,@Postcode,@Tel,@Notes);";
                }
                else
                {
                    // Outside an import, a positive ID means an existing row to update, and ID 0
                    // means a new row.
                    if (project.ID > 0)
                    {
                        sql = "UPDATE projects SET projectname=@Name,leadername=@Leader,add1=@Add1,add2=@Add2,add3=@Add3,town=@Town,"+
                                                    "county=@County,country=@Country,postcode=@Postcode,tel=@Tel,notes=@Notes "+
                                                    "WHERE ID=@ID;";
                    }
                }
                using (var cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql, trans))
                {
                    // @ID is added for every form of the statement, although the plain insert does
                    // not use it.
                    DBHelpers.AddParameterWithValue(cmd, "@ID", project.ID, DbType.Int32);
                    DBHelpers.AddParameterWithValue(cmd, "@Name", project.Name, DbType.String);
                    // Empty optional fields are stored as database nulls; Name is passed as it is.
                    DBHelpers.AddParameterWithValue(cmd, "@Leader", DBHelpers.DBNullIfNullOrEmpty(project.LeaderName), DbType.String);
                    DBHelpers.AddParameterWithValue(cmd, "@Add1", DBHelpers.DBNullIfNullOrEmpty(project.Address1), DbType.String);
                    DBHelpers.AddParameterWithValue(cmd, "@Add2", DBHelpers.DBNullIfNullOrEmpty(project.Address2), DbType.String);
                    DBHelpers.AddParameterWithValue(cmd, "@Add3", DBHelpers.DBNullIfNullOrEmpty(project.Address3), DbType.String);
                    DBHelpers.AddParameterWithValue(cmd, "@Town", DBHelpers.DBNullIfNullOrEmpty(project.Town), DbType.String);
                    DBHelpers.AddParameterWithValue(cmd, "@County", DBHelpers.DBNullIfNullOrEmpty(project.County), DbType.String);
                    DBHelpers.AddParameterWithValue(cmd, "@Country", DBHelpers.DBNullIfNullOrEmpty(project.Country), DbType.String);
                    DBHelpers.AddParameterWithValue(cmd, "@Postcode", DBHelpers.DBNullIfNullOrEmpty(project.Postcode), DbType.String);
                    DBHelpers.AddParameterWithValue(cmd, "@Tel", DBHelpers.DBNullIfNullOrEmpty(project.TelNo), DbType.String);
                    DBHelpers.AddParameterWithValue(cmd, "@Notes", DBHelpers.DBNullIfNullOrEmpty(project.Notes), DbType.String);
                    retVal = DBHelpers.ExecuteCmd(cmd);
                    // Only a fresh insert reaches this point with ID 0. An update has a positive
                    // ID and an import carries its own, so neither gets the admin row below.
                    if (project.ID == 0 && retVal > 0)
                    {
                        // The new ID is read back through the same command and written onto the
                        // caller's project. That is why Duplicate's source object ends up holding
                        // the new ID.
                        project.ID = DBHelpers.GetInsertID(cmd, "projects");
                        retVal = project.ID;

                        //Always add ADMIN to new projects:
                        SystemUser usr = SecurityDA.GetAdminUser(conn, trans);
                        // The admin gets every allow flag set and readonly cleared.
                        cmd.CommandText = "INSERT INTO projectusers (projectid, userid, allowadd, allowedit, allowmove, allowdispose, readonly) "+
                                            "VALUES (@ProjectID, @UserID, 1, 1, 1, 1, 0);";
                        // The command is reused here, so the project parameters are cleared first.
                        cmd.Parameters.Clear();
                        DBHelpers.AddParameterWithValue(cmd, "@ProjectID", project.ID, DbType.Int32);
                        DBHelpers.AddParameterWithValue(cmd, "@UserID", usr.ID, DbType.Int32);
                        // The row count of this insert is not checked, and retVal stays the new
                        // project ID.
                        DBHelpers.ExecuteCmd(cmd);
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "ProjectDA.Save(project,conn,trans)");
                retVal = -1;
            }
            return retVal;
        }

        /// <summary>
        /// Copies a project's fields into a new row and gives each non-admin user in its Users list
        /// a permission row, all in one transaction. Returns the new ID, 0 on rollback, or -1 on
        /// error.
        /// </summary>
        public static int Duplicate(Project sourceProject)
        {
            int retVal = 0;

            try
            {
                using (var conn = DBHelpers.GetConnection())
                {
                    using (DbTransaction trans = conn.BeginTransaction())
                    {
                        int oldID = sourceProject.ID;
                        // Setting ID to 0 sends Save down the insert path, and Save then writes
                        // the new ID back onto sourceProject.
                        sourceProject.ID = 0;
                        int newProjectID = Save(sourceProject, conn, trans, oldID);
                        Project newProject = ProjectDA.GetSingle(newProjectID, conn, trans);

                        //Assign security to all users that could access the original project:
                        foreach (SystemUser usr in sourceProject.Users)
                        {
                            // Save has already given the admin a full row (matched as GetAdminUser's SQL does, ignoring case)
                            if (!string.Equals(usr.UserName, "ADMIN", StringComparison.OrdinalIgnoreCase))
                                ProjectDA.AddUserPermission(usr.ID, newProjectID, conn, trans);
                        }

                        // A failed Save returns -1, so the check below rolls back in that case as
                        // well.
                        retVal = newProjectID;

                        if (retVal > 0)
                        {
                            try
                            {
                                trans.Commit();
                            }
                            catch (System.Exception e)
                            {
                                trans.Rollback();
                                retVal = 0;
                                LogsDA.WriteErrorLog(e, "ProjectDA.Duplicate.Commit()");
                            }
                        }
                        else
                        {
                            trans.Rollback();
                            retVal = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "ProjectDA.Duplicate(sourceproject)");
                retVal = -1;
            }

            return retVal;
        }

        /// <summary>
        /// Inserts a projectusers row that names only the user and the project; the permission
        /// flags are left to whatever the table supplies. Returns the row count, or -1 on error.
        /// </summary>
        internal static int AddUserPermission(int userID, int projectID, DbConnection conn, DbTransaction trans)
        {
            int retVal = 0;

            try
            {
                string sql = "INSERT INTO projectusers (userid, projectid) VALUES (@UID, @PID);";

                using (var cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql, trans))
                {
                    DBHelpers.AddParameterWithValue(cmd, "@UID", userID, DbType.Int32);
                    DBHelpers.AddParameterWithValue(cmd, "@PID", projectID, DbType.Int32);
                    retVal = DBHelpers.ExecuteCmd(cmd);
                }

            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "ProjectDA.AddUserPermission(userID,projectID,conn,trans)");
                retVal = -1;
            }

            return retVal;
        }

        /// <summary>
        /// Inserts when permissions.ID is 0. Otherwise it updates the row matched by user and
        /// project rather than by ID. Runs on its own connection without a transaction and returns
        /// the row count, or -1 on error.
        /// </summary>
        public static int SaveUserPermissions(ProjectUserPermissions permissions)
        {
            int retVal = 0;

            try
            {
                string sql = "INSERT INTO projectusers (userid,projectid,allowadd,allowedit,allowmove,allowdispose,readonly) " +
                    "VALUES (@UID,@PID,@AA,@AE,@AM,@AD,@RO);";
                if (permissions.ID > 0)
                {
                    sql = "UPDATE projectusers SET allowadd=@AA,allowedit=@AE,allowmove=@AM,allowdispose=@AD,readonly=@RO WHERE (userid = @UID AND projectid = @PID);";
                }
                using (var conn = DBHelpers.GetConnection())
                {
                    using (var cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
                    {
                        DBHelpers.AddParameterWithValue(cmd, "@UID", permissions.UserID, DbType.Int32);
                        DBHelpers.AddParameterWithValue(cmd, "@PID", permissions.ProjectID, DbType.Int32);
                        DBHelpers.AddParameterWithValue(cmd, "@AA", permissions.AllowAdd, DbType.Boolean);
                        DBHelpers.AddParameterWithValue(cmd, "@AE", permissions.AllowEdit, DbType.Boolean);
                        DBHelpers.AddParameterWithValue(cmd, "@AM", permissions.AllowMoveSamples, DbType.Boolean);
                        DBHelpers.AddParameterWithValue(cmd, "@AD", permissions.AllowDispose, DbType.Boolean);
                        DBHelpers.AddParameterWithValue(cmd, "@RO", permissions.ReadOnly, DbType.Boolean);

                        retVal = DBHelpers.ExecuteCmd(cmd);
                    }

                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "ProjectDA.SaveUserPermissions(permissions)");
                retVal = -1;
            }
            return retVal;
        }

        /// <summary>
        /// Removes the row matched by user and project. Returns the row count (0 when nothing
        /// matched), or -1 on error.
        /// </summary>
        public static int DeleteUserPermissions(ProjectUserPermissions permissions)
        {
            int retVal = 0;
            try
            {
                string sql = "DELETE FROM projectusers WHERE (userid = @UID AND projectid = @PID);";

                using (var conn = DBHelpers.GetConnection())
                {
                    using (var cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
                    {
                        DBHelpers.AddParameterWithValue(cmd, "@UID", permissions.UserID, DbType.Int32);
                        DBHelpers.AddParameterWithValue(cmd, "@PID", permissions.ProjectID, DbType.Int32);

                        retVal = DBHelpers.ExecuteCmd(cmd);
                    }

                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "ProjectDA.DeleteUserPermissions(permissions)");
                retVal = -1;
            }
            return retVal;
        }
        #endregion
        #region Delete
        /// <summary>
        /// Checks if any batches are linked to this project poject, and therfore we cannot delete.
        /// </summary>
        /// <param name="projectID"></param>
        /// <returns></returns>
        public static bool CheckDelete(int projectID)
        {
            bool retVal = true;
            try
            {
                string sql = "SELECT ID FROM batches WHERE projectid=@ProjectID";
                using (var conn = DBHelpers.GetConnection())
                {
                    using (var cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
                    {
                        DBHelpers.AddParameterWithValue(cmd, "@ProjectID", projectID, DbType.Int32);
                        using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
                        {
                            // True when no batch is found, meaning the project may be deleted. An
                            // error yields false, which also blocks the delete.
                            retVal = !rdr.Read();
                            rdr.Close();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "ProjectDA.CheckDelete(projectid)");
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Deletes one project in a transaction that commits only when a row was removed. Returns
        /// the deleted row count, or 0 when nothing matched, when the commit fails or on error.
        /// </summary>
        public static int Delete(int projectID)
        {
            int retVal = 0;
            try
            {
                string sql = "DELETE FROM projects WHERE id=@ProjectID;";
                using (var conn = DBHelpers.GetConnection())
                {
                    using (DbTransaction trans = conn.BeginTransaction())
                    {
                        using (var cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql, trans))
                        {
                            DBHelpers.AddParameterWithValue(cmd, "@ProjectID", projectID, DbType.Int32);
                            retVal = DBHelpers.ExecuteCmd(cmd);
                        }
                        if (retVal > 0)
                        {
                            try
                            {
                                trans.Commit();
                            }
                            catch (System.Exception e)
                            {
                                trans.Rollback();
                                retVal = 0;
                                LogsDA.WriteErrorLog(e, "ProjectDA.Delete.Commit()");
                            }
                        }
                        else
                        {
                            trans.Rollback();
                            retVal = 0;
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "ProjectDA.Delete(projectid)");
                retVal = 0;
            }
            return retVal;
        }
        #endregion
    }
}
