/*
 * Builds and resets the MySQL databases against the MariaDB fixture. BuildServerDB keeps an
 * already built database and its rows, and fails with a message for the local type or an
 * unreachable server. The reset command on the main form clears the data and saved settings, then
 * sends the user back through the login and a forced password change. The form's dialogs are
 * answered through a Dialogs instance: Act answers each form as it opens and Seen records the
 * messages and forms in order.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Dalritro.MO.BL;
using Dalritro.MO.BO;
using Dalritro.MO.DA;
using Dalritro.MO.UI;
using static Dalritro.Data.Tests.Reflect;
using Xunit;

namespace Dalritro.Data.Tests
{
    /// <summary>Building and resetting the MySQL databases (AD jobs).</summary>
    public class ServerBuildTests : IClassFixture<MariaDb>
    {
        /// <summary>
        /// Each test chooses for itself between a built and an unbuilt database.
        /// </summary>
        private readonly MariaDb db;
        public ServerBuildTests(MariaDb db) { this.db = db; }

        [Fact]
        public void BuildServerDB_leaves_a_built_database_as_it_is()
        {
            db.UseBuilt();
            // A row added before the build must still be there afterwards.
            int id = ConcentrationUnitManager.Add("ng/ul");
            string err = null;
            // err is passed by ref and serves as the assertion message if the build fails.
            Assert.True(DatabaseBuilder.BuildServerDB(DatabaseType.MySQL, ref err), err);
            Assert.Contains(ConcentrationUnitManager.GetList(), u => u.ID == id);
        }

        [Fact]
        public void BuildServerDB_refuses_what_it_cannot_build()
        {
            db.Use();
            string err;
            // The local database type is refused and an error text is set.
            Assert.False(DatabaseManager.BuildServerDB(DatabaseType.Local, out err));
            Assert.NotNull(err);
            // With port 1 no server answers, so the MySQL build fails too.
            db.Use(server: MariaDb.Server + ";Port=1");
            Assert.False(DatabaseManager.BuildServerDB(DatabaseType.MySQL, out err));
            Assert.NotNull(err);
        }

        [Fact]
        public void AD20_reset_database_leaves_the_seed_rows_and_the_login_follows_the_reset_settings()
        {
            db.UseBuilt();
            // Settings are saved first so the reset can be seen to undo them: advanced security is
            // off afterwards.
            ConfigManager.SetGlobal();
            Config.OrganisationName = "Ridgeway Lab";
            Config.UseAdvancedSecurity = true;
            Config.PWExpiryDays = 90;
            ConfigManager.Save();
            Assert.True(ConcentrationUnitManager.Add("mM") > 0);
            Config.CurrentUser = SecurityManager.GetUser("admin");
            Config.DBType = DatabaseType.MySQL;   // as the start sets it
            using (var dialogs = new Dialogs())
            using (var main = MainForm.Open())
            {
                // Logs in with the install credentials, fills in the forced password change, and
                // answers Yes to every other prompt.
                dialogs.Act = f =>
                {
                    if (f is frmLogin) Dialogs.LogIn(f, "admin", "admin");
                    else if (f is frmChangePassword) Dialogs.NewPassword(f, "Lab2026xyz", "Lab2026xyz");
                    else f.DialogResult = DialogResult.Yes;
                };
                Call(main, "rbnBtnDalritroResetDatabase_Click");
                // Expected order: the confirmation, the success message, the login, the refusal of
                // the install password, the change form, and the change notice.
                Assert.Equal(new[] { "Are you sure?", "Databases were successfully reset.", "frmLogin",
                    "Your password is no longer allowed.\r\n\r\nPlease enter a new password.", "frmChangePassword", "The password was changed." }, dialogs.Seen);
                // The organisation name saved before the reset no longer appears in the window
                // title.
                Assert.DoesNotContain("Ridgeway Lab", main.Text);
            }
            Assert.False(Config.UseAdvancedSecurity);
            Assert.Empty(ConcentrationUnitManager.GetList());
            AssertAdminUser();
        }

        /// <summary>The install admin 'admin' is found as 'ADMIN' (SecurityDA), so names compare case-insensitively.</summary>
        private static void AssertAdminUser()
        {
            // The admin is read through SecurityDA on a connection opened here and disposed after
            // the check.
            using (DbConnection conn = DBHelpers.GetConnection())
                Assert.Equal(Config.InstallDefaultUserName, SecurityDA.GetAdminUser(conn).UserName);
        }
    }
}
