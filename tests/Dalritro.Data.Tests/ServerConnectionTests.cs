using Dalritro.MO.BL;
using Dalritro.MO.BO;
using Dalritro.MO.DA;
using Xunit;

namespace Dalritro.Data.Tests
{
    /// <summary>Choosing, saving and testing a MySQL connection (database jobs A5/A6).</summary>
    public class ServerConnectionTests : IClassFixture<MariaDb>
    {
        private readonly MariaDb db;
        public ServerConnectionTests(MariaDb db) { this.db = db; }

        [Theory]
        [InlineData(DatabaseType.MySQL, DBProviderType.MySQL)]
        [InlineData(DatabaseType.MSSQL, DBProviderType.MSSQL)]
        [InlineData(DatabaseType.Local, DBProviderType.MSSQLCompact40)]
        public void SetProvider_takes_the_saved_connection(DatabaseType type, DBProviderType provider)
        {
            db.Use();
            DatabaseManager.SetProvider(type);
            Assert.Equal(provider, DBHelpers.CurrentDBProvider.Type);
            Assert.Equal(db.Main, DBHelpers.CurrentDBProvider.ConnectionInfo.DatabaseName);
            Assert.Equal(db.Archive, DBHelpers.CurrentDBProvider.ConnectionInfo.ArchiveDatabaseName);
            Assert.Equal(MariaDb.Password, DBHelpers.CurrentDBProvider.ConnectionInfo.Password);
        }

        [Fact]
        public void ConnectionSaved_needs_every_server_field()
        {
            db.Use();
            Assert.True(DatabaseManager.ConnectionSaved(DatabaseType.MySQL));
            Assert.False(DatabaseManager.ConnectionSaved(DatabaseType.Local));
            db.Use(password: "");
            Assert.False(DatabaseManager.ConnectionSaved(DatabaseType.MySQL));
        }

        [Fact]
        public void TestConnection_reports_each_stage_until_built()
        {
            bool server, exists, connected, built;
            db.Use(server: MariaDb.Server + ";Port=1");
            Assert.False(DatabaseManager.TestConnection(out server, out exists, out connected, out built));
            Assert.False(server);

            db.Use();
            Assert.False(DatabaseManager.TestConnection(out server, out exists, out connected, out built));
            Assert.True(server);
            Assert.False(exists);

            db.Execute("CREATE DATABASE `" + db.Main + "`");
            Assert.False(DatabaseManager.TestConnection(out server, out exists, out connected, out built));
            Assert.True(exists && connected);
            Assert.False(built);

            string err;
            Assert.True(DatabaseManager.BuildServerDB(DatabaseType.MySQL, out err), err);
            Assert.True(DatabaseManager.TestConnection(out server, out exists, out connected, out built));
        }
    }
}
