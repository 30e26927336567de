using Dalritro.MO.BL;
using Dalritro.MO.BO;
using Xunit;

namespace Dalritro.Data.Tests
{
    /// <summary>The local (trial) database: copies of the SQLite templates behind the SQL Server Compact stand-in.</summary>
    public class LocalDatabaseTests
    {
        [Fact]
        public void Copied_template_connects_and_loads_the_settings_row()
        {
            LocalDb.Use();
            Assert.True(DatabaseManager.ConnectionSaved(DatabaseType.Local));
            bool server, exists, connected, built;
            Assert.True(DatabaseManager.TestConnection(out server, out exists, out connected, out built));
            Config.GStockNamePrefix = null;
            ConfigManager.SetGlobal();
            Assert.Equal("GL", Config.GStockNamePrefix);
            Assert.Equal("1.00", Config.DBVersion);
            Assert.Equal(",", Config.CSVFieldSeparator);
            ServerBuildTests.AssertAdminUser();
        }
    }
}
