/*
 * Describes which database engine to use and how to reach it: an enum value picks the engine, Name
 * turns that choice into an ADO.NET provider invariant name, and a DBConnectionInfo instance
 * carries the server, database, local file path and credential settings.
 */
using System;
using System.Data.Common;

namespace Dalritro.MO.DA
{
	public class DBProvider
	{
		#region INTERFACE
        public DBProviderType Type { get; set; }
        /// <summary>
        /// Access and OLEDB both map to the OleDb provider, and any enum value without a case
        /// yields null, so a caller using the name should check for null first.
        /// </summary>
        public string Name
        {
            get
            {
                switch (this.Type)
                {
                    case DBProviderType.MSSQL:
                        return "System.Data.SqlClient";
                    case DBProviderType.MySQL:
                        return "MySql.Data.MySqlClient";
                    case DBProviderType.MSSQLCompact35:
                        return "System.Data.SqlServerCe.3.5";
                    case DBProviderType.MSSQLCompact40:
                        return "System.Data.SqlServerCe.4.0";
                    case DBProviderType.Oracle:
                        return "System.Data.OracleClient";
                    case DBProviderType.Access:
                    case DBProviderType.OLEDB:
                        return "System.Data.OleDb";
                    case DBProviderType.ODBC:
                        return "System.Data.Odbc";
                    default:
                        return null;
                }
            }
        }

        public DBConnectionInfo ConnectionInfo { get; set; }

        #endregion

        #region CONSTRUCTORS

        /// <summary>
        /// Type keeps the enum's default value here; only ConnectionInfo is set, to an empty
        /// instance.
        /// </summary>
        public DBProvider()
        {
            this.ConnectionInfo = new DBConnectionInfo();
        }

        public DBProvider(DBProviderType type)
        {
            this.Type = type;
            this.ConnectionInfo = new DBConnectionInfo();
        }

        /// <summary>
        /// The passed connectionInfo is stored as given, so a null argument leaves ConnectionInfo
        /// null, unlike the other two constructors.
        /// </summary>
        public DBProvider(DBProviderType type, DBConnectionInfo connectionInfo)
        {
            this.Type = type;
            this.ConnectionInfo = connectionInfo;
        }

        #endregion
	}

    public class DBConnectionInfo
    {
        #region INTERFACE
        public string ServerName { get; set; }

        public string DatabaseName { get; set; }

        public string ArchiveDatabaseName { get; set; }

        public string LocalDBPath { get; set; }

        public string LocalArchiveDBPath { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }

        public bool MSSQLUseWinAuth { get; set; }
        #endregion

        #region CONSTRUCTORS

        public DBConnectionInfo()
        {

        }
        #endregion
    }
}
