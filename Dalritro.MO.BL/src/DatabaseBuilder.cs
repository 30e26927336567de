using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using Dalritro.MO.BO;
using Dalritro.MO.DA;

namespace Dalritro.MO.BL
{
	/// <summary>
	/// Builds and resets the main and archive databases from the scripts shipped in this assembly
	/// (sql/schema.sql, sql/archive.sql) through the current provider's connection settings.
	/// </summary>
	public static class DatabaseBuilder
	{
		// The scripts' type words as each server engine writes them (the local templates are made
		// from the same scripts by Templates.targets).
		private static readonly string[,] MySqlWords = { { "AUTOID", "NOT NULL AUTO_INCREMENT PRIMARY KEY" }, { "BYTE", "TINYINT UNSIGNED" }, { "BLOB", "LONGBLOB" } };
		private static readonly string[,] MSSqlWords = { { "AUTOID", "IDENTITY(1,1) NOT NULL PRIMARY KEY" }, { "BYTE", "TINYINT" }, { "BOOL", "BIT" },
			{ "VARCHAR", "NVARCHAR" }, { "TEXT", "NVARCHAR(MAX)" }, { "BLOB", "VARBINARY(MAX)" }, { "DOUBLE", "FLOAT" } };

		/// <summary>
		/// Creates any missing database (main and archive) and builds the tables and seed rows in
		/// each one not built yet. A built database is left as it is.
		/// </summary>
		public static bool BuildServerDB(DatabaseType databaseType, ref string errorMsg)
		{
			return Apply(databaseType, false, ref errorMsg);
		}

		/// <summary>
		/// Drops and rebuilds every table of both databases, so only the seed rows remain. The local
		/// database gets fresh copies of the installed templates.
		/// </summary>
		public static bool ResetDatabases(DatabaseType databaseType, ref string errorMsg)
		{
			if (databaseType != DatabaseType.Local) return Apply(databaseType, true, ref errorMsg);
			try
			{
				DBConnectionInfo ci = DBHelpers.CurrentDBProvider.ConnectionInfo;
				File.Copy(Config.IsTrialVersion ? Config.TrialDBInstallPath : Config.LocalDBInstallPath, ci.LocalDBPath, true);
				File.Copy(Config.LocalArchiveDBInstallPath, ci.LocalArchiveDBPath, true);
				return true;
			}
			catch (Exception ex)
			{
				LogManager.WriteErrorLog(ex, "DatabaseBuilder.ResetDatabases(databaseType)");
				errorMsg = ex.Message;
				return false;
			}
		}

		private static bool Apply(DatabaseType databaseType, bool reset, ref string errorMsg)
		{
			try
			{
				DBProvider provider = DBHelpers.CurrentDBProvider;
				bool mySql = databaseType == DatabaseType.MySQL;
				if (provider == null || (!mySql && databaseType != DatabaseType.MSSQL) || provider.Type != (mySql ? DBProviderType.MySQL : DBProviderType.MSSQL))
				{
					errorMsg = "Only a MySQL or SQL Server database set as the current provider can be built.";
					return false;
				}
				if (string.IsNullOrEmpty(provider.ConnectionInfo.DatabaseName) || string.IsNullOrEmpty(provider.ConnectionInfo.ArchiveDatabaseName))
				{
					errorMsg = "The database and archive database names are required.";
					return false;
				}

				foreach (bool archive in new[] { false, true })
				{
					string dbName = archive ? provider.ConnectionInfo.ArchiveDatabaseName : provider.ConnectionInfo.DatabaseName;
					if (!DBHelpers.SQLDatabaseExists(dbName))
					{
						using (DbConnection conn = Open(true, false))
							Run(conn, mySql ? "CREATE DATABASE `" + dbName.Replace("`", "``") + "` CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci"
								: "CREATE DATABASE [" + dbName.Replace("]", "]]") + "]");
					}

					string script = GetScript(archive ? "archive.sql" : "schema.sql", mySql);
					using (DbConnection conn = Open(false, archive))
					{
						if (!reset && HasTable(conn, archive ? "history" : "settings")) continue;
						foreach (Match table in Regex.Matches(script, @"CREATE TABLE (\w+)"))
						{
							string name = table.Groups[1].Value;
							Run(conn, mySql ? "DROP TABLE IF EXISTS " + name : "IF OBJECT_ID('" + name + "', 'U') IS NOT NULL DROP TABLE " + name);
						}
						foreach (string statement in Regex.Split(script, @";\s*$", RegexOptions.Multiline))
							if (statement.Trim().Length > 0) Run(conn, statement);
					}
				}
				return true;
			}
			catch (Exception ex)
			{
				LogManager.WriteErrorLog(ex, "DatabaseBuilder.Apply(databaseType, reset)");
				errorMsg = ex.Message;
				return false;
			}
		}

		/// <summary>
		/// The script in the engine's dialect: its own "--mysql:"/"--mssql:" lines kept, comments
		/// dropped, type words replaced.
		/// </summary>
		private static string GetScript(string name, bool mySql)
		{
			string script;
			using (Stream stream = typeof(DatabaseBuilder).Assembly.GetManifestResourceStream("Dalritro.MO.BL.sql." + name))
			using (StreamReader reader = new StreamReader(stream))
				script = reader.ReadToEnd();
			script = Regex.Replace(script, "^--" + (mySql ? "mysql" : "mssql") + ": ", "", RegexOptions.Multiline);
			script = Regex.Replace(script, "--.*$", "", RegexOptions.Multiline);
			string[,] words = mySql ? MySqlWords : MSSqlWords;
			for (int i = 0; i < words.GetLength(0); i++)
				script = Regex.Replace(script, @"\b" + words[i, 0] + @"\b", words[i, 1]);
			return script;
		}

		private static DbConnection Open(bool serverOnly, bool archive)
		{
			DbConnection conn = DBHelpers.GetConnection(null, serverOnly, archive);
			if (conn == null) throw DBHelpers.LastException ?? new Exception("The database connection failed.");
			return conn;
		}

		private static void Run(DbConnection conn, string sql)
		{
			using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
				cmd.ExecuteNonQuery();
		}

		private static bool HasTable(DbConnection conn, string tableName)
		{
			try
			{
				using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, "SELECT COUNT(*) FROM " + tableName))
					cmd.ExecuteScalar();
				return true;
			}
			catch
			{
				return false;
			}
		}
	}
}
