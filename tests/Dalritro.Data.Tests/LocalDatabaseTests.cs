using System;
using Dalritro.MO.BL;
using Dalritro.MO.BO;
using Dalritro.MO.DA;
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

        [Fact]
        public void Added_row_comes_back_with_its_new_id()
        {
            LocalDb.Use();
            int id = ConcentrationUnitManager.Add("ug/ml");
            Assert.True(id > 0);
            Assert.Equal(id + 1, ConcentrationUnitManager.Add("uM"));
            Assert.Equal("ug/ml", ConcentrationUnitManager.GetList().Find(u => u.ID == id).Text);
        }

        [Fact]
        public void History_is_archived_to_the_archive_template()
        {
            LocalDb.Use();
            DateTime when = DateTime.Now.AddDays(-10);
            HistoryDA.AddHistory(new HistoryItem { ActionDateTime = when, Type = HistoryItemType.Sample, ItemID = 1, ItemName = "S00000001",
                ActionType = HistoryActionType.Edit, ActionTypeText = "Edit", Details = "Moved", UserName = Config.InstallDefaultUserName });
            Assert.Equal(1, ArchiveManager.Archive(DateTime.Now.AddDays(-1)));
            HistoryItemList archived = ArchiveManager.GetHistory(when.AddDays(-1), DateTime.Now, "", "");
            Assert.Equal("S00000001", Assert.Single(archived).ItemName);
        }
    }
}
