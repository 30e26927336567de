/*
 * Chooses the database provider, stores and reloads connection settings in the registry, and
 * checks, builds or resets the database. SetProvider creates the shared
 * DBHelpers.CurrentDBProvider and loads the saved settings into it. SaveConnectionInfo writes
 * settings back and, if a provider already exists, replaces its connection info, so later
 * DBHelpers calls use the new values. The password is stored encrypted with AesEncrypter and
 * decrypted on read. TestConnection and ExecuteSQL work through the current provider, so
 * SetProvider has to run before them.
 */
using System;
using Dalritro.MO.DA;
using Dalritro.MO.BO;
using System.Data;
using Obledor.Security;
using Dalritro.Samples.RegistryManager;

namespace Dalritro.MO.BL
{
	public class DatabaseManager
	{
		public delegate void TableImportStartedHandler(string tableName, int recordCount);
		public delegate void TableImportResultHandler(string tableName, bool result, int recordCount, Exception exception);
		public delegate void ItemImportedHandler(int recordCount);
		public static event TableImportStartedHandler TableImportStarted;
		public static event TableImportResultHandler TableImportCompleted;
		public static event ItemImportedHandler ItemImported;

		/// <summary>
		/// Local maps to the compact SQL Server 4.0 provider. A value outside these three cases
		/// keeps whatever provider was set before, and the registry settings are still loaded into
		/// it.
		/// </summary>
		public static void SetProvider(DatabaseType databaseType)
		{
			switch (databaseType)
			{
				case DatabaseType.MSSQL:
					DBHelpers.CurrentDBProvider = new DBProvider(DBProviderType.MSSQL);
					break;
				case DatabaseType.MySQL:
					DBHelpers.CurrentDBProvider = new DBProvider(DBProviderType.MySQL);
					break;
				case DatabaseType.Local:
					DBHelpers.CurrentDBProvider = new DBProvider(DBProviderType.MSSQLCompact40);
					break;
			}
			DBHelpers.CurrentDBProvider.ConnectionInfo = GetSavedConnectionInfo();
		}

		#region ConfigurationManager

		/// <summary>
		/// Server databases need server, database, user and password all non-empty; the local database needs
		/// only a local path. Any other type reports false.
		/// </summary>
		public static bool ConnectionSaved(DatabaseType databaseType)
		{
			// Reads the registry on each call, so it reflects the last SaveConnectionInfo even
			// before SetProvider runs. MSSQLUseWinAuth is not consulted here, so a Windows-auth
			// setup also needs a saved user name and password to count as saved.
			DBConnectionInfo ci = GetSavedConnectionInfo();
			switch (databaseType)
			{
				case DatabaseType.MySQL:
				case DatabaseType.MSSQL:
					return (!string.IsNullOrEmpty(ci.ServerName) && !string.IsNullOrEmpty(ci.DatabaseName) && !string.IsNullOrEmpty(ci.UserName) && !string.IsNullOrEmpty(ci.Password));
				case DatabaseType.Local:
					return !string.IsNullOrEmpty(ci.LocalDBPath);
			}
			return false;
		}

		private static DBConnectionInfo GetSavedConnectionInfo()
		{
			// A value missing from the registry reads as an empty string; the password goes
			// through AesEncrypter.DecryptString to reverse the encryption applied in
			// SaveConnectionInfo.
			DBConnectionInfo ci = new DBConnectionInfo();
			ci.ServerName = RegistryManager.GetValue(RegistryValue.DBServerName, "").ToString();
			ci.DatabaseName = RegistryManager.GetValue(RegistryValue.DBServerDBName, "").ToString();
			ci.LocalDBPath = RegistryManager.GetValue(RegistryValue.LocalDBPath, "").ToString();
			ci.LocalArchiveDBPath = RegistryManager.GetValue(RegistryValue.LocalArchiveDBPath, "").ToString();
			ci.UserName = RegistryManager.GetValue(RegistryValue.DBServerUserName, "").ToString();
			ci.Password = AesEncrypter.DecryptString(RegistryManager.GetValue(RegistryValue.DBPassword, "").ToString());
			ci.ArchiveDatabaseName = RegistryManager.GetValue(RegistryValue.DBServerArchiveDBName, "").ToString();
			ci.LocalArchiveDBPath = RegistryManager.GetValue(RegistryValue.LocalArchiveDBPath, "").ToString(); 
			// SaveConnectionInfo stores a bool here. The default is the string "false", which
			// Convert.ToBoolean also accepts.
			ci.MSSQLUseWinAuth = Convert.ToBoolean(RegistryManager.GetValue(RegistryValue.DBServerWinAuth, "false"));
			return ci;
		}

		/// <summary>
		/// Builds connection info from plain arguments without touching the registry, and keeps the
		/// password as given rather than encrypted.
		/// </summary>
		private static DBConnectionInfo GetNewConnectionInfo(string serverName = "", string dbName = "", string localDBPath = "", string localArchiveDBPath = "", string archiveDBName = "", string userName = "", string password = "", bool useWinAuth = false)
		{
			DBConnectionInfo ci = new DBConnectionInfo();
			ci.ServerName = serverName;
			ci.DatabaseName = dbName;
			ci.ArchiveDatabaseName = archiveDBName;
			ci.LocalDBPath = localDBPath;
			ci.LocalArchiveDBPath = localArchiveDBPath;
			ci.UserName = userName;
			ci.Password = password;
			ci.MSSQLUseWinAuth = useWinAuth;
			return ci;
		}

		/// <summary>
		/// Every registry value is overwritten, so an omitted argument clears that setting to an
		/// empty string, or to false for Windows authentication. It returns true whenever it does
		/// not throw.
		/// </summary>
		public static bool SaveConnectionInfo(string serverName = "", string dbName = "", string localDBPath = "", string localArchiveDBPath = "", string archiveDBName = "", string userName = "", string password = "", bool useWinAuth = false)
		{
			RegistryManager.SetValue(RegistryValue.DBServerName, serverName);
			RegistryManager.SetValue(RegistryValue.DBServerDBName, dbName);
			RegistryManager.SetValue(RegistryValue.LocalDBPath, localDBPath);
			RegistryManager.SetValue(RegistryValue.LocalArchiveDBPath, localArchiveDBPath);

			RegistryManager.SetValue(RegistryValue.DBServerArchiveDBName, archiveDBName);
			RegistryManager.SetValue(RegistryValue.DBServerUserName, userName);
			RegistryManager.SetValue(RegistryValue.DBPassword, AesEncrypter.EncryptString(password));
			RegistryManager.SetValue(RegistryValue.DBServerWinAuth, useWinAuth);

			// Only an existing provider is updated here. If none exists yet, SetProvider picks up
			// the values just saved when it later reads the registry.
			if (DBHelpers.CurrentDBProvider != null)
				DBHelpers.CurrentDBProvider.ConnectionInfo = GetNewConnectionInfo(serverName, dbName, localDBPath, localArchiveDBPath, archiveDBName, userName, password, useWinAuth);

			return true;
		}
		#endregion

        /// <summary>
        /// The checks form a chain, and each stage runs only if the one before it passed: an
        /// unreachable server leaves all four flags false. The database name comes from the
        /// registry, not from the provider's current info. The build check looks for a table named
        /// settings. Any provider other than MSSQL or MySQL reports all four flags true without
        /// contacting anything.
        /// </summary>
        public static bool TestConnection(out bool serverConnected, out bool serverDBExists, out bool serverDBConnected, out bool serverDBBuilt)
        {
            DBConnectionInfo ci = GetSavedConnectionInfo();
            if (DBHelpers.CurrentDBProvider.Type == DBProviderType.MSSQL || DBHelpers.CurrentDBProvider.Type == DBProviderType.MySQL)
            {
                serverConnected = false;
                serverDBExists = false;
                serverDBConnected = false;
                serverDBBuilt = false;

                serverConnected = DBHelpers.ServerConnected();
                if (serverConnected)
                {
                    serverDBExists = DBHelpers.SQLDatabaseExists(ci.DatabaseName);
                }
                if (serverDBExists)
                {
                    serverDBConnected = DBHelpers.SQLDatabaseConnected();
                }
                if (serverDBConnected)
                {
                    serverDBBuilt = DBHelpers.SQLTableExists("settings");
                }
            }
            else
            {
                serverConnected = true;
                serverDBExists = true;
                serverDBConnected = true;
                serverDBBuilt = true;
            }

            return (serverConnected && serverDBExists && serverDBConnected && serverDBBuilt);
        }

        public static bool BuildServerDB(DatabaseType databaseType, out string errorMsg)
        {
            // errorMsg starts as null and is passed by ref so DatabaseBuilder can set it.
            errorMsg = null;
            return DatabaseBuilder.BuildServerDB(databaseType, ref errorMsg);
        }

		public static bool ResetDatabases(DatabaseType databaseType, out string errorMsg)
		{
			errorMsg = null;
			return DatabaseBuilder.ResetDatabases(databaseType, ref errorMsg);
		}

		//Make any Database schema changes necessary since previous version's DB was setup
		public static bool DoDatabaseUpdates(Version currentAppVersion)
		{
			bool result = false;
			try
			{
				result = true;
			}
			catch (Exception ex)
			{
				LogManager.WriteErrorLog(ex, "DatabaseManager.DoDatabaseUpdates(currVersion)");
				result = false;
			}
			return result;
		}
	

		/// <summary>
		/// Queries starting with "select" (any case) return a table; everything else runs as a
		/// command and returns null with the affected count. A null sql throws.
		/// </summary>
		public static DataTable ExecuteSQL(string sql, out int recordsAffected)
		{
			DataTable dt = null;
			recordsAffected = 0;
				// Only a leading "select" counts. A query that starts with whitespace or with
				// "with" takes the command path and returns no table.
				if (sql.StartsWith("select", StringComparison.OrdinalIgnoreCase))
					dt = DBHelpers.GetDataTable(sql, out recordsAffected);
				else
					recordsAffected = DBHelpers.ExecuteSQL(sql);

			return dt;
		}
	}
}
