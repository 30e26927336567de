/*
 * Reads and writes user accounts and user groups in the users and usergroups tables, and maps
 * reader rows into SystemUser and UserGroup objects. Public methods open their own connection and
 * hand it to internal overloads that take an existing connection, and sometimes a transaction, so
 * several lookups or an import can share one connection. Every user query starts from
 * SELECT_BASE_SQL, whose join supplies the groupname column that FillGroup reads; the group
 * queries alias their columns to the same names. Errors inside the queries are caught and logged
 * through LogsDA: reads then return null and most writes return -1.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Security.Cryptography;
using Obledor.Security;

using Dalritro.MO.BO;

namespace Dalritro.MO.DA
{
	public class SecurityDA
	{
		/// <summary>
		/// Shared SELECT prefix for user lookups. It ends with a space so callers can append a
		/// WHERE, JOIN or ORDER BY clause directly. Because the join is an inner join, a user whose
		/// groupid matches no usergroups row is never returned.
		/// </summary>
		private const string SELECT_BASE_SQL = "SELECT users.*, usergroups.name AS groupname " +
				"FROM users INNER JOIN usergroups ON users.groupid = usergroups.ID ";

		/// <summary>
		/// Get a single user by username (login)
		/// </summary>
		/// <param name="userName"></param>
		/// <returns></returns>
		public static SystemUser GetUser(string userName)
		{
			// Returns null both when no row matches the user name and when any step fails. If
			// several rows match, only the first is mapped.
			SystemUser u = null;
			try
			{
				string sql = SELECT_BASE_SQL + "WHERE username=@UN";
				using (DbConnection conn = DBHelpers.GetConnection())
				{
					using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
					{
						DBHelpers.AddParameterWithValue(cmd, "@UN", userName, DbType.String);
						using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
						{
							if (rdr.Read()) u = FillUser(rdr);
							// The reader is closed before projects are loaded, which frees the
							// same connection for the ProjectDA.GetList query below.
							rdr.Close();
						}
						// Projects are loaded only for a user that was found, passing null as the
						// second argument and reusing this connection.
						if (u != null) u.Projects = ProjectDA.GetList(u.ID, null, conn);
					}
				}
			}
			catch (Exception ex)
			{
				LogsDA.WriteErrorLog(ex, "SecurityDA.GetUser(userName)");
				u = null;
			}
			return u;
		}



		/// <summary>
		/// Get a single user by ID, creating a new connection as necessary
		/// </summary>
		/// <param name="userID"></param>
		/// <returns></returns>
		public static SystemUser GetUser(int userID)
		{
			// The connection is disposed after the internal overload returns. By then the user and
			// its Projects are already fully loaded.
			using (DbConnection conn = DBHelpers.GetConnection())
			{
				return GetUser(userID, conn);
			}
		}



		/// <summary>
		/// Get a single user by ID, requires an existing connection
		/// </summary>
		/// <param name="userID"></param>
		/// <param name="conn"></param>
		/// <returns></returns>
		internal static SystemUser GetUser(int userID, DbConnection conn)
		{
			// Returns null when no row has this ID or when any step fails. As in the user-name
			// lookup, the reader is closed before Projects is loaded on the same connection.
			SystemUser u = null;
			try
			{
				string sql = SELECT_BASE_SQL + "WHERE users.ID=@ID";
				using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
				{
					DBHelpers.AddParameterWithValue(cmd, "@ID", userID, DbType.String);
					using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
					{
						if (rdr.Read()) u = FillUser(rdr);
						rdr.Close();
					}
					if(u!=null) u.Projects = ProjectDA.GetList(u.ID, null, conn);
				}
			}
			catch (Exception ex)
			{
				LogsDA.WriteErrorLog(ex, "SecurityDA.GetUser(userID)");
				u = null;
			}
			return u;
		}

		/// <summary>
		/// Get the Admin user - usually used for Importing
		/// </summary>
		/// <param name="conn"></param>
		/// <param name="trans"></param>
		/// <returns></returns>
		public static SystemUser GetAdminUser(DbConnection conn, DbTransaction trans = null)
		{
			// Looks up the fixed user name ADMIN. The optional transaction lets an import read
			// this user inside its own open transaction. Unlike GetUser, this method leaves
			// Projects unloaded.
			SystemUser u = null;
			try
			{
				string sql = SELECT_BASE_SQL + "WHERE username='ADMIN'";
				using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql, trans))
				{
					using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
					{
						if (rdr.Read()) u = FillUser(rdr);
						rdr.Close();
					}
				}
			}
			catch (Exception ex)
			{
				LogsDA.WriteErrorLog(ex, "SecurityDA.GetAdminUser()");
				u = null;
			}
			return u;
		}


		/// <summary>
		/// Get a list of users with a projectID filter
		/// </summary>
		/// <param name="filter"></param>
		/// <param name="projectID"></param>
		/// <param name="topItemText"></param>
		/// <returns></returns>
		public static UserList GetUserList(UserListFilter filter, int projectID = 0, string topItemText = null)
		{
			// Opens a connection for the overload below. A projectID of 0 means no project filter.
			using (DbConnection conn = DBHelpers.GetConnection())
			{
				return GetUserList(filter, projectID, conn, topItemText);
			}
		}

		 /// <summary>
		/// Get a list of users with a projectID filter using an existing connection
		/// </summary>
		/// <param name="filter"></param>
		/// <param name="projectID"></param>
		/// <param name="conn"></param>
		/// <param name="topItemText"></param>
		/// <param name="trans"></param>
		/// <returns></returns>
		internal static UserList GetUserList(UserListFilter filter, int projectID, DbConnection conn, string topItemText = null, DbTransaction trans = null)
		{
			// Returns the filled list, or null if any step fails. When topItemText is given, an
			// entry with ID 0 and that text as its user name is placed first, ahead of the sorted
			// rows.
			UserList uList = new UserList();
			try
			{
				if (!string.IsNullOrWhiteSpace(topItemText))
					uList.Add(new SystemUser() { ID = 0, UserName = topItemText });
				string sql = SELECT_BASE_SQL;
				// A positive projectID joins projectusers so that only users assigned to that
				// project are returned. Zero or a negative value leaves every user in the result.
				if (projectID > 0)
					sql += "INNER JOIN projectusers ON users.ID = projectusers.userid " +
						"WHERE (projectusers.projectid = @ProjectID) ";
				// Rows come back sorted by group ID, then by first name and last name, and the
				// list keeps that order.
				sql += "ORDER BY users.groupid, firstname, lastname;";
				if (conn == null)
					conn = DBHelpers.GetConnection();
				using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql, trans))
				{
					DBHelpers.AddParameterWithValue(cmd, "@ProjectID", projectID, DbType.String);
					using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
					{
						while (rdr.Read())
						{
							SystemUser su = FillUser(rdr);
							// The grouping of && and || here is intentional: All and ByProject keep every row,
							// Current keeps rows that are not retired. Retired is handled
							// by the next line, so each row is added at most once.
							if (filter == UserListFilter.All || filter == UserListFilter.ByProject || filter == UserListFilter.Current && !su.Retired) uList.Add(su);
							// Example: a retired user is added under All, ByProject and Retired,
							// and skipped under Current. A user who is not retired is added under
							// All, ByProject and Current, and skipped under Retired.
							if (filter == UserListFilter.Retired && su.Retired) uList.Add(su);
						}
						rdr.Close();
					}
				}
			}
			catch (Exception ex)
			{
				LogsDA.WriteErrorLog(ex, "SecurityDA.GetUserList()");
				uList = null;
			}
			return uList;
		}

		/// <summary>
		/// Returns users whose canportable column is 1 and whose isretired column is 0, ordered by
		/// first and last name. It runs on the caller's connection, leaves Projects unloaded and
		/// returns null on error.
		/// </summary>
		internal static UserList GetMobileList(DbConnection conn)
		{
			UserList uList = new UserList();
			try
			{
				// This query uses the base select with its usergroups join, so the group is mapped too.
				string sql = SELECT_BASE_SQL + "WHERE canportable=1 AND isretired=0 ORDER BY firstname, lastname;";
				using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
				{
					using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
					{
						while (rdr.Read()) uList.Add(FillUser(rdr));
						rdr.Close();
					}
				}
			}
			catch (Exception ex)
			{
				LogsDA.WriteErrorLog(ex, "SecurityDA.GetMobileList(conn)");
				uList = null;
			}
			return uList;
		}


		/// <summary>
		/// Maps the current reader row into a SystemUser, or logs and returns null if any column
		/// read fails. Group is read first because GroupID is copied from it, so both values come
		/// from the groupid column of users.*. ID reads the users ID column, since the base select
		/// adds only the group name from usergroups.
		/// </summary>
		private static SystemUser FillUser(DbDataReader rdr)
		{
			SystemUser su = new SystemUser();
			try
			{
				su.Group = FillGroup(rdr);
				su.ID = DBHelpers.ToInt32(rdr, "ID", 0);
				su.GroupID = su.Group.ID;
				su.FirstName = DBHelpers.ToString(rdr, "firstname", null);
				su.LastName = DBHelpers.ToString(rdr, "lastname", null);
				su.UserName = DBHelpers.ToString(rdr, "username", null);
				su.Password = DBHelpers.ToString(rdr, "userpassword", null);
				su.OldPassword1 = DBHelpers.ToString(rdr, "old1", null);
				su.OldPassword2 = DBHelpers.ToString(rdr, "old2", null);
				su.OldPassword3 = DBHelpers.ToString(rdr, "old3", null);
				su.OldPassword4 = DBHelpers.ToString(rdr, "old4", null);
				su.OldPassword5 = DBHelpers.ToString(rdr, "old5", null);
				su.LastPWChangeDate = DBHelpers.ToDateTime(rdr, "lastchanged");
				su.LockedOut = DBHelpers.ToBoolean(rdr, "lockedout");
				su.Retired = DBHelpers.ToBoolean(rdr, "isretired");
				su.ForcePasswordChange = DBHelpers.ToBoolean(rdr, "forcechange");
				su.LoginAttempts = DBHelpers.ToInt32(rdr, "logonattempts", 0);
				su.AllowManageUsers = DBHelpers.ToBoolean(rdr, "allowmanageusers");
				su.AllowManageProjects = DBHelpers.ToBoolean(rdr, "allowmanageprojects");
				su.AllowManageEntities = DBHelpers.ToBoolean(rdr, "allowmanageentities");
				su.AllowManageLocations = DBHelpers.ToBoolean(rdr, "allowmanagelocations");
				su.AllowManageLabels = DBHelpers.ToBoolean(rdr, "allowmanagelabels");
				su.AllowManageAlerts = DBHelpers.ToBoolean(rdr, "allowmanagealerts");
			}
			catch (Exception ex)
			{
				LogsDA.WriteErrorLog(ex, "SecurityDA.FillUser()");
				su = null;
			}
			return su;
		}


		#region -- INSERT / UPDATE --

		/// <summary>
		/// Deletes a user using its ID
		/// </summary>
		/// <param name="user"></param>
		/// <returns></returns>
		public static int Delete(SystemUser user)
		{
			// Returns the number of rows removed, or -1 after logging an error. Only the users row
			// is deleted here, and only user.ID is read from the object.
			int recordsAffected = 0;
			try
			{
				string sql = "DELETE FROM users WHERE ID=@UserID";
				using (DbConnection conn = DBHelpers.GetConnection())
				{
					using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
					{
						DBHelpers.AddParameterWithValue(cmd, "@UserID", user.ID, DbType.Int32);
						recordsAffected = DBHelpers.ExecuteCmd(cmd);
					}
				}
			}
			catch (Exception ex)
			{
				LogsDA.WriteErrorLog(ex, "SecurityDA.Delete(user)");
				recordsAffected = -1;
			}
			return recordsAffected;
		}

		/// <summary>
		/// Updates a user password hash separately
		/// </summary>
		/// <param name="user"></param>
		/// <returns></returns>
		public static int UpdatePasswordHash(SystemUser user)
		{
			// Writes user.Password into the binarypassword column of the row with the user's ID,
			// on its own connection. Returns the rows affected, or -1 on error.
			int recordsAffected = 0;
			try
			{
				string sql = "UPDATE users SET binarypassword=@Hash WHERE ID=@UID";
				using (DbConnection conn = DBHelpers.GetConnection())
				{
					using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
					{
						DBHelpers.AddParameterWithValue(cmd, "@UID", user.ID, DbType.Int32);
						DBHelpers.AddParameterWithValue(cmd, "@Hash", user.Password, DbType.Binary);
						recordsAffected = DBHelpers.ExecuteCmd(cmd);
					}
				}
			}
			catch (Exception ex)
			{
				LogsDA.WriteErrorLog(ex, "SecurityDA.UpdatePasswordHash(user)");
				recordsAffected = -1;
			}
			return recordsAffected;
		}

		/// <summary>
		/// Updates/Inserts a user, using its ID to determine, and a new connection
		/// </summary>
		/// <param name="user"></param>
		/// <returns></returns>
		public static int SaveUser(SystemUser user)
		{
			// Runs the save inside a transaction on a new connection and commits only when at
			// least one row was affected. A result of 0, or the -1 error value from the inner
			// overload, rolls back and returns 0, and so does a failed commit. Callers therefore
			// see either a positive count or 0.
			int recordsAffected = 0;
			using (DbConnection conn = DBHelpers.GetConnection())
			{
				using (DbTransaction trans = conn.BeginTransaction())
				{
					recordsAffected = SaveUser(user, conn, trans);
					if (recordsAffected > 0)
					{
						try
						{
							trans.Commit();
						}
						catch (Exception ex)
						{
							trans.Rollback();
							recordsAffected = 0;
							LogsDA.WriteErrorLog(ex, "SecurityDA.SaveUser.Commit()");
						}
					}
					else
					{
						trans.Rollback();
						recordsAffected = 0;
					}
				}
			}
			return recordsAffected;
		}

		/// <summary>
		/// Updates/Inserts a user, using its ID to determine, and an existing connection
		/// </summary>
		/// <param name="user"></param>
		/// <param name="conn"></param>
		/// <param name="trans"></param>
		/// <returns></returns>
		internal static int SaveUser(SystemUser user, DbConnection conn, DbTransaction trans)
		{
			// Picks the statement from the user's state. Importing inserts the row with its given
			// ID; otherwise a positive ID updates that row, and an ID of 0 keeps the default
			// insert so the database assigns the key. Example: a new user with ID 0 and Importing
			// false takes the default insert, then GetInsertID below fills in user.ID.
			int recordsAffected = 0;
			try
			{
				string sql = "INSERT INTO users (groupid,firstname,lastname,username,userpassword," +
					"old1,old2,old3,old4,old5,lockedout,isretired,forcechange,lastchanged,logonattempts," +
					"allowmanageusers,allowmanageprojects,allowmanageentities,allowmanagelocations,allowmanagelabels,allowmanagealerts) " +
					"VALUES (@GID,@FN,@LN,@UN,@PW,@PW1,@PW2,@PW3,@PW4," +
					"@PW5,@LockedOut,@Retired,@ForcePWChange,@LastPWChangeDate,@LoginAttempts,@AllowManageUsers," +
					"@AllowManageProjects,@AllowManageEntities,@AllowManageLocations,@AllowManageLabels,@AllowManageAlerts)";
				if (user.Importing)
				{
					sql = "INSERT INTO users (ID,groupid,firstname,lastname,username,userpassword," +
						"old1,old2,old3,old4,old5,lockedout,isretired,forcechange,lastchanged,logonattempts," +
						"allowmanageusers,allowmanageprojects,allowmanageentities,allowmanagelocations,allowmanagelabels,allowmanagealerts) " +
						"VALUES (@ID,@GID,@FN,@LN,@UN,@PW,@PW1,@PW2,@PW3,@PW4," +
						"@PW5,@LockedOut,@Retired,@ForcePWChange,@LastPWChangeDate,@LoginAttempts,@AllowManageUsers," +
						"@AllowManageProjects,@AllowManageEntities,@AllowManageLocations,@AllowManageLabels,@AllowManageAlerts)";
				}
				else
				{
					if (user.ID > 0)
					{
						sql = "UPDATE users SET groupid=@GID,firstname=@FN,lastname=@LN,username=@UN,userpassword=@PW,old1=@PW1,old2=@PW2,old3=@PW3,old4=@PW4," +
							"old5=@PW5,lockedout=@LockedOut,isretired=@Retired,forcechange=@ForcePWChange,lastchanged=@LastPWChangeDate,logonattempts=@LoginAttempts," +
							"allowmanageusers=@AllowManageUsers,allowmanageprojects=@AllowManageProjects,allowmanageentities=@AllowManageEntities," +
							"allowmanagelocations=@AllowManageLocations,allowmanagelabels=@AllowManageLabels,allowmanagealerts=@AllowManageAlerts WHERE ID = @UID";
					}
				}
				using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql, trans))
				{
					// @UID and @ID are both bound to user.ID, so whichever name the chosen
					// statement uses gets a value.
					DBHelpers.AddParameterWithValue(cmd, "@UID", user.ID, DbType.Int32);
					DBHelpers.AddParameterWithValue(cmd, "@ID", user.ID, DbType.Int32);
					DBHelpers.AddParameterWithValue(cmd, "@GID", user.GroupID, DbType.Int32);
					DBHelpers.AddParameterWithValue(cmd, "@FN", user.FirstName, DbType.String);
					DBHelpers.AddParameterWithValue(cmd, "@LN", user.LastName, DbType.String);
					DBHelpers.AddParameterWithValue(cmd, "@UN", user.UserName, DbType.String);
					// A null or empty password is stored as database NULL, and the five
					// old-password parameters below are treated the same way.
					DBHelpers.AddParameterWithValue(cmd, "@PW", DBHelpers.DBNullIfNullOrEmpty(user.Password), DbType.String);
					DBHelpers.AddParameterWithValue(cmd, "@LastPWChangeDate", user.LastPWChangeDate, DbType.DateTime);
					DBHelpers.AddParameterWithValue(cmd, "@LockedOut", user.LockedOut, DbType.Boolean);
					DBHelpers.AddParameterWithValue(cmd, "@Retired", user.Retired, DbType.Boolean);
					DBHelpers.AddParameterWithValue(cmd, "@ForcePWChange", user.ForcePasswordChange, DbType.Boolean);
					DBHelpers.AddParameterWithValue(cmd, "@LoginAttempts", user.LoginAttempts, DbType.Int32);
					DBHelpers.AddParameterWithValue(cmd, "@PW1", DBHelpers.DBNullIfNullOrEmpty(user.OldPassword1), DbType.String);
					DBHelpers.AddParameterWithValue(cmd, "@PW2", DBHelpers.DBNullIfNullOrEmpty(user.OldPassword2), DbType.String);
					DBHelpers.AddParameterWithValue(cmd, "@PW3", DBHelpers.DBNullIfNullOrEmpty(user.OldPassword3), DbType.String);
					DBHelpers.AddParameterWithValue(cmd, "@PW4", DBHelpers.DBNullIfNullOrEmpty(user.OldPassword4), DbType.String);
					DBHelpers.AddParameterWithValue(cmd, "@PW5", DBHelpers.DBNullIfNullOrEmpty(user.OldPassword5), DbType.String);
					DBHelpers.AddParameterWithValue(cmd, "@AllowManageUsers", user.AllowManageUsers, DbType.Boolean);
					DBHelpers.AddParameterWithValue(cmd, "@AllowManageProjects", user.AllowManageProjects, DbType.Boolean);
					DBHelpers.AddParameterWithValue(cmd, "@AllowManageEntities", user.AllowManageEntities, DbType.Boolean);
					DBHelpers.AddParameterWithValue(cmd, "@AllowManageLocations", user.AllowManageLocations, DbType.Boolean);
					DBHelpers.AddParameterWithValue(cmd, "@AllowManageLabels", user.AllowManageLabels, DbType.Boolean);
					DBHelpers.AddParameterWithValue(cmd, "@AllowManageAlerts", user.AllowManageAlerts, DbType.Boolean);
					recordsAffected = DBHelpers.ExecuteCmd(cmd);
					// After an insert without an explicit ID, the generated key is read back
					// through the same command, so the caller's object carries its new ID before
					// the project rows are written.
					if (user.ID == 0) user.ID = DBHelpers.GetInsertID(cmd, "users"); // should work since Add should have inserted

					// System administrators get their project rows rebuilt after every save,
					// whether insert or update. The same command object is reused, so its
					// parameters are cleared before each new statement.
					if (user.ID > 0 && user.IsSysAdmin)
					{
						// for super-users, clear all project permissions, for assignments, and enter ALL PROJECTS WITH ALL PRIVILEGES
						cmd.CommandText = "DELETE FROM projectusers WHERE userid=@UserID";
						cmd.Parameters.Clear();
						DBHelpers.AddParameterWithValue(cmd, "@UserID", user.ID, DbType.Int32);
						DBHelpers.ExecuteCmd(cmd);
						// Inserts one projectusers row per project, with add, edit, move and
						// dispose set to 1 and readonly set to 0. The users table in the FROM is
						// filtered to the one row with this ID, so it does not multiply the
						// project rows.
						cmd.CommandText = "INSERT INTO projectusers ( userid, projectid, allowadd, allowedit, allowmove, allowdispose, readonly ) " +
							"SELECT @UID AS UID, projects.ID AS PID, 1 AS AADD, 1 AS AEDIT, 1 AS AMOV, 1 AS ADIS, 0 AS RO FROM projects, users WHERE (((users.ID)=@UID));";
						cmd.Parameters.Clear();
						DBHelpers.AddParameterWithValue(cmd, "@UID", user.ID, DbType.Int32);
						DBHelpers.ExecuteCmd(cmd);
					}
				}
			}
			catch (Exception ex)
			{
				LogsDA.WriteErrorLog(ex, "SecurityDA.SaveUser(user)");
				// Returning -1 makes the public SaveUser roll back the whole transaction,
				// including any project rows already written.
				recordsAffected = -1;
			}
			return recordsAffected;
		}




		#endregion


		#region -- GROUPS --


		/// <summary>
		/// Lists every group ordered by ID, or returns null on error. The query aliases ID and name
		/// to groupid and groupname, so FillGroup reads them exactly as it does from
		/// SELECT_BASE_SQL rows.
		/// </summary>
		public static UserGroupList GetGroupList()
		{
			UserGroupList glist = new UserGroupList();
			try
			{
				using (DbConnection conn = DBHelpers.GetConnection())
				{
					string sql = "SELECT ID AS groupid, name AS groupname " +
						"FROM usergroups ORDER BY ID;";
					using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
					{
						using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
						{
							while (rdr.Read()) glist.Add(FillGroup(rdr));
							rdr.Close();
						}
					}
				}
			}
			catch (Exception ex)
			{
				LogsDA.WriteErrorLog(ex, "SecurityDA.GetGroupList()");
				glist = null;
			}
			return glist;
		}


		/// <summary>
		/// Opens a connection, delegates to the overload below, and disposes the connection once
		/// the group is read.
		/// </summary>
		public static UserGroup GetGroup(int groupID)
		{
			using (DbConnection conn = DBHelpers.GetConnection())
			{
				return GetGroup(groupID, conn);
			}
		}


		/// <summary>
		/// Returns null when no group has this ID or when the query fails.
		/// </summary>
		internal static UserGroup GetGroup(int groupID, DbConnection conn)
		{
			UserGroup g = null;
			try
			{
				string sql = "SELECT ID AS groupid, name AS groupname " +
					"FROM usergroups WHERE ID=@ID;";
				using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
				{
					DBHelpers.AddParameterWithValue(cmd, "@ID", groupID, DbType.Int32);
					using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
					{
						if (rdr.Read()) g = FillGroup(rdr);
						rdr.Close();
					}
				}
			}
			catch (Exception ex)
			{
				LogsDA.WriteErrorLog(ex, "SecurityDA.GetSingleGroup(id)");
				g = null;
			}
			return g;
		}


		/// <summary>
		/// Reads only the groupid and groupname columns and catches nothing. A missing column
		/// throws to the caller; for FillUser, that means the whole user becomes null.
		/// </summary>
		private static UserGroup FillGroup(DbDataReader rdr)
		{
			UserGroup group = new UserGroup();
			group.ID = DBHelpers.ToInt32(rdr, "groupid", 0);
			group.Name = DBHelpers.ToString(rdr, "groupname", null);

			return group;
		}


		#region -- INSERT / UPDATE --


		/// <summary>
		/// Returns the new group's ID when exactly one row was inserted, 0 for any other row count,
		/// and -1 after logging an error.
		/// </summary>
		public static int AddGroup(UserGroup group)
		{
			int recordID = 0;
			try
			{
				using (DbConnection conn = DBHelpers.GetConnection())
				{
					string sql = "INSERT INTO usergroups (name) VALUES (@Name);";
					using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
					{
						DBHelpers.AddParameterWithValue(cmd, "@Name", group.Name, DbType.String);
						int count = DBHelpers.ExecuteCmd(cmd);
						if (count == 1)
							recordID = DBHelpers.GetInsertID(cmd, "usergroups"); // should work since Add should have inserted
					}
				}
			}
			catch (Exception ex)
			{
				LogsDA.WriteErrorLog(ex, "SecurityDA.AddGroup(group)");
				recordID = -1;
			}
			return recordID;
		}


		/// <summary>
		/// Renames the group with the given ID and returns the rows affected, or -1 on error.
		/// </summary>
		public static int UpdateGroup(UserGroup group)
		{
			int recordsAffected = 0;
			try
			{
				using (DbConnection conn = DBHelpers.GetConnection())
				{
					string sql = "UPDATE usergroups SET name=@Name WHERE ID=@ID;";
					using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
					{
						DBHelpers.AddParameterWithValue(cmd, "@ID", group.ID, DbType.Int32);
						DBHelpers.AddParameterWithValue(cmd, "@Name", group.Name, DbType.String);
						recordsAffected = DBHelpers.ExecuteCmd(cmd);
					}
				}
			}
			catch (Exception ex)
			{
				LogsDA.WriteErrorLog(ex, "SecurityDA.Update(group)");
				recordsAffected = -1;
			}
			return recordsAffected;
		}


		/// <summary>
		/// A group may be deleted only when no user has it as groupid. No result row, or an error,
		/// also gives false, so the answer leans toward refusing.
		/// </summary>
		public static bool IsDeleteGroupAllowed(UserGroup group)
		{
			bool allowed = false;
			try
			{
				using (DbConnection conn = DBHelpers.GetConnection())
				{
					string sql = "SELECT COUNT(ID) AS batchcount FROM users WHERE (groupid = @GroupID);";
					using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
					{
						DBHelpers.AddParameterWithValue(cmd, "@GroupID", group.ID, DbType.Int32);
						using (DbDataReader rdr = DBHelpers.GetDataReader(cmd))
						{
							if (rdr.Read())
							{
								int count = DBHelpers.ToInt32(rdr, "batchcount", 0);
								allowed = count == 0;
							}
							rdr.Close();
						}
					}
				}
			}
			catch (Exception ex)
			{
				LogsDA.WriteErrorLog(ex, "SecurityDA.IsDeleteAllowed(group)");
				allowed = false;
			}
			return allowed;
		}


		/// <summary>
		/// Does not check IsDeleteGroupAllowed itself, so that check is a separate call made before
		/// this one. The result is whatever DBHelpers.DeleteByID returns.
		/// </summary>
		public static int DeleteGroup(int id)
		{
			return DBHelpers.DeleteByID("usergroups", id);
		}


		#endregion


		#endregion
	}
}
