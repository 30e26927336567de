/*
 * Tests the history archive, messages, licence checks and the server start path. xUnit creates one
 * MariaDb fixture and shares it across this class; it supplies the server login and the database
 * names. The local tests call LocalDb.Use themselves, while A6 and A7 run Startup's private
 * ConnectDatabase against the server. AddHistory writes dated history rows, and those dates decide
 * which rows are archived. Dialogs records what each form or message shows, and its Act callback
 * answers the forms a test meets.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dalritro.MO.BL;
using Dalritro.MO.BO;
using Dalritro.MO.DA;
using Dalritro.MO.UI;
using Dalritro.Samples.RegistryManager;
using Microsoft.Win32;
using Obledor.Globalizer;
using Xunit;
using static Dalritro.Data.Tests.Reflect;

namespace Dalritro.Data.Tests
{
    /// <summary>
    /// Archive, messaging and the licensed start paths: the archive and message forms on
    /// the local database, the licence checks, and Startup.ConnectDatabase's server path on MariaDB.
    /// Dialogs the code opens are answered by a WinForms timer.
    /// </summary>
    public class ArchiveMessageJobTests : IClassFixture<MariaDb>
    {
        /// <summary>
        /// The shared server fixture; gives the main and archive database names and runs SQL
        /// directly.
        /// </summary>
        private readonly MariaDb db;
        public ArchiveMessageJobTests(MariaDb db) { this.db = db; }

        /// <summary>
        /// Each row differs only in type, name and date; the other fields are fixed edit-action
        /// values.
        /// </summary>
        private static void AddHistory(HistoryItemType type, string name, DateTime when)
        {
            HistoryDA.AddHistory(new HistoryItem { ActionDateTime = when, Type = type, ItemID = 1, ItemName = name,
                ActionType = HistoryActionType.Edit, ActionTypeText = "Edit", Details = "Edited", UserName = "admin" });
        }

        /// <summary>
        /// Calls Startup's private static ConnectDatabase and returns its answer on whether the
        /// start can go on.
        /// </summary>
        private static bool ConnectDatabase(DatabaseType type)
        {
            return (bool)Call(typeof(Startup), "ConnectDatabase", type);
        }

        /// <summary>
        /// Fills the server connection form with the fixture's server and login and the given
        /// database names, then presses OK. A6 calls it twice on the same form.
        /// </summary>
        private static void FillServer(Form f, string dbName, string archiveName)
        {
            Get<TextBox>(f, "txtServer").Text = MariaDb.Server;
            Get<TextBox>(f, "txtDBName").Text = dbName;
            Get<TextBox>(f, "txtArchiveDBName").Text = archiveName;
            Get<TextBox>(f, "txtUser").Text = MariaDb.User;
            Get<TextBox>(f, "txtPassword").Text = MariaDb.Password;
            Call(f, "cmdOK_Click");
        }

        [Fact]
        public void AR1_history_older_than_the_date_leaves_the_main_database_for_the_archive()
        {
            LocalDb.Use();
            AddHistory(HistoryItemType.Entity, "oJS-101", DateTime.Today.AddYears(-2));
            AddHistory(HistoryItemType.Sample, "S00000007", DateTime.Today.AddDays(-30));
            AddHistory(HistoryItemType.Entity, "oJS-102", DateTime.Now);
            using (var dialogs = new Dialogs())
            using (var frm = new frmArchiveAdd())
            {
                Call(frm, "frmArchiveAdd_Load");
                Label count = Get<Label>(frm, "lblRecordCount");
                // At the form's starting date only the oldest row is counted. Three years back
                // counts none and turns the Archive button off.
                Assert.Equal("1", count.Text);
                DateTimePicker date = Get<DateTimePicker>(frm, "dtpArchiveDate");
                date.Value = DateTime.Today.AddYears(-3);
                Assert.Equal("0", count.Text);
                Assert.False(Get<Button>(frm, "cmdArchive").Enabled);

                date.Value = DateTime.Today;
                // Today counts the rows from two years and thirty days ago, but not the row
                // written now.
                Assert.Equal("2", count.Text);
                Call(frm, "cmdArchive_Click");
                // After archiving, the count is refreshed to zero.
                Assert.Equal("2 history records were archived.", dialogs.Seen.Last());
                Assert.Equal("0", count.Text);
            }
            // The main database keeps only the row written now, and the archive holds the other
            // two.
            Assert.Empty(HistoryDA.GetHistory(DateTime.Today));
            Assert.Equal("oJS-102", Assert.Single(HistoryDA.GetHistory(DateTime.Now.AddDays(1))).ItemName);
            Assert.Equal(2, ArchiveManager.GetHistory(DateTime.Today.AddYears(-3), DateTime.Today, "", "").Count);
        }

        [Fact]
        public void AR2_archive_search_finds_rows_by_dates_sample_number_and_entity_name()
        {
            LocalDb.Use();
            AddHistory(HistoryItemType.Entity, "oJS-101", DateTime.Today.AddDays(-40));
            AddHistory(HistoryItemType.Sample, "S00000007", DateTime.Today.AddDays(-20));
            // Both rows are moved to the archive first, so the view has something to find.
            Assert.Equal(2, ArchiveManager.Archive(DateTime.Today));
            using (var frm = new frmArchiveView())
            {
                Call(frm, "frmArchiveView_Load");
                ListView list = Get<ListView>(frm, "lvwHistory");
                // Types both search boxes, runs the search and returns the number of rows listed.
                Func<string, string, int> search = (sample, batch) =>
                {
                    Get<TextBox>(frm, "txtSample").Text = sample;
                    Get<TextBox>(frm, "txtBatch").Text = batch;
                    Call(frm, "cmdSearch_Click");
                    return list.Items.Count;
                };
                Assert.Equal(2, search("", ""));
                Assert.Equal("2 records found", Get<Label>(frm, "lblCount").Text);
                // Part of a sample number or of an entity name is enough to match. Both criteria
                // together must match the same row, so the two different names find nothing.
                Assert.Equal(1, search("00007", ""));
                Assert.Equal("S00000007", list.Items[0].SubItems[1].Text);
                Assert.Equal(1, search("", "JS-101"));
                Assert.Equal(0, search("S00000007", "oJS-101"));
                // Moving the end date back 30 days leaves only the row from 40 days ago.
                Get<DateTimePicker>(frm, "dtpDateTo").Value = DateTime.Today.AddDays(-30);
                Assert.Equal(1, search("", ""));
            }
        }

        [Fact]
        public void MS1_a_message_needs_a_recipient_and_a_subject_and_goes_to_the_checked_users()
        {
            LocalDb.Use();
            Config.CurrentUser = SecurityManager.GetUser("admin");
            // A message with no recipients is not sent and 0 is returned.
            Assert.Equal(0, MessageManager.Send(new DalritroMessage { From = "admin", Subject = "To nobody" }));
            using (var frm = new frmMessage())
            {
                Call(frm, "frmMessage_Load");
                CheckedListBox to = Get<CheckedListBox>(frm, "clbRecipients");
                Button send = Get<Button>(frm, "cmdSend");
                Get<TextBox>(frm, "txtSubject").Text = "Freezer B defrost";
                // Send stays disabled while the recipient list is empty, even with a subject, and
                // turns on once one user is ticked.
                Assert.False(send.Enabled);
                to.SetItemChecked(to.FindStringExact("admin"), true);
                Assert.True(send.Enabled);
                Get<TextBox>(frm, "txtBody").Text = "Please move your boxes.";
                Call(frm, "cmdSend_Click");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            // The message reaches the admin's inbox unread, and the sent copy lists the admin as
            // the recipient.
            DalritroMessage received = Assert.Single(MessageManager.GetList("admin", MessageDirection.Received));
            Assert.Equal("Please move your boxes.", received.Body);
            Assert.Equal(1, MessageManager.CheckUnread("admin"));
            Assert.Equal("admin", Assert.Single(MessageManager.GetList("admin", MessageDirection.Sent)).To);
        }

        [Fact]
        public void MS2_reading_a_message_marks_it_read_and_delete_removes_only_the_readers_copy()
        {
            LocalDb.Use();
            Config.CurrentUser = SecurityManager.GetUser("admin");
            // A message from another sender starts out unread for the admin.
            MessageManager.Send(new DalritroMessage { From = "jsmith", Subject = "RE: Freezer B", Body = "Moved.", Recipients = new List<string> { "admin" } });
            Assert.Equal(1, MessageManager.CheckUnread("admin"));
            using (var dialogs = new Dialogs())
            using (var frm = new frmMessages())
            {
                Call(frm, "frmMessages_Load");
                ListView list = Get<ListView>(frm, "lvwMessages");
                ListViewItem item = Assert.Single(list.Items.Cast<ListViewItem>());
                // An unread message is shown in bold.
                Assert.True(item.Font.Bold);
                // Mono keeps a selection only once the list has its handle.
                Assert.NotEqual(IntPtr.Zero, list.Handle);
                item.Selected = true;
                // Selecting the message shows its body, removes the bold and marks it read.
                Call(frm, "lvwMessages_SelectedIndexChanged");
                Assert.Equal("Moved.", Get<TextBox>(frm, "txtBody").Text);
                Assert.False(item.Font.Bold);
                Assert.Equal(0, MessageManager.CheckUnread("admin"));

                Call(frm, "tsbDelete_Click");
                Assert.Equal(new[] { "Are you sure you want to delete the selected message?" }, dialogs.Seen);
                // Deleting removes only the reader's received copy; the sender's sent copy
                // remains.
                Assert.Empty(list.Items);
            }
            Assert.Empty(MessageManager.GetList("admin", MessageDirection.Received));
            Assert.Single(MessageManager.GetList("jsmith", MessageDirection.Sent));
        }

        [Fact]
        public void A3_a_file_not_named_as_the_licence_is_refused_and_a_saved_one_is_cleared_at_start()
        {
            // The file name does not look like a licence file, so it is refused as invalid and not
            // counted as a licence file.
            string file = Path.Combine(Path.GetTempPath(), "notes" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(file, "Lab notes\r\n");
            try
            {
                License lic = LicenseManager.GetLicense(file);
                Assert.True(lic.InvalidFile);
                Assert.False(lic.LicenseFileExists);

                // The start reads the licence path from the registry, fails with the path in its
                // message, and clears the stored path to an empty string.
                RegistryManager.SetValue(RegistryValue.LicenseFilePath, file, RegistryValueKind.String);
                Translator.CurrentCulture = "en-GB";
                using (var dialogs = new Dialogs())
                {
                    Assert.False(Startup.StartApp());
                    Assert.Equal(new[] { "The system could not locate the license file:\r\n" + file }, dialogs.Seen);
                }
                Assert.Equal("", RegistryManager.GetValue(RegistryValue.LicenseFilePath, "-").ToString());
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void Licence_file_needs_its_header_and_a_known_database_type()
        {
            // The name ends in "Wormflow.lic", so the checks below depend on the content alone.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + "Wormflow.lic");
            try
            {
                File.WriteAllText(file, "Lab notes\r\n");
                Assert.True(LicenseManager.GetLicense(file).InvalidFile);

                // The header is present, so the file counts as existing, but the unknown database
                // type leaves the type as None and the licence invalid.
                File.WriteAllText(file, "[Pro-curo Wormflow License File]\r\nKey:  -\r\nDatabase: ORACLE\r\n");
                License lic = LicenseManager.GetLicense(file);
                Assert.True(lic.LicenseFileExists);
                Assert.True(lic.InvalidFile);
                Assert.Equal(DatabaseType.None, lic.DatabaseType);
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void A6_server_dialog_checks_the_names_and_the_start_stops_when_the_database_is_missing()
        {
            // Called before the start, so that ConnectionSaved can be checked afterwards.
            DatabaseManager.SaveConnectionInfo();
            string missing = db.Main + "_none";
            using (var dialogs = new Dialogs())
            {
                // Forms other than the server dialog are answered with OK. The first fill uses the
                // same name twice and is refused; the second uses a different archive name but a
                // database that does not exist.
                dialogs.Act = f =>
                {
                    if (!(f is frmDBConnectionServer)) { f.DialogResult = DialogResult.OK; return; }
                    FillServer(f, missing, missing);
                    FillServer(f, missing, missing + "_archive");
                };
                Assert.False(ConnectDatabase(DatabaseType.MySQL));
                Assert.Equal(new[] { "frmDBConnectionServer", "The archive database must differ from the main database.",
                    "Wormflow cannot connect to its server databases.\r\nThey may not have been created yet or they may have been moved.\r\n\r\nPlease contact the System Administrator." }, dialogs.Seen);
            }
            // A failed start saves no connection and does not create the missing database.
            Assert.False(DatabaseManager.ConnectionSaved(DatabaseType.MySQL));
            Assert.False(DBHelpers.SQLDatabaseExists(missing));
        }

        [Fact]
        public void A7_an_empty_server_database_is_built_from_the_build_dialog_and_the_start_connects()
        {
            DatabaseManager.SaveConnectionInfo();
            // Only the main database is created, and it is left empty, so the start must offer the
            // build dialog.
            db.Execute("CREATE DATABASE `" + db.Main + "`");
            using (var dialogs = new Dialogs())
            {
                // The server form gets the fixture's names, the build form is built, and any other
                // form is answered with OK.
                dialogs.Act = f =>
                {
                    if (f is frmDBConnectionServer) FillServer(f, db.Main, db.Archive);
                    else if (f is frmBuildServerDB) Call(f, "cmdBuild_Click");
                    else f.DialogResult = DialogResult.OK;
                };
                Assert.True(ConnectDatabase(DatabaseType.MySQL));
                Assert.Equal(new[] { "frmDBConnectionServer", "Database connection successfully tested and saved.",
                    "frmBuildServerDB", "The databases were built successfully." }, dialogs.Seen);
            }
            // The connection is saved, and the build has created the archive database and the
            // settings table.
            Assert.True(DatabaseManager.ConnectionSaved(DatabaseType.MySQL));
            Assert.True(DBHelpers.SQLDatabaseExists(db.Archive));
            Assert.True(DBHelpers.SQLTableExists("settings"));
        }
    }
}
