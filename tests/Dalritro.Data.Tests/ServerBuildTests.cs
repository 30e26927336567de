using System;
using System.Data;
using System.Data.Common;
using Dalritro.MO.BL;
using Dalritro.MO.BO;
using Dalritro.MO.DA;
using Xunit;

namespace Dalritro.Data.Tests
{
    /// <summary>Building and resetting the MySQL databases, and the SQL window (AD jobs).</summary>
    public class ServerBuildTests : IClassFixture<MariaDb>
    {
        private readonly MariaDb db;
        public ServerBuildTests(MariaDb db) { this.db = db; }

        [Fact]
        public void BuildServerDB_creates_both_databases_with_the_seed_rows()
        {
            db.UseBuilt();
            Assert.True(DBHelpers.SQLDatabaseExists(db.Archive));
            ConfigManager.SetGlobal();
            Assert.Equal("GL", Config.GStockNamePrefix);
            AssertAdminUser();
            Assert.Equal(8, EntityTypeManager.GetList(null).Count);
            using (DbConnection conn = DBHelpers.GetConnection(null, false, true))
            using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, "SELECT COUNT(*) FROM history"))
                Assert.Equal(0, Convert.ToInt32(cmd.ExecuteScalar()));

            // A built database is left as it is.
            int id = ConcentrationUnitManager.Add("ng/ul");
            string err = null;
            Assert.True(DatabaseBuilder.BuildServerDB(DatabaseType.MySQL, ref err), err);
            Assert.Contains(ConcentrationUnitManager.GetList(), u => u.ID == id);
        }

        [Fact]
        public void BuildServerDB_refuses_what_it_cannot_build()
        {
            db.Use();
            string err;
            Assert.False(DatabaseManager.BuildServerDB(DatabaseType.Local, out err));
            Assert.NotNull(err);
            db.Use(server: MariaDb.Server + ";Port=1");
            Assert.False(DatabaseManager.BuildServerDB(DatabaseType.MySQL, out err));
            Assert.NotNull(err);
        }

        [Fact]
        public void ResetDatabases_leaves_only_the_seed_rows()
        {
            db.UseBuilt();
            Assert.True(ConcentrationUnitManager.Add("mM") > 0);
            string err;
            Assert.True(DatabaseManager.ResetDatabases(DatabaseType.MySQL, out err), err);
            Assert.Empty(ConcentrationUnitManager.GetList());
            AssertAdminUser();
        }

        /// <summary>The install admin 'admin' is found as 'ADMIN' (SecurityDA), so names compare case-insensitively.</summary>
        internal static void AssertAdminUser()
        {
            using (DbConnection conn = DBHelpers.GetConnection())
                Assert.Equal(Config.InstallDefaultUserName, SecurityDA.GetAdminUser(conn).UserName);
        }
    }
}
