/*
 * Runs the MySQL branches of DBHelpers against a MariaDB database that the class fixture has
 * built. The branches covered are reading back the last insert ID, moving an auto-increment seed
 * through a method called by name with the Reflect helper's Call, saving an edited row through the
 * adapter GetDataAdapter returns, and escaping a LIKE pattern. Each test depends on the built
 * schema and the seed rows it holds.
 */
using System;
using System.Data;
using System.Data.Common;
using Dalritro.MO.BL;
using Dalritro.MO.BO;
using Dalritro.MO.DA;
using MySql.Data.MySqlClient;
using Xunit;
using static Dalritro.Data.Tests.Reflect;

namespace Dalritro.Data.Tests
{
    /// <summary>The MySQL branches of DBHelpers on a built database.</summary>
    public class DBHelpersMySqlTests : IClassFixture<MariaDb>
    {
        public DBHelpersMySqlTests(MariaDb db)
        {
            // xUnit creates a new instance for every test, so UseBuilt runs before each one, while
            // the fixture object is shared by the whole class.
            db.UseBuilt();
        }

        [Fact]
        public void GetInsertID_returns_the_new_row_id()
        {
            int first = ReasonManager.Add(ReasonType.Disposal, "Contaminated");
            Assert.True(first > 0);
            // The second Add must return exactly first + 1 (for example 5, then 6), which shows
            // the ID is read from the row just inserted.
            Assert.Equal(first + 1, ReasonManager.Add(ReasonType.Disposal, "Empty"));
            // A command that inserted nothing, asked about a table that does not exist, is
            // expected to give -1 rather than throw.
            using (DbConnection conn = DBHelpers.GetConnection())
            using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text))
                Assert.Equal(-1, DBHelpers.GetInsertID(cmd, "nosuchtable"));
        }

        [Fact]
        public void SetIdentitySeed_moves_the_next_id()
        {
            using (DbConnection conn = DBHelpers.GetConnection())
                Call(typeof(DBHelpers), "SetIdentitySeed", conn, "species", 500, null);
            // After the seed is set to 500 on the species table, the next species insert must get
            // ID 500.
            Assert.Equal(500, SpeciesManager.Add(new Species { Type = SpeciesType.Bacteria, Name = "E. coli" }));
        }

        [Fact]
        public void GetDataAdapter_updates_through_the_MySQL_command_builder()
        {
            using (DbConnection conn = DBHelpers.GetConnection())
            using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, "SELECT ID, name, alias FROM locationtypes WHERE ID = 7"))
            using (DbDataAdapter da = DBHelpers.GetDataAdapter(cmd))
            {
                // On MySQL the adapter must be a MySqlDataAdapter; the test name expects its
                // command builder to produce the UPDATE that Update runs.
                Assert.IsType<MySqlDataAdapter>(da);
                DataSet ds = new DataSet();
                da.Fill(ds);
                ds.Tables[0].Rows[0]["alias"] = "Cryobox";
                // Update returns the count of changed rows, here only the row with ID 7.
                Assert.Equal(1, da.Update(ds));
            }
            // Reading back through the manager shows that row 7 is the Box location type.
            Assert.Equal("Cryobox", LocationTypeManager.GetList().Find(t => t.ID == LocationTypeID.Box).Alias);
        }

        [Fact]
        public void CleanLike_escapes_for_MySQL()
        {
            // Expected mapping: % becomes \%, _ is left alone, one backslash becomes four and the
            // single quote is doubled.
            Assert.Equal(@"50\%_a\\\\b''c", @"50%_a\b'c".CleanLike());
        }
    }
}
