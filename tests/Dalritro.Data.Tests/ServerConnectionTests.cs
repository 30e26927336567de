/*
 * Checks DatabaseManager's MySQL connection handling against the MariaDB fixture. ConnectionSaved
 * needs every server field filled, and TestConnection reports through four out flags how far it
 * got: server reachable, database exists, connected and built.
 */
using Dalritro.MO.BL;
using Dalritro.MO.BO;
using Xunit;

namespace Dalritro.Data.Tests
{
    /// <summary>Choosing, saving and testing a MySQL connection (database jobs A5/A6).</summary>
    public class ServerConnectionTests : IClassFixture<MariaDb>
    {
        private readonly MariaDb db;
        public ServerConnectionTests(MariaDb db) { this.db = db; }

        [Fact]
        public void ConnectionSaved_needs_every_server_field()
        {
            db.Use();
            Assert.True(DatabaseManager.ConnectionSaved(DatabaseType.MySQL));
            Assert.False(DatabaseManager.ConnectionSaved(DatabaseType.Local));
            // An empty password alone makes the saved MySQL connection count as incomplete.
            db.Use(password: "");
            Assert.False(DatabaseManager.ConnectionSaved(DatabaseType.MySQL));
        }

        [Fact]
        public void TestConnection_reports_each_stage_up_to_an_unbuilt_database()
        {
            bool server, exists, connected, built;
            db.Use(server: MariaDb.Server + ";Port=1");
            // With port 1 nothing answers, so the server flag is false.
            Assert.False(DatabaseManager.TestConnection(out server, out exists, out connected, out built));
            Assert.False(server);

            db.Use();
            // The server answers but the database does not exist yet.
            Assert.False(DatabaseManager.TestConnection(out server, out exists, out connected, out built));
            Assert.True(server);
            Assert.False(exists);

            // Creating an empty database makes exists and connected true while built stays false.
            db.Execute("CREATE DATABASE `" + db.Main + "`");
            Assert.False(DatabaseManager.TestConnection(out server, out exists, out connected, out built));
            Assert.True(exists && connected);
            Assert.False(built);
        }
    }
}
