/*
 * Provides provider-neutral ADO.NET data access built around one static current provider.
 * GetConnectionString turns a provider type plus connection details into a connection string, and
 * GetConnection opens a connection through the matching DbProviderFactory. Command, reader, data
 * set and adapter helpers then run SQL on that connection. Extension methods read typed reader
 * columns and map values to and from DBNull. CurrentDBProvider must be set before most calls,
 * because the factory, connection string, seed syntax and LIKE escaping all depend on it. Failures
 * are mostly logged and turned into null, 0, -1 or -99 return values rather than thrown.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.OleDb;
using Dalritro.Samples.RegistryManager;


namespace Dalritro.MO.DA
{
    public static class DBHelpers
    {
        /// <summary>
        /// Shared, process-wide provider that every call without an explicit provider falls back
        /// on. Its Name selects the factory, its Type selects the connection string and SQL
        /// dialect, and its ConnectionInfo is the default target.
        /// </summary>
        public static DBProvider CurrentDBProvider { get; set; }
        /// <summary>
        /// Holds the most recent exception caught by the helpers that record it. It is overwritten
        /// by later failures and is not cleared on success, so check it only right after a call
        /// reports failure.
        /// </summary>
        public static Exception LastException { get; set; }
        /// <summary>
        /// Sortable date-time pattern with a literal T between the date and time parts. It has
        /// seconds precision, no fractional seconds and no offset, so sub-second parts and time
        /// zone are lost when formatting.
        /// </summary>
        private const string DB_DATETIME_FORMAT = "yyyy-MM-ddTHH:mm:ss";

        /// <summary>
        /// Resolves a DbProviderFactory from the provider's Name via DbProviderFactories. The
        /// override wins when given; otherwise CurrentDBProvider is used. The method returns null
        /// when neither is set or the lookup fails. Callers then dereference the null factory
        /// inside their own try blocks, which turns a missing provider into their normal failure
        /// result.
        /// </summary>
        private static DbProviderFactory GetFactory(DBProvider overrideCurrentProvider = null)
        {
            DbProviderFactory factory = null;
            DBProvider useProvider = null;
            if (overrideCurrentProvider == null)
            {
                // No override and no current provider: nothing to resolve, so return null without
                // logging.
                if (CurrentDBProvider == null) return factory;
                useProvider = CurrentDBProvider;
            }
            else
            {
                useProvider = overrideCurrentProvider;
            }
            try
            {
                factory = DbProviderFactories.GetFactory(useProvider.Name);
            }
            catch (Exception ex)
            {
                // Only logged here; LastException is left untouched by this path.
                LogsDA.WriteErrorLog(ex, "DBHelpers.GetFactory()");
                factory = null;
            }
            return factory;
        }

        /// <summary>
        /// Builds a DBConnectionInfo holding only the two file paths stored through
        /// RegistryManager. A missing value defaults to an empty string, so the result has empty
        /// paths rather than null ones. Other fields keep their constructor defaults.
        /// </summary>
        internal static DBConnectionInfo GetSavedSQLCEPaths()
        {
            DBConnectionInfo info = new DBConnectionInfo();
            info.LocalDBPath = RegistryManager.GetValue(RegistryValue.LocalDBPath, "").ToString();
            info.LocalArchiveDBPath = RegistryManager.GetValue(RegistryValue.LocalArchiveDBPath, "").ToString();
            return info;
        }

        /// <summary>
        /// Opens a connection and returns it. Passing connectionInfo overrides only the target
        /// details: the factory and the connection-string format still come from CurrentDBProvider.
        /// serverOnly leaves out the database name for server providers, and archive switches to
        /// the archive file or database. The caller owns the open connection and must dispose it.
        /// The method returns null when there is no usable provider or info, or when opening fails.
        /// </summary>
        public static DbConnection GetConnection(DBConnectionInfo connectionInfo = null, bool serverOnly = false, bool archive = false)
        {
            DbConnection conn = null;
            if (connectionInfo == null)
            {
                // Without explicit info, both a current provider and its ConnectionInfo are
                // needed; otherwise the method returns null before touching any factory.
                if ((CurrentDBProvider == null)
                || (CurrentDBProvider.ConnectionInfo == null)) return conn;
                connectionInfo = CurrentDBProvider.ConnectionInfo;
            }
            try
            {
                DbProviderFactory factory = GetFactory();
                conn = factory.CreateConnection();
                // GetConnectionString returns null for an unsupported type or a missing server
                // name. Open then throws, and the catch below handles it like any other connection
                // failure.
                conn.ConnectionString = GetConnectionString(connectionInfo, serverOnly, archive);
                if (conn != null) conn.Open();
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "DBHelpers.GetConnection(connectionInfo, serverOnly, archive)");
                LastException = ex;
                // Releases the half-built connection so a failed open does not leak the underlying
                // provider object.
                if (conn != null) conn.Dispose();
                conn = null;
            }
            return conn;
        }

        /// <summary>
        /// Opens a connection for the given provider instead of the currently configured one, generally used to import legacy databases from within the application
        /// </summary>
        public static DbConnection GetConnection(DBProvider provider, out string errorMessage, bool archive = false)
        {
            errorMessage = null;
            DbConnection conn = null;
            try
            {
                DbProviderFactory factory = GetFactory(provider);
                conn = factory.CreateConnection();
                conn.ConnectionString = GetConnectionString(provider.ConnectionInfo, false, archive, provider);
                if (conn != null) conn.Open();
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "DBHelpers.GetImportConnection(provider, archive)");
                errorMessage = ex.Message;
                LastException = ex;
                if (conn != null) conn.Dispose();
                conn = null;
            }
            return conn;
        }

        /// <summary>
        /// Opens a SQL Server Compact 3.5 file directly, whatever the current provider is. A null
        /// password concatenates as an empty string, so the connection string still contains an
        /// empty Password entry. The method returns null on failure, with the exception in
        /// LastException.
        /// </summary>
        public static DbConnection GetSQLCompact35Connection(string dbFilePath, string password = null)
        {
            DbConnection conn = null;
            try
            {
                DbProviderFactory factory = GetFactory(new DBProvider(DBProviderType.MSSQLCompact35));
                conn = factory.CreateConnection();
                conn.ConnectionString = "Data Source=" + dbFilePath
                    + ";Password=" + password
                    + ";Persist Security Info=True";
                if (conn != null) conn.Open();
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "DBHelpers.GetSQLCompact35Connection(dbFilePath, password)");
                LastException = ex;
                if (conn != null) conn.Dispose();
                conn = null;
            }
            return conn;
        }

        /// <summary>
        /// Closes only a non-null connection that is not already closed. Errors are logged and
        /// swallowed so cleanup code can call this unconditionally. The method closes but does not
        /// dispose.
        /// </summary>
        public static void CloseConnection(DbConnection conn)
        {
            try
            {
                if ((conn != null)
                    && (conn.State != ConnectionState.Closed)) conn.Close();
            }
            catch (Exception ex)
            {
                LastException = ex;
                LogsDA.WriteErrorLog(ex, "DBHelpers.CloseConnection(conn)");
            }
        }

        /// <summary>
        /// Builds the connection string for the override provider, or for CurrentDBProvider.
        /// File-based types use LocalDBPath, or LocalArchiveDBPath when archive is set. Server
        /// types need ServerName and return null without it. serverOnly drops the catalog or
        /// database part so a connection can be made before the database exists. Example: MSSQL,
        /// server "srv", Windows auth, DatabaseName "Main" gives "Data Source=srv;Persist Security
        /// Info=False;Integrated Security=sspi;Initial
        /// Catalog=Main;Pooling=True;MultipleActiveResultSets=True;".
        /// </summary>
        private static string GetConnectionString(DBConnectionInfo connInfo, bool serverOnly = false, bool archive = false, DBProvider overrideCurrentProvider = null)
        {
            try
            {
                string connectionString = null;
                DBProvider useProvider = null;
                if (overrideCurrentProvider != null) useProvider = overrideCurrentProvider;
                else useProvider = CurrentDBProvider;
                string location;
                // With neither an override nor a current provider, useProvider is null and this
                // dereference throws. The catch then returns null.
                switch (useProvider.Type)
                {
                    case DBProviderType.Access:
                        location = (archive) ? connInfo.LocalArchiveDBPath : connInfo.LocalDBPath;
                        connectionString = @"Provider=Microsoft.Jet.OLEDB.4.0;Persist Security Info=False;Data Source="
                            + location
                            + ";Jet OLEDB:Database Password=" + connInfo.Password;
                        break;
                    case DBProviderType.MSSQLCompact35:
                    case DBProviderType.MSSQLCompact40:
                        location = (archive) ? connInfo.LocalArchiveDBPath : connInfo.LocalDBPath;
                        connectionString = @"Data Source=" + location
                            + ";Password=" + connInfo.Password
                            + ";Persist Security Info=True";
                        break;
                    case DBProviderType.MSSQL:
                        // A server provider without a server name cannot produce a usable string,
                        // so the method returns null before any concatenation.
                        if (String.IsNullOrEmpty(connInfo.ServerName)) return null;
                        connectionString = "Data Source=" + connInfo.ServerName
                            + ";Persist Security Info=False;";
                        // Windows authentication replaces the user and password pair entirely.
                        // Otherwise the pair is appended as-is, so a null UserName or Password
                        // becomes an empty value.
                        if (connInfo.MSSQLUseWinAuth) connectionString += "Integrated Security=sspi";
                        else connectionString += "User Id=" + connInfo.UserName + ";Password=" + connInfo.Password;
                        if (!serverOnly) connectionString += ";Initial Catalog=" + ((archive) ? connInfo.ArchiveDatabaseName : connInfo.DatabaseName);
                        connectionString += ";Pooling=True;MultipleActiveResultSets=True;";
                        break;
                    case DBProviderType.MySQL:
                        if (String.IsNullOrEmpty(connInfo.ServerName)) return null;
                        connectionString = "Server=" + connInfo.ServerName
                            + ";Uid=" + connInfo.UserName
                            + ";Password=" + connInfo.Password
                            + ";SslMode=none";
                        if (!serverOnly) connectionString += ";Database=" + ((archive) ? connInfo.ArchiveDatabaseName : connInfo.DatabaseName);
                        break;
                    // Unknown provider types get no connection string.
                    default:
                        return null;
                }
                return connectionString;
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "DBHelpers.GetConnectionString(connectionInfo, serverOnly, archive)");
                LastException = ex;
                return null;
            }
        }

        /// <summary>
        /// Creates a command bound to conn with the given type and text, and attaches the
        /// transaction only when one is supplied. CreateCommand runs outside the try, so a null
        /// conn throws to the caller instead of returning null. Callers such as ExecuteSQL rely on
        /// their own catch for that case.
        /// </summary>
        public static DbCommand GetCommand(DbConnection conn, CommandType type, string commandText = null, DbTransaction transaction = null)
        {
            DbCommand command = conn.CreateCommand();
            try
            {
                command.CommandType = type;
                command.CommandText = commandText;
                if (transaction != null) command.Transaction = transaction;
                return command;
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "DBHelpers.GetCommand(conn, type, commandText)");
                LastException = ex;
                command.Dispose();
                command = null;
                return command;
            }
        }

        /// <summary>
        /// Extension that adds a typed parameter in one call, with DbType.String as the default
        /// type. The name is used verbatim, so callers include any prefix such as "@". The value is
        /// stored as given, so nulls must already be converted, for example with DBNullIfNull.
        /// </summary>
        public static void AddParameterWithValue(this DbCommand command, string parameterName, object parameterValue, DbType dbType = DbType.String)
        {
            DbParameter param = command.CreateParameter();
            param.ParameterName = parameterName;
            param.DbType = dbType;
            param.Value = parameterValue;
            command.Parameters.Add(param);
        }

        /// <summary>
        /// Reports whether the configured server accepts a connection, without selecting a
        /// database. This lets it succeed even before the application database exists. A null
        /// connection from a failed open yields false.
        /// </summary>
        public static bool ServerConnected()
        {
            bool result = false;
            try
            {
                using (DbConnection conn = GetConnection(serverOnly: true))
                {
                    if (conn != null)
                    {
                        result = (conn.State == ConnectionState.Open);
                        conn.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "DBHelpers.ServerConnected()");
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Checks for a database by name on the server using a serverOnly connection. The catalog
        /// query depends on the provider: sysdatabases for MSSQL, INFORMATION_SCHEMA.SCHEMATA for
        /// MySQL. For any other provider the query text stays empty. A failure at any step,
        /// including a null connection or reader, is caught and gives false.
        /// </summary>
        public static bool SQLDatabaseExists(string databaseName)
        {
            bool result = false;
            try
            {
                using (DbConnection conn = GetConnection(serverOnly: true))
                {
                    string query = "";
                    if (CurrentDBProvider.Type == DBProviderType.MSSQL)
                        query = "SELECT COUNT(*) FROM master.dbo.sysdatabases WHERE name=@DBName";
                    else if (CurrentDBProvider.Type == DBProviderType.MySQL)
                        query = "SELECT COUNT(*) SCHEMA_NAME FROM INFORMATION_SCHEMA.SCHEMATA WHERE SCHEMA_NAME=@DBName";
                    using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, query))
                    {
                        cmd.AddParameterWithValue("@DBName", databaseName, DbType.String);
                        using (DbDataReader rdr = GetDataReader(cmd))
                        {
                            if (rdr.Read())
                            {
                                // COUNT(*) comes back as the first column, so any count above zero
                                // means a matching database name exists.
                                int count = rdr.GetInt32(0);
                                result = (count > 0);
                            }
                            rdr.Close();
                        }
                    }
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "DBHelpers.SQLDatabaseExists(databaseName)");
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Opens the full configured database connection and reports whether it is open. If
        /// GetConnection returns null, reading State throws, and the catch turns that into false.
        /// </summary>
        public static bool SQLDatabaseConnected()
        {
            bool result = false;
            try
            {
                using (DbConnection conn = GetConnection())
                {
                    result = (conn.State == ConnectionState.Open);
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "DBHelpers.SQLDatabaseConnected()");
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Treats a table as present when SELECT * on it produces a reader. GetDataReader is called
        /// with logging off, so a missing table is not logged as an error. The table name is
        /// concatenated into the SQL as given. The reader is closed before the connection so it
        /// does not hold the connection open.
        /// </summary>
        public static bool SQLTableExists(string tableName)
        {
            bool result = false;
            try
            {
                using (DbConnection conn = GetConnection())
                {
                    string query = "SELECT * FROM " + tableName;
                    using (DbCommand cmd = GetCommand(conn, CommandType.Text, query))
                    {
                        try
                        {
                            DbDataReader rdr = GetDataReader(cmd, false);
                            if (rdr != null)
                            {
                                rdr.Close();
                                result = true; ;
                            }
                        }
                        catch
                        { }
                    }
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "DBHelpers.SQLTableExists(databaseName)");
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Fills a new DataSet through a data adapter from the given provider's factory, or from
        /// the current one when provider is null. The command is used as-is, so it must already
        /// have an open or openable connection. When tableName is given the result table takes that
        /// name; otherwise the adapter's default table name is used. Any failure returns null, and
        /// logging is optional so expected failures can stay quiet.
        /// </summary>
        public static DataSet GetDataSet(DbCommand command, string tableName = null, bool logError = true, DBProvider provider = null)
        {
            DataSet dSet = new DataSet();
            try
            {
                DbProviderFactory factory = GetFactory(provider);
                DbDataAdapter adapter = factory.CreateDataAdapter();
                adapter.SelectCommand = command;
                if (!String.IsNullOrEmpty(tableName)) adapter.Fill(dSet, tableName);
                else adapter.Fill(dSet);
            }
            catch (Exception ex)
            {
                LastException = ex;
                if (logError) LogsDA.WriteErrorLog(ex, "DBHelpers.GetDataSet(command, tableName)");
                dSet = null;
            }
            return dSet;
        }

        /// <summary>
        /// Executes the command and returns its reader, or null when execution throws. The caller
        /// must close the reader. While it is open, the connection may not accept other commands
        /// unless the provider allows multiple result sets, as the MSSQL connection string here
        /// enables. Logging includes the command text to help trace failing SQL.
        /// </summary>
        public static DbDataReader GetDataReader(DbCommand command, bool logError = true)
        {
            DbDataReader reader;
            try
            {
                reader = command.ExecuteReader();
            }
            catch (Exception ex)
            {
                LastException = ex;
                if (logError) LogsDA.WriteErrorLog(ex, "DBHelpers.GetDataReader(command) " + command.CommandText);
                reader = null;
            }
            return reader;
        }

        /// <summary>
        /// Builds an updatable adapter whose insert, update and delete commands are generated by a
        /// command builder from the select command. MySQL commands get MySQL adapter and builder
        /// types directly. All other commands go through the current provider's factory. The
        /// generated commands depend on the select returning key columns, and a builder failure
        /// makes the method return null.
        /// </summary>
        public static DbDataAdapter GetDataAdapter(DbCommand command)
        {
            DbDataAdapter adapter = null;
            DbCommandBuilder builder = null;
            try
            {
                if (command is MySql.Data.MySqlClient.MySqlCommand)
                {
                    adapter = new MySql.Data.MySqlClient.MySqlDataAdapter();
                    adapter.SelectCommand = command;
                    builder = new MySql.Data.MySqlClient.MySqlCommandBuilder();
                    builder.DataAdapter = adapter;
                }
                else
                {
                    DbProviderFactory factory = GetFactory();
                    adapter = factory.CreateDataAdapter();
                    adapter.SelectCommand = command;
                    builder = factory.CreateCommandBuilder();
                    builder.DataAdapter = adapter;
                }
                adapter.InsertCommand = builder.GetInsertCommand();
                adapter.UpdateCommand = builder.GetUpdateCommand();
                adapter.DeleteCommand = builder.GetDeleteCommand();
                return adapter;
            }
            catch (Exception ex)
            {
                LastException = ex;
                LogsDA.WriteErrorLog(ex, "DBHelpers.GetDataAdapter(command)");
                adapter = null;
                return adapter;
            }
        }

        /// <summary>
        /// Runs a non-query and returns the affected row count. The value -99 marks a failure,
        /// distinct from the -1 used by some providers and by the outer wrappers. Callers that sum
        /// results, such as the list DeleteByID, must account for this value.
        /// </summary>
        public static int ExecuteCmd(DbCommand command, bool logError = true)
        {
            int affected = 0;
            try
            {
                affected = command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                LastException = ex;
                if (logError) LogsDA.WriteErrorLog(ex, "DBHelpers.ExecuteCmd()");
                affected = -99;
            }
            return affected;
        }

        public static int GetInsertID(DbCommand command, string tableName)
        {
            int id = 0;
            command.CommandText = "SELECT ID AS LastID FROM " + tableName + " WHERE ID = @@Identity;";
            try
            {
                object id2 = command.ExecuteScalar();
                if (id2 != null)
                {
                    id = Convert.ToInt32(id2);
                }
            }
            catch (Exception)
            {
                id = -1;
            }
            return id;
        }

        /// <summary>
        /// Counts rows by filling a full DataSet and reading the first table's row count, so every
        /// row is fetched. When GetDataSet returns null on failure, the result stays 0,
        /// indistinguishable from an empty result.
        /// </summary>
        public static int GetRecordCount(DbCommand cmd)
        {
            int result = 0;
            try
            {
                using (DataSet ds = GetDataSet(cmd))
                {
                    if (ds != null) result = ds.Tables[0].Rows.Count;
                }
            }
            catch (Exception ex)
            {
                LastException = ex;
                LogsDA.WriteErrorLog(ex, "DBHelpers.GetRecordCount(cmd)");
                result = 0;
            }
            return result;
        }

        /// <summary>
        /// Toggles SQL Server IDENTITY_INSERT for tableName, so explicit ID values can be inserted
        /// when state is true. It must be switched off again afterwards on the same connection and
        /// transaction. For MySQL connections, detected by connection type name, the method returns
        /// without running anything because no such setting is needed there.
        /// </summary>
        internal static void SetIdentityInsert(DbConnection conn, string tableName, bool state, DbTransaction trans = null)
        {
            using (DbCommand cmd = GetCommand(conn, CommandType.Text, null, trans))
            {
                Type connType = conn.GetType();
                if (connType.Name.ToLower() == "mysqlconnection") return;
                string onOffStr = (state) ? " ON" : " OFF";
                cmd.CommandText = "SET IDENTITY_INSERT " + tableName + onOffStr;
                ExecuteCmd(cmd);
            }
        }

        /// <summary>
        /// Resets the next identity value for tableName using provider-specific syntax, where {0}
        /// is the table and {1} is the seed. Example: MSSQL, table "Items", seed 100 gives "DBCC
        /// CHECKIDENT('Items', RESEED, 100);". MSSQLCompact35 alters an ID column's identity, so
        /// that table needs a column named ID. The statement runs through ExecuteCmd, so failures
        /// are logged, not thrown.
        /// </summary>
        internal static void SetIdentitySeed(DbConnection conn, string tableName, int seed, DbTransaction trans = null)
        {
            using (DbCommand cmd = GetCommand(conn, CommandType.Text, null, trans))
            {
                switch (CurrentDBProvider.Type)
                {
                    case DBProviderType.MSSQL:
                        cmd.CommandText = "DBCC CHECKIDENT('{0}', RESEED, {1});";
                        break;
                    case DBProviderType.MySQL:
                        cmd.CommandText = "ALTER TABLE {0} AUTO_INCREMENT = {1};";
                        break;
                    case DBProviderType.MSSQLCompact35:
                        cmd.CommandText = "ALTER TABLE {0} ALTER COLUMN ID IDENTITY ({1},1);";
                        break;
                }
                cmd.CommandText = String.Format(cmd.CommandText, tableName, seed.ToString());
                ExecuteCmd(cmd);
            }
        }

        /// <summary>
        /// Runs sql on a fresh connection and returns the first result table. recordsAffected
        /// receives that table's row count, or -1 on failure. GetDataSet is called with logging
        /// off, so query failures surface only as the -1 and a null table. The connection is
        /// disposed on return, but the table stays usable because it is disconnected data.
        /// </summary>
        public static DataTable GetDataTable(string sql, out int recordsAffected)
        {
            DataTable table = null;
            recordsAffected = 0;
            try
            {
                using (DbConnection conn = GetConnection())
                {
                    using (DbCommand cmd = GetCommand(conn, CommandType.Text, sql))
                    {
                        DataSet dSet = GetDataSet(cmd, null, false);
                        if (dSet != null)
                        {
                            table = dSet.Tables[0];
                            recordsAffected = table.Rows.Count;
                        }
                        else
                        {
                            table = null;
                            recordsAffected = -1;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "DBHelpers.GetDataTable(sql, recs)");
                table = null;
                recordsAffected = -1;
            }
            return table;
        }

        /// <summary>
        /// Runs a non-query on a fresh connection and returns ExecuteCmd's count. A failed
        /// statement gives -99 from ExecuteCmd, which is not logged. A failure before execution,
        /// such as a null connection making GetCommand throw, gives -1.
        /// </summary>
        public static int ExecuteSQL(string sql)
        {
            int recordsAffected = 0;
            try
            {
                using (DbConnection conn = GetConnection())
                {
                    using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
                    {
                        recordsAffected = ExecuteCmd(cmd, false);
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "DBHelpers.ExecuteSQL(sql, recs)");
                recordsAffected = -1;
            }
            return recordsAffected;
        }

        /// <summary>
        /// Deletes the row whose ID equals id in tableName. The ID is parameterised, but the table
        /// name is formatted into the SQL. The result is the affected count, -99 if execution
        /// failed, or -1 if setup failed.
        /// </summary>
        public static int DeleteByID(string tableName, int id)
        {
            int recordsAffected = 0;
            try
            {
                string sql = String.Format("DELETE FROM {0} WHERE ID=@ID", tableName);
                using (DbConnection conn = GetConnection())
                {
                    using (DbCommand cmd = GetCommand(conn, CommandType.Text, sql))
                    {
                        cmd.AddParameterWithValue("@ID", id, DbType.Int32);
                        recordsAffected = ExecuteCmd(cmd);
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "DBHelpers.DeleteByID(id)");
                recordsAffected = -1;
            }
            return recordsAffected;
        }

        public static int DeleteByID(string tableName, List<int> ids)
        {
            int recordsAffected = 0;
            try
            {
                string sql = String.Format("DELETE FROM {0} WHERE ID=@ID", tableName);
                using (DbConnection conn = GetConnection())
                {
                    using (DbCommand cmd = GetCommand(conn, CommandType.Text, sql))
                    {
                        foreach (int id in ids)
                        {
                            cmd.Parameters.Clear();
                            cmd.AddParameterWithValue("@ID", id, DbType.Int32);
                            recordsAffected += ExecuteCmd(cmd);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "DBHelpers.DeleteByID(List<int> ids)");
                recordsAffected = -1;
            }
            return recordsAffected;
        }

        /// <summary>
        /// Reads a string column by name. DBNull yields valueIfDBNull, which is null by default.
        /// Any error, such as an unknown column or a non-string value, is logged and yields
        /// String.Empty. Callers therefore cannot tell a failed read from a stored empty string.
        /// </summary>
        public static string ToString(this DbDataReader rdr, string columnName, string valueIfDBNull = null)
        {
            try
            {
                return (rdr.IsDBNull(rdr.GetOrdinal(columnName))) ? valueIfDBNull : rdr.GetString(rdr.GetOrdinal(columnName));
            }
            catch (Exception ex)
            {
                LastException = ex;
                LogsDA.WriteErrorLog(ex, "rdr.ToString " + columnName);
                return String.Empty;
            }
        }

        /// <summary>
        /// Reads an int column, giving valueIfDBNull for DBNull and 0 on any error. The value must
        /// already be a 32-bit integer, since GetInt32 does not convert other numeric types on most
        /// providers.
        /// </summary>
        public static int ToInt32(this DbDataReader rdr, string columnName, int valueIfDBNull = 0)
        {
            try
            {
                return (rdr.IsDBNull(rdr.GetOrdinal(columnName))) ? valueIfDBNull : rdr.GetInt32(rdr.GetOrdinal(columnName));
            }
            catch (Exception ex)
            {
                LastException = ex;
                LogsDA.WriteErrorLog(ex, "rdr.ToInt32 " + columnName);
                return 0;
            }
        }

        /// <summary>
        /// Nullable variant: DBNull and errors both become null, so the two cases cannot be
        /// distinguished here.
        /// </summary>
        public static int? ToNullableInt32(this DbDataReader rdr, string columnName)
        {
            try
            {
                if (rdr.IsDBNull(rdr.GetOrdinal(columnName))) return null;
                else return rdr.GetInt32(rdr.GetOrdinal(columnName));
            }
            catch (Exception ex)
            {
                LastException = ex;
                LogsDA.WriteErrorLog(ex, "rdr.ToNullableInt32 " + columnName);
                return null;
            }
        }

        /// <summary>
        /// 64-bit counterpart of ToInt32: DBNull gives valueIfDBNull, and errors give 0.
        /// </summary>
        public static long ToInt64(this DbDataReader rdr, string columnName, long valueIfDBNull = 0)
        {
            try
            {
                return (rdr.IsDBNull(rdr.GetOrdinal(columnName))) ? valueIfDBNull : rdr.GetInt64(rdr.GetOrdinal(columnName));
            }
            catch (Exception ex)
            {
                LastException = ex;
                LogsDA.WriteErrorLog(ex, "rdr.ToInt64 " + columnName);
                return 0;
            }
        }

        /// <summary>
        /// Reads a single byte. DBNull gives valueIfDBNull, and errors give 0.
        /// </summary>
        public static byte ToByte(this DbDataReader rdr, string columnName, byte valueIfDBNull = 0)
        {
            try
            {
                return (rdr.IsDBNull(rdr.GetOrdinal(columnName))) ? valueIfDBNull : rdr.GetByte(rdr.GetOrdinal(columnName));
            }
            catch (Exception ex)
            {
                LastException = ex;
                LogsDA.WriteErrorLog(ex, "rdr.ToByte " + columnName);
                return 0;
            }
        }

        /// <summary>
        /// Reads a decimal. DBNull gives valueIfDBNull, and errors give 0.
        /// </summary>
        public static decimal ToDecimal(this DbDataReader rdr, string columnName, decimal valueIfDBNull = 0)
        {
            try
            {
                return (rdr.IsDBNull(rdr.GetOrdinal(columnName))) ? valueIfDBNull : rdr.GetDecimal(rdr.GetOrdinal(columnName));
            }
            catch (Exception ex)
            {
                LastException = ex;
                LogsDA.WriteErrorLog(ex, "rdr.ToDecimal " + columnName);
                return 0;
            }
        }

        /// <summary>
        /// Reads a float through GetFloat. DBNull gives valueIfDBNull, and errors give 0.
        /// </summary>
        public static float ToFloat(this DbDataReader rdr, string columnName, float valueIfDBNull = 0)
        {
            try
            {
                return (rdr.IsDBNull(rdr.GetOrdinal(columnName))) ? valueIfDBNull : rdr.GetFloat(rdr.GetOrdinal(columnName));
            }
            catch (Exception ex)
            {
                LastException = ex;
                LogsDA.WriteErrorLog(ex, "rdr.ToFloat " + columnName);
                return 0;
            }
        }

        /// <summary>
        /// Reads a double. DBNull gives valueIfDBNull, and errors give 0.
        /// </summary>
        public static double ToDouble(this DbDataReader rdr, string columnName, double valueIfDBNull = 0)
        {
            try
            {
                return (rdr.IsDBNull(rdr.GetOrdinal(columnName))) ? valueIfDBNull : rdr.GetDouble(rdr.GetOrdinal(columnName));
            }
            catch (Exception ex)
            {
                LastException = ex;
                LogsDA.WriteErrorLog(ex, "rdr.ToDouble " + columnName);
                return 0;
            }
        }

        /// <summary>
        /// DBNull and errors both yield null.
        /// </summary>
        public static double? ToNullableDouble(this DbDataReader rdr, string columnName)
        {
            try
            {
                if (rdr.IsDBNull(rdr.GetOrdinal(columnName))) return null;
                else return rdr.GetDouble(rdr.GetOrdinal(columnName));
            }
            catch (Exception ex)
            {
                LastException = ex;
                LogsDA.WriteErrorLog(ex, "rdr.ToNullableDouble " + columnName);
                return null;
            }
        }

        /// <summary>
        /// DBNull and errors both yield null.
        /// </summary>
        public static decimal? ToNullableDecimal(this DbDataReader rdr, string columnName)
        {
            try
            {
                if (rdr.IsDBNull(rdr.GetOrdinal(columnName))) return null;
                else return rdr.GetDecimal(rdr.GetOrdinal(columnName));
            }
            catch (Exception ex)
            {
                LastException = ex;
                LogsDA.WriteErrorLog(ex, "rdr.ToNullableDecimal " + columnName);
                return null;
            }
        }

        /// <summary>
        /// DBNull and errors both give DateTime.MinValue. DBNullIfMinDate and the nullable
        /// DBNullIfNull overload map that value back to DBNull on write, so a null date survives a
        /// read and write cycle.
        /// </summary>
        public static DateTime ToDateTime(this DbDataReader rdr, string columnName)
        {
            try
            {
                return (rdr.IsDBNull(rdr.GetOrdinal(columnName))) ? DateTime.MinValue : rdr.GetDateTime(rdr.GetOrdinal(columnName));
            }
            catch (Exception ex)
            {
                LastException = ex;
                LogsDA.WriteErrorLog(ex, "rdr.ToDateTime " + columnName);
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Formats with DB_DATETIME_FORMAT for use as a literal or string parameter. Sub-second
        /// precision is dropped.
        /// </summary>
        public static string ToDBDateTimeFormat(this DateTime date)
        {
            return date.ToString(DB_DATETIME_FORMAT);
        }
        /// <summary>
        /// A missing value becomes DBNull.Value, ready to be a parameter value. A present value
        /// becomes the same formatted string as the non-nullable overload.
        /// </summary>
        public static object ToDBDateTimeFormat(this DateTime? date)
        {
            if (!date.HasValue) return DBNull.Value;
            return date.Value.ToString(DB_DATETIME_FORMAT);
        }

        /// <summary>
        /// DBNull and errors both yield null.
        /// </summary>
        public static DateTime? ToNullableDateTime(this DbDataReader rdr, string columnName)
        {
            try
            {
                if (rdr.IsDBNull(rdr.GetOrdinal(columnName))) return null;
                else return rdr.GetDateTime(rdr.GetOrdinal(columnName));
            }
            catch (Exception ex)
            {
                LastException = ex;
                LogsDA.WriteErrorLog(ex, "rdr.ToNullableDateTime " + columnName);
                return null;
            }
        }

        /// <summary>
        /// DBNull gives false, and so does any error.
        /// </summary>
        public static bool ToBoolean(this DbDataReader rdr, string columnName)
        {
            try
            {
                return (rdr.IsDBNull(rdr.GetOrdinal(columnName))) ? false : rdr.GetBoolean(rdr.GetOrdinal(columnName));
            }
            catch (Exception ex)
            {
                LastException = ex;
                LogsDA.WriteErrorLog(ex, "rdr.ToBoolean " + columnName);
                return false;
            }
        }

        /// <summary>
        /// DBNull gives null, but an error gives false, not null.
        /// </summary>
        public static bool? ToNullableBoolean(this DbDataReader rdr, string columnName)
        {
            try
            {
                return (rdr.IsDBNull(rdr.GetOrdinal(columnName))) ? null : new bool?(rdr.GetBoolean(rdr.GetOrdinal(columnName)));
            }
            catch (Exception ex)
            {
                LastException = ex;
                LogsDA.WriteErrorLog(ex, "rdr.ToNullableBoolean " + columnName);
                return false;
            }
        }

        /// <summary>
        /// Returns the raw column value. DBNull gives valueIfDBNull, null by default, and errors
        /// give String.Empty.
        /// </summary>
        public static object ToObject(this DbDataReader rdr, string columnName, string valueIfDBNull = null)
        {
            try
            {
                return (rdr.IsDBNull(rdr.GetOrdinal(columnName))) ? valueIfDBNull : rdr.GetValue(rdr.GetOrdinal(columnName));
            }
            catch (Exception ex)
            {
                LastException = ex;
                LogsDA.WriteErrorLog(ex, "rdr.ToObject " + columnName);
                return String.Empty;
            }
        }

        /// <summary>
        /// Reads a binary column as a byte array. DBNull gives valueIfDBNull, which is null by
        /// default and leads to a null result. Errors are logged and give null.
        /// </summary>
        public static byte[] ToBinary(this DbDataReader rdr, string columnName, string valueIfDBNull = null)
        {
            try
            {
                object val = (rdr.IsDBNull(rdr.GetOrdinal(columnName))) ? valueIfDBNull : rdr.GetValue(rdr.GetOrdinal(columnName));
                if (val == null) return null;
                return (byte[])val;
            }
            catch (Exception ex)
            {
                LastException = ex;
                LogsDA.WriteErrorLog(ex, "rdr.ToByteArray " + columnName);
                return null;
            }
        }

        /// <summary>
        /// The DBNullIfNull overloads turn a null value into DBNull.Value so it can be assigned as
        /// a parameter value. Any other value is returned boxed.
        /// </summary>
        public static object DBNullIfNull(this bool? value)
        {
            try
            {
                if (value == null) return DBNull.Value;
                return value;
            }
            catch
            {
                return DBNull.Value;
            }
        }

        /// <summary>
        /// Treats DateTime.MinValue as null as well, matching the value ToDateTime returns for
        /// DBNull.
        /// </summary>
        public static object DBNullIfNull(this DateTime? value)
        {
            try
            {
                if ((value == null) || (value == DateTime.MinValue)) return DBNull.Value;
                return value;
            }
            catch
            {
                return DBNull.Value;
            }
        }

        public static object DBNullIfNull(this double? value)
        {
            try
            {
                if (value == null) return DBNull.Value;
                return value;
            }
            catch
            {
                return DBNull.Value;
            }
        }

        public static object DBNullIfNull(this float? value)
        {
            try
            {
                if (value == null) return DBNull.Value;
                return value;
            }
            catch
            {
                return DBNull.Value;
            }
        }

        public static object DBNullIfNull(this decimal? value)
        {
            try
            {
                if (value == null) return DBNull.Value;
                return value;
            }
            catch
            {
                return DBNull.Value;
            }
        }

        public static object DBNullIfNull(this byte[] bytes)
        {
            try
            {
                if (bytes == null) return DBNull.Value;
                return bytes;
            }
            catch
            {
                return DBNull.Value;
            }
        }

        public static object DBNullIfNull(this int? value)
        {
            try
            {
                if (value == null) return DBNull.Value;
                return value;
            }
            catch
            {
                return DBNull.Value;
            }
        }

        /// <summary>
        /// Both null and empty strings become DBNull.Value, so an empty string cannot be stored
        /// through this helper.
        /// </summary>
        public static object DBNullIfNullOrEmpty(this string str)
        {
            try
            {
                if (String.IsNullOrEmpty(str)) return DBNull.Value;
                return str;
            }
            catch
            {
                return DBNull.Value;
            }
        }

        /// <summary>
        /// Zero maps to DBNull.Value, which pairs with ToInt32 returning 0 for DBNull. A real zero
        /// cannot be stored through this helper.
        /// </summary>
        public static object DBNullIfZero(this int value)
        {
            try
            {
                if (value == 0) return DBNull.Value;
                return value;
            }
            catch
            {
                return DBNull.Value;
            }
        }

        /// <summary>
        /// Zero maps to DBNull.Value, mirroring ToByte's default of 0.
        /// </summary>
        public static object DBNullIfZero(this byte value)
        {
            try
            {
                if (value == 0) return DBNull.Value;
                return value;
            }
            catch
            {
                return DBNull.Value;
            }
        }

        /// <summary>
        /// Zero maps to DBNull.Value, mirroring ToDecimal's default of 0.
        /// </summary>
        public static object DBNullIfZero(this decimal value)
        {
            try
            {
                if (value == 0) return DBNull.Value;
                return value;
            }
            catch
            {
                return DBNull.Value;
            }
        }

        /// <summary>
        /// DateTime.MinValue, the value ToDateTime returns for DBNull, maps back to DBNull.Value.
        /// </summary>
        public static object DBNullIfMinDate(this DateTime dateTime)
        {
            try
            {
                if (dateTime == DateTime.MinValue) return DBNull.Value;
                return dateTime;
            }
            catch
            {
                return DBNull.Value;
            }
        }

        /// <summary>
        /// Escapes text for placement inside a quoted LIKE pattern. Single quotes are doubled
        /// first, then the provider's wildcard characters are escaped. Order matters: the escape
        /// character is handled before the wildcards, so escapes added by later steps are not
        /// escaped again. Example under MSSQL: "50%_a" becomes "50[%][_]a". Providers not listed
        /// get only the quote doubling.
        /// </summary>
        public static string CleanLike(this string strLike)
        {
            strLike = strLike.Replace("'", "''");
            switch (CurrentDBProvider.Type)
            {
                case DBProviderType.MySQL:
                    // The backslash is replaced before "%" gains its backslash prefix, so that
                    // added prefix is left as a single escape.
                    strLike = strLike.Replace(@"\", @"\\\\");
                    strLike = strLike.Replace("%", @"\%");
                    break;
                case DBProviderType.MSSQL:
                case DBProviderType.MSSQLCompact35:
                case DBProviderType.MSSQLCompact40:
                    // "[" is escaped first because the "%" and "_" replacements introduce new
                    // brackets that must stay unescaped.
                    strLike = strLike.Replace("[", "[[]");
                    strLike = strLike.Replace("%", "[%]");
                    strLike = strLike.Replace("_", "[_]");
                    break;
            }
            return strLike;
        }
    }
}
