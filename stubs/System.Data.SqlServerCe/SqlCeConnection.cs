// Stand-in for SQL Server Compact's SqlCeConnection: opens the .sdf path as a SQLite file.
// The password is dropped (the SQLite build has no encryption) and a missing file fails to open,
// as it does in SQL Server Compact.
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeConnection : DbConnection
    {
        internal readonly SqliteConnection Inner = new SqliteConnection();
        private string connectionString;

        public SqlCeConnection() { }
        public SqlCeConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value;
                var given = new DbConnectionStringBuilder { ConnectionString = value ?? "" };
                object file;
                string path = given.TryGetValue("Data Source", out file) ? file.ToString() : "";
                if (Path.DirectorySeparatorChar == '/') path = path.Replace('\\', '/');
                // Only the Data Source path is carried over, so a Password or other keyword is
                // dropped and the file opens through SQLite unencrypted, whereas SQL Server
                // Compact uses the password to open an encrypted database.
                var sqlite = new SqliteConnectionStringBuilder { DataSource = path, FailIfMissing = true };
                Inner.ConnectionString = sqlite.ConnectionString;
            }
        }

        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        /// <summary>
        /// This reports SQLite's version string, not a SQL Server Compact version.
        /// </summary>
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        public override void Open() { Inner.Open(); }
        public override void Close() { Inner.Close(); }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            var trans = (isolationLevel == IsolationLevel.Unspecified) ? Inner.BeginTransaction() : Inner.BeginTransaction(isolationLevel);
            return new SqlCeTransaction(this, trans);
        }

        protected override DbCommand CreateDbCommand() { return new SqlCeCommand { Connection = this }; }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public sealed class SqlCeTransaction : DbTransaction
    {
        private readonly SqlCeConnection connection;
        internal readonly SqliteTransaction Inner;

        internal SqlCeTransaction(SqlCeConnection connection, SqliteTransaction inner)
        {
            this.connection = connection;
            Inner = inner;
        }

        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }
        public override void Commit() { Inner.Commit(); }
        public override void Rollback() { Inner.Rollback(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
