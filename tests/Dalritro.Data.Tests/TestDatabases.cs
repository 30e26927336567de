// Shared test helpers: fresh MariaDB databases per test class, and copies of the SQLite templates.
using System;
using System.IO;
using Dalritro.MO.BL;
using Dalritro.MO.BO;
using MySql.Data.MySqlClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Dalritro.Data.Tests
{
    /// <summary>
    /// A main and an archive database name on the MariaDB at 127.0.0.1:3306 for one test class;
    /// both are dropped when the class is done.
    /// </summary>
    public class MariaDb : IDisposable
    {
        public const string Server = "127.0.0.1", User = "registry", Password = "Registry#2026";
        public readonly string Main = "dt_" + Guid.NewGuid().ToString("N").Substring(0, 12);
        public string Archive { get { return Main + "_archive"; } }

        /// <summary>Saves this connection as the server dialog does and selects MySQL.</summary>
        public void Use(string server = Server, string password = Password)
        {
            DatabaseManager.SaveConnectionInfo(server, Main, "", "", Archive, User, password, false);
            DatabaseManager.SetProvider(DatabaseType.MySQL);
        }

        /// <summary>Uses this connection and builds both databases (a built one is left as it is).</summary>
        public void UseBuilt()
        {
            Use();
            string err = null;
            Assert.True(DatabaseBuilder.BuildServerDB(DatabaseType.MySQL, ref err), err);
        }

        public void Execute(string sql)
        {
            using (var conn = new MySqlConnection("Server=" + Server + ";Uid=" + User + ";Password=" + Password + ";SslMode=none"))
            {
                conn.Open();
                using (var cmd = new MySqlCommand(sql, conn)) cmd.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            Execute("DROP DATABASE IF EXISTS `" + Main + "`");
            Execute("DROP DATABASE IF EXISTS `" + Archive + "`");
        }
    }

    public static class LocalDb
    {
        public static string TemplatesFolder { get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "templates"); } }

        /// <summary>
        /// Copies the main and archive templates to a new temp folder, saves them as the connection
        /// (as ConfigureLocalDB does) and selects the local type. Returns the main file's path.
        /// </summary>
        public static string Use()
        {
            string dir = Path.Combine(Path.GetTempPath(), "dt_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string main = Path.Combine(dir, Config.LocalDBName), archive = Path.Combine(dir, Config.LocalArchiveDBName);
            File.Copy(Path.Combine(TemplatesFolder, Config.LocalDBName), main);
            File.Copy(Path.Combine(TemplatesFolder, Config.LocalArchiveDBName), archive);
            DatabaseManager.SaveConnectionInfo("", "", main, archive, "", "", "<TRIAL_DB_PASSWORD>", false);
            DatabaseManager.SetProvider(DatabaseType.Local);
            return main;
        }
    }
}
