// Stand-in for SQL Server Compact (System.Data.SqlServerCe): the ADO.NET factory registered (App.config)
// under System.Data.SqlServerCe.4.0 and .3.5. Every object hands on to SQLite through Mono.Data.Sqlite.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeProviderFactory : DbProviderFactory
    {
        public static readonly SqlCeProviderFactory Instance = new SqlCeProviderFactory();

        public override DbConnection CreateConnection() { return new SqlCeConnection(); }
        public override DbCommand CreateCommand() { return new SqlCeCommand(); }
        public override DbParameter CreateParameter() { return new SqliteParameter(); }
        public override DbDataAdapter CreateDataAdapter() { return new SqlCeDataAdapter(); }
        public override DbCommandBuilder CreateCommandBuilder() { return new SqlCeCommandBuilder(); }
    }
}
