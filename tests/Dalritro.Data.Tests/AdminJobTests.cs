/*
 * Drives the administration, alert and label-designer code against the local template database,
 * through the managers directly or by calling the forms' private handlers by reflection with Call
 * and Get. xUnit builds a new instance for each test, so the constructor first selects the local
 * database, then loads the global settings from it, then makes the admin user Config.CurrentUser,
 * and every test starts from that state. Insert, AddBatch and AddSample write batches and samples
 * with plain SQL, so that the managers under test have rows to read. A Dialogs object records the
 * text of every message the code shows in Seen, and the tests compare that list exactly. Several
 * tests save through a form, then clear the Config fields and call SetGlobal again, so that an
 * assert passes only if the value was read back from the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dalritro.MO.BL;
using Dalritro.MO.BO;
using Dalritro.MO.DA;
using Dalritro.MO.UI;
using Obledor.Globalizer;
using Xunit;
using static Dalritro.Data.Tests.Reflect;

namespace Dalritro.Data.Tests
{
    /// <summary>
    /// Administration jobs on a copy of the local template, through the managers or the
    /// forms' handlers. Dialogs the code opens are answered Yes/OK by a WinForms timer.
    /// </summary>
    public class AdminJobTests
    {
        /// <summary>
        /// The admin user loaded in the constructor; AddBatch writes its ID as the owner of every
        /// batch it creates.
        /// </summary>
        private readonly SystemUser admin;

        /// <summary>
        /// The order matters: the settings and the admin user are read from whichever database
        /// LocalDb.Use has just selected.
        /// </summary>
        public AdminJobTests()
        {
            LocalDb.Use();
            ConfigManager.SetGlobal();
            admin = Config.CurrentUser = SecurityManager.GetUser("admin");
        }

        /// <summary>
        /// Adds a user to a newly added 'Technicians' group and returns it as read back from the
        /// database, so the ID and stored fields are filled in. The password is hashed by
        /// frmChangePassword's own private HashPassword, so VerifyPassword and the password-change
        /// rules can check it later.
        /// </summary>
        private static SystemUser AddUser(string name, string password)
        {
            int group = SecurityManager.AddGroup(new UserGroup(0, "Technicians"));
            var user = new SystemUser { UserName = name, FirstName = "Tess", LastName = "Tech", GroupID = group, LastPWChangeDate = DateTime.Now,
                                        Password = (string)Call(typeof(frmChangePassword), "HashPassword", password) };
            Assert.True(SecurityManager.SaveUser(user) > 0);
            return SecurityManager.GetUser(name);
        }

        private static int Insert(string sql, params object[] values)
        {
            using (DbConnection conn = DBHelpers.GetConnection())
            using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, sql))
            {
                for (int i = 0; i < values.Length; i++)
                    DBHelpers.AddParameterWithValue(cmd, "@P" + i, values[i] ?? DBNull.Value, values[i] is DateTime ? DbType.DateTime : DbType.String);
                Assert.Equal(1, DBHelpers.ExecuteCmd(cmd));
                return DBHelpers.GetInsertID(cmd, sql.Contains("samples") ? "samples" : "batches");
            }
        }

        private int AddBatch(int project, EntityTypeID type, string column = null, object value = null, string name = "B1")
        {
            return Insert("INSERT INTO batches (projectid, ownerid, entitytypeid, name" + (column == null ? "" : ", " + column) + ") VALUES (@P0, @P1, @P2, @P3"
                          + (column == null ? "" : ", @P4") + ");", project, admin.ID, (int)type, name, value);
        }

        /// <summary>
        /// Adds sample 'S1' at location 1. The frozen date defaults to null, which is stored as
        /// NULL, and the alert tests rely on that when they check the frozen-date field.
        /// </summary>
        private static void AddSample(int batch, DateTime added, DateTime? frozen = null)
        {
            Insert("INSERT INTO samples (samplenumber, batchid, locationid, addeddatetime, frozendatetime) VALUES ('S1', @P0, 1, @P1, @P2);", batch, added, frozen);
        }

        /// <summary>
        /// The first OK with an empty separator must show only the warning; the second OK saves the
        /// name, the auto-logout flag and interval, and the separator. The finally block puts the
        /// in-memory auto-logout and separator back to false and a comma.
        /// </summary>
        [Fact]
        public void AD1_settings_form_refuses_an_empty_separator_and_saves_the_name_and_auto_logout()
        {
            try
            {
                using (var dialogs = new Dialogs())
                using (var frm = new frmSettings())
                {
                    // The form is never shown, so its Load handler is called by hand to fill the
                    // controls.
                    Call(frm, "frmSettings_Load");
                    Get<TextBox>(frm, "txtCSVFieldSeparator").Text = "";
                    Call(frm, "cmdOK_Click");
                    Assert.Equal(new[] { "Please enter a CSV field separator." }, dialogs.Seen);
                    Get<TextBox>(frm, "txtCSVFieldSeparator").Text = ";";
                    Get<TextBox>(frm, "txtOrganisationName").Text = " Ridgeway Lab ";
                    Get<CheckBox>(frm, "chkAutoLogout").Checked = true;
                    Get<NumericUpDown>(frm, "nudAutoLogoutInterval").Value = 15;
                    Call(frm, "cmdOK_Click");
                }
                // Clearing the in-memory values before SetGlobal means the asserts can only pass
                // from stored data. The name is expected without the spaces that were typed.
                Config.OrganisationName = null;
                Config.AutoLogout = false;
                ConfigManager.SetGlobal();
                Assert.Equal("Ridgeway Lab", Config.OrganisationName);
                Assert.True(Config.AutoLogout);
                Assert.Equal(15, Config.AutoLogoutInterval);
                Assert.Equal(";", Config.CSVFieldSeparator);
            }
            finally { Config.AutoLogout = false; Config.CSVFieldSeparator = ","; }
        }

        [Fact]
        public void AD2_preferences_form_saves_the_find_and_truncation_settings_for_the_next_start()
        {
            // As in AD1, the settings are cleared and reloaded, so the three values must have been
            // saved.
            MainForm.ProvideProgramFolders();
            Translator.CurrentCulture = "en-GB";   // as chosen at the first start
            using (var frm = new frmUserPreferences())
            {
                frm.Show();
                Get<CheckBox>(frm, "chkRunFindOnTextChanged").Checked = true;
                Get<NumericUpDown>(frm, "nudListWarning").Value = 250;
                Get<NumericUpDown>(frm, "nudDataTruncation_Desc").Value = 40;
                Call(frm, "cmdOK_Click");
            }
            Config.RunFindOnTextChanged = false;
            Config.ListCountWarningLevel = Config.TruncateDescriptionLength = 0;
            ConfigManager.SetGlobal();
            // The flag is turned into 1 or 0 so that a single array comparison covers all three
            // settings.
            Assert.Equal(new[] { 1, 250, 40 }, new[] { Config.RunFindOnTextChanged ? 1 : 0, Config.ListCountWarningLevel, Config.TruncateDescriptionLength });
        }

        [Fact]
        public void AD4_entity_types_form_shows_a_type_without_unit_as_none_and_saves_the_chosen_unit()
        {
            // The unit must exist first, or the combo would have no "ng/ul" entry to choose.
            ConcentrationUnitManager.Add("ng/ul");
            using (var frm = new frmEntities())
            {
                Call(frm, "frmEntities_Load");
                ComboBox oligo = Get<ComboBox>(frm, "cboConcUnit_Oligo");
                // Oligo starts with no unit, so the combo shows "(None)".
                Assert.Equal("(None)", oligo.SelectedValue);
                oligo.SelectedValue = "ng/ul";
                Call(frm, "cmdOK_Click");
            }
            Assert.Equal("ng/ul", EntityTypeManager.GetSingle(EntityTypeID.Oligo).SampleConcentrationUnit);
            // Vector was left alone on the form and reads back as "(None)".
            Assert.Equal("(None)", EntityTypeManager.GetSingle(EntityTypeID.Vector).SampleConcentrationUnit);
        }

        [Fact]
        public void AD5_location_types_form_saves_the_trimmed_alias_and_the_flags()
        {
            // Only the freezer alias and the room's storage flag are changed; the building's flag
            // is checked so that an unchanged type is known to stay false.
            using (var frm = new frmLocationTypes())
            {
                Call(frm, "frmLocationTypes_Load");
                Get<TextBox>(frm, "txtAliasFreezer").Text = " Minus-80 ";
                Get<CheckBox>(frm, "chkAllowStorageRoom").Checked = true;
                Call(frm, "cmdOK_Click");
            }
            LocationTypeList types = LocationTypeManager.GetList();
            // The alias was typed with spaces around it and must be stored trimmed.
            Assert.Equal("Minus-80", types.Find(t => t.ID == LocationTypeID.Freezer).Alias);
            Assert.True(types.Find(t => t.ID == LocationTypeID.Room).AllowSampleStorage);
            Assert.False(types.Find(t => t.ID == LocationTypeID.Building).AllowSampleStorage);
        }

        [Fact]
        public void AD6_projects_give_the_admin_one_full_row_and_users_their_permissions()
        {
            // The second user starts with no project rows, so it has no add-sample permission
            // until one is saved.
            SystemUser tess = AddUser("tess", "Tess2026ab");
            var project = new Project { Name = "Ageing" };
            int id = ProjectManager.Save(project);
            // CheckName returns false when the name is taken by a project other than the given ID:
            // a new project (ID 0) may not reuse "Ageing", but the project that owns the name may
            // keep it.
            Assert.False(ProjectManager.CheckName(0, "Ageing"));
            Assert.True(ProjectManager.CheckName(id, "Ageing"));
            // Saving a project gives the admin a row with full rights, dispose included.
            Assert.True(ProjectManager.GetProjectUserPermissions(admin.ID, id).AllowDispose);
            Assert.False(tess.HasAddSamplePermission);
            ProjectManager.SaveUserPermissions(new ProjectUserPermissions { UserID = tess.ID, ProjectID = id, AllowAdd = true });
            // The user's add-sample permission comes from its project rows, so it turns true once
            // a row with AllowAdd is saved.
            Assert.True(SecurityManager.GetUser("tess").HasAddSamplePermission);

            Project source = ProjectManager.GetSingle(id);
            source.Name = "Ageing (copy)";
            // The duplicate appears once in the admin's list, but the other user's permission row
            // is not copied to it.
            int copy = ProjectManager.Duplicate(source);
            Assert.Single(ProjectManager.GetList(admin.ID), p => p.ID == copy);
            Assert.False(ProjectManager.GetProjectUserPermissions(tess.ID, copy).AllowAdd);

            // No flag left removes the row.
            Assert.Equal(1, ProjectManager.SaveUserPermissions(new ProjectUserPermissions { UserID = tess.ID, ProjectID = id }));
            // With the row gone, the user loses add-sample permission again.
            Assert.False(SecurityManager.GetUser("tess").HasAddSamplePermission);
            // A project with a batch may not be deleted; the empty copy may, and one row is
            // removed.
            AddBatch(id, EntityTypeID.Oligo);
            Assert.False(ProjectManager.CheckDelete(id));
            Assert.True(ProjectManager.CheckDelete(copy));
            Assert.Equal(1, ProjectManager.Delete(copy));
        }

        [Fact]
        public void AD7_new_user_gets_the_start_password_to_change_and_only_the_chosen_flags()
        {
            // The group is needed for the form's group combo before any user is added.
            int group = SecurityManager.AddGroup(new UserGroup(0, "Technicians"));
            using (var dialogs = new Dialogs())
            {
                // "ADMIN" comes first and is refused as a name already in use, matching the
                // existing lower-case admin, so only the second pass saves a user. Both passes set
                // the same fields.
                foreach (string name in new[] { "ADMIN", "tess" })
                    using (var frm = new frmUser { Mode = EditMode.Add, CurrentUser = new SystemUser() })
                    {
                        Call(frm, "frmUser_Load");
                        Get<TextBox>(frm, "txtFirstName").Text = "Tess";
                        Get<TextBox>(frm, "txtLastName").Text = "Tech";
                        Get<TextBox>(frm, "txtUserName").Text = name;
                        Get<ComboBox>(frm, "cboGroup").SelectedValue = group;
                        Get<CheckBox>(frm, "chkManageProjects").Checked = true;
                        Call(frm, "cmdOK_Click");
                    }
                // A new user gets no password on the form; the message names the start password
                // and says it must be changed.
                Assert.Equal(new[] { "The user name you entered is already in use.",
                                     "The password of 'tess' is 'password'. It must be changed at the first log-in." }, dialogs.Seen);
            }
            SystemUser tess = SecurityManager.GetUser("tess");
            // The stored hash must match Config.NewUserPassword, and only the one ticked
            // management flag may be set.
            Assert.True(tess.ForcePasswordChange);
            Assert.True((bool)Call(typeof(frmChangePassword), "VerifyPassword", Config.NewUserPassword, tess.Password));
            Assert.True(tess.AllowManageProjects);
            Assert.False(tess.AllowManageUsers || tess.AllowManageLabels || tess.IsSysAdmin);
            // A check that the admin loaded by the constructor still holds the
            // system-administrator flag.
            Assert.True(admin.IsSysAdmin);
        }

        [Fact]
        public void AD8_users_form_locks_unlocks_and_forces_a_password_change()
        {
            AddUser("tess", "Tess2026ab");
            using (var dialogs = new Dialogs())
            using (var frm = new frmUsers())
            {
                // The form is shown so its user list is filled and its items can be selected.
                frm.Show();
                // Selects the list row whose fifth column holds the user name, then rereads the
                // user, so each assert sees what the handler stored rather than a cached object.
                Func<SystemUser> select = () =>
                {
                    Get<ListView>(frm, "lvwUsers").Items.Cast<ListViewItem>().Single(i => i.SubItems[4].Text == "tess").Selected = true;
                    return SecurityManager.GetUser("tess");
                };
                select();
                Call(frm, "tsbLockOut_Click");
                Assert.True(select().LockedOut);
                Call(frm, "tsbUnlock_Click");
                Assert.False(select().LockedOut);
                Call(frm, "tsbForceChangePW_Click");
                Assert.True(SecurityManager.GetUser("tess").ForcePasswordChange);
                // Contains is used because the lock and unlock handlers may also have shown
                // messages.
                Assert.Contains("'Tess Tech' will be forced to change their password at their next login.", dialogs.Seen);
            }
        }

        /// <summary>
        /// Sets a new password for a user without the current one and returns the messages shown.
        /// The form and both texts are handed to Dialogs.NewPassword.
        /// </summary>
        private static List<string> ChangePassword(string userName, string newPassword, string confirm)
        {
            using (var dialogs = new Dialogs())
            using (var frm = new frmChangePassword { UserName = userName, RequireCurrentPassword = false })
            {
                Dialogs.NewPassword(frm, newPassword, confirm);
                return dialogs.Seen;
            }
        }

        [Fact]
        public void AD9_password_rules_refuse_listed_mismatched_current_and_recent_passwords()
        {
            AddUser("tess", "Tess2026ab");
            // Advanced security turns on the checks for listed, current and recent passwords; the
            // finally block always turns it off again.
            Config.UseAdvancedSecurity = true;
            try
            {
                // Each call is checked on its own: a listed word, a mismatched confirmation, a
                // good change, the new current password again, and then the start password set by
                // AddUser, which is now one of the last five.
                Assert.Equal(new[] { "The password you entered is not allowed." }, ChangePassword("tess", "Password", "Password"));
                Assert.Equal(new[] { "New passwords do not match." }, ChangePassword("tess", "Tess2026cd", "Tess2026"));
                Assert.Equal(new[] { "The password was changed." }, ChangePassword("tess", "Tess2026cd", "Tess2026cd"));
                Assert.Equal(new[] { "You cannot use the current password." }, ChangePassword("tess", "Tess2026cd", "Tess2026cd"));
                Assert.Equal(new[] { "You cannot use one of your last five passwords." }, ChangePassword("tess", "Tess2026ab", "Tess2026ab"));
                SystemUser tess = SecurityManager.GetUser("tess");
                // After the change the current hash matches the new password and the first
                // old-password slot matches the start password.
                Assert.True((bool)Call(typeof(frmChangePassword), "VerifyPassword", "Tess2026cd", tess.Password));
                Assert.True((bool)Call(typeof(frmChangePassword), "VerifyPassword", "Tess2026ab", tess.OldPassword1));
                Config.UseAdvancedSecurity = false;
                // With advanced security off, the earlier password is accepted again.
                Assert.Equal(new[] { "The password was changed." }, ChangePassword("tess", "Tess2026ab", "Tess2026ab"));
            }
            finally { Config.UseAdvancedSecurity = false; }
        }

        [Fact]
        public void AD12_disposal_reasons_take_only_free_texts_and_are_deleted_together()
        {
            var ids = new List<int> { ReasonManager.Add(ReasonType.Disposal, "Thawed"), ReasonManager.Add(ReasonType.Disposal, "Expired") };
            // CheckExists answers whether the text is still free.
            Assert.False(ReasonManager.CheckExists(ReasonType.Disposal, "Thawed"));
            // Texts are free per reason type, so "Thawed" is still free for book-out reasons.
            Assert.True(ReasonManager.CheckExists(ReasonType.BookOut, "Thawed"));
            Assert.Equal(2, ReasonManager.GetList(ReasonType.Disposal).Count);
            // Delete takes a list of IDs and returns the number of rows removed, here 2.
            Assert.Equal(2, ReasonManager.Delete(ids));
            Assert.Empty(ReasonManager.GetList(ReasonType.Disposal));
        }

        [Fact]
        public void AD15_concentration_units_are_renamed_unless_the_name_is_taken()
        {
            int ngul = ConcentrationUnitManager.Add("ng/ul");
            int ugml = ConcentrationUnitManager.Add("ug/ml");
            // CheckExists leaves out the given ID: another unit already has "ng/ul", so true; no
            // unit has "mg/ml", so false.
            Assert.True(ConcentrationUnitManager.CheckExists(ugml, "ng/ul"));
            Assert.False(ConcentrationUnitManager.CheckExists(ugml, "mg/ml"));
            Assert.Equal(1, ConcentrationUnitManager.Update(new ConcentrationUnit { ID = ugml, Text = "mg/ml" }));
            Assert.Equal(1, ConcentrationUnitManager.Delete(ngul));
            // After the rename and the delete, only the renamed unit is left.
            Assert.Equal("mg/ml", Assert.Single(ConcentrationUnitManager.GetList()).Text);
        }

        [Fact]
        public void AD16_species_names_are_unique_per_list_and_kept_while_in_use()
        {
            var coli = new Species { Type = SpeciesType.Bacteria, Name = "E. coli" };
            coli.ID = SpeciesManager.Add(coli);
            // Names are compared without regard to case within one species type, but the same name
            // is allowed under another type.
            Assert.False(SpeciesManager.IsUpsertAllowed(new Species { Type = SpeciesType.Bacteria, Name = "e. COLI" }));
            Assert.True(SpeciesManager.IsUpsertAllowed(new Species { Type = SpeciesType.Worm, Name = "E. coli" }));
            var worm = new Species { Type = SpeciesType.Worm, Name = "C. briggsae" };
            worm.ID = SpeciesManager.Add(worm);
            worm.Name = "C. briggsae AF16";
            Assert.Equal(1, SpeciesManager.Update(worm));
            // The rename replaces the name; the worm list still has only one entry.
            Assert.Equal("C. briggsae AF16", Assert.Single(SpeciesManager.GetList(SpeciesType.Worm)).Name);

            // A batch refers to the bacterium through bacteria_speciesid, so that species may not
            // be deleted, while the unused worm can be.
            AddBatch(ProjectManager.Save(new Project { Name = "P" }), EntityTypeID.Bacteria, "bacteria_speciesid", coli.ID);
            Assert.False(SpeciesManager.IsDeleteAllowed(coli));
            Assert.True(SpeciesManager.IsDeleteAllowed(worm));
            Assert.Equal(1, SpeciesManager.Delete(worm.ID));
        }

        [Fact]
        public void AD18_run_sql_form_shows_a_select_in_any_case_as_rows_other_sql_as_a_count_and_a_failure_as_its_error()
        {
            using (var dialogs = new Dialogs())
            using (var frm = new frmRunSQL())
            {
                // A SELECT fills the grid and reports the number of rows returned; the template
                // has only the admin user.
                Get<TextBox>(frm, "txtSQL").Text = "SELECT ID, username FROM users";
                Call(frm, "cmdRun_Click");
                Assert.Equal("1 rows returned", Get<Label>(frm, "lblResult").Text);
                Assert.Equal("admin", ((DataTable)Get<DataGridView>(frm, "dgvResult").DataSource).Rows[0]["username"]);
                // Any other statement reports the count the command returns as rows affected.
                Get<TextBox>(frm, "txtSQL").Text = "UPDATE locationtypes SET alias = name WHERE ID < 3";
                Call(frm, "cmdRun_Click");
                Assert.Equal("3 rows affected", Get<Label>(frm, "lblResult").Text);
                // A failing statement shows one message that carries the database's error text.
                Get<TextBox>(frm, "txtSQL").Text = "SELECT * FROM nosuchtable";
                Call(frm, "cmdRun_Click");
                Assert.Contains("no such table", Assert.Single(dialogs.Seen));
            }
        }

        [Fact]
        public void AD19_vendor_password_is_changed_by_its_rules_and_opens_the_vendor_login()
        {
            // A wrong current password, then a listed new password, are each refused with their
            // message; a good change returns null.
            Assert.Equal("Current password is incorrect.", ConfigManager.ChangeDalritroPassword("wrong", "Vendor2026x", "Vendor2026x"));
            Assert.Equal("The password you entered is not allowed.", ConfigManager.ChangeDalritroPassword(Config.InstallDalritroAdminPassword, "admin", "admin"));
            Assert.Null(ConfigManager.ChangeDalritroPassword(Config.InstallDalritroAdminPassword, "Vendor2026x", "Vendor2026x"));
            // The in-memory vendor password is cleared and reloaded, so the log-in below checks
            // the stored one.
            Config.DalritroAdminPassword = null;
            ConfigManager.SetGlobal();
            using (var frm = new frmLogin())
            {
                // CurrentUser is cleared so the final assert can only pass if the log-in set it.
                Config.CurrentUser = null;
                Dialogs.LogIn(frm, "admin", "Vendor2026x");
            }
            Assert.True(Config.CurrentUser.IsDalritroUser);
        }

        [Fact]
        public void AD21_grid_colour_tester_composes_the_style_of_the_reset_colours()
        {
            using (var frm = new frmGridStyleTest())
            {
                Call(frm, "frmGridStyleTest_Load");
                // Reset puts the default colours back; the text box shows the style built from
                // them, starting with the fixed-cell part.
                Call(frm, "cmdReset_Click");
                Assert.StartsWith("Fixed{Font:Segoe UI, 9pt;BackColor:AliceBlue;ForeColor:DimGray;", Get<TextBox>(frm, "txtCurrentStyle").Text);
            }
        }

        [Fact]
        public void AD22_help_shows_the_guide_to_the_main_window()
        {
            string help = null;
            // The help form the handler opens has its text read and is then closed, so the handler
            // can return.
            using (new Dialogs { Act = f => { help = Get<TextBox>(f, "txtHelp").Text; f.Close(); } })
            using (var main = MainForm.Open())
                Call(main, "rbnBtnHelp_Click");
            Assert.StartsWith("ENTITIES\r\nChoose an entity type on the Entities tab", help);
        }

        [Fact]
        public void AL1_alert_view_lists_the_users_alerts_with_due_samples_and_counts_the_active_ones()
        {
            int project = ProjectManager.Save(new Project { Name = "Ageing" });
            int batch = AddBatch(project, EntityTypeID.Vector);
            // The alert is due 18 months after the added date: the sample added 19 months ago is
            // past due and Active, the one added 2 months ago is OK.
            AddSample(batch, DateTime.Today.AddMonths(-19));
            AddSample(batch, DateTime.Today.AddMonths(-2));
            var alert = new Alert { Name = "Vectors", Type = AlertType.EntityType, ProjectID = project, EntityTypeID = (int)EntityTypeID.Vector,
                                    DateFieldID = AlertDateField.AddedDateTime, IntervalType = AlertIntervalType.Month, Intervals = 18 };
            Assert.True(AlertManager.Save(alert) > 0);

            // GetList with true returns the alerts of the current user; the description is built
            // from the interval count, unit and date field.
            Alert shown = Assert.Single(AlertManager.GetList(Config.CurrentUser, true));
            Assert.Equal("18 month(s) after Introduction date", shown.ListDescription);
            Assert.True(shown.HasActive);
            Assert.Equal(new[] { AlertItemStatus.Active, AlertItemStatus.OK },
                         AlertManager.GetGridList(Config.CurrentUser, AlertManager.GetSingle(shown.ID)).Select(s => s.Status).ToArray());
            // One sample is active, so the count is 1. A newly added user owns no alerts and gets
            // an empty list.
            Assert.Equal(1, AlertManager.GetActiveCount());
            Assert.Empty(AlertManager.GetList(AddUser("tess", "Tess2026ab")));
        }

        [Fact]
        public void AL4_alert_page_export_writes_the_shown_rows_with_the_quotes_in_a_value_doubled()
        {
            int project = ProjectManager.Save(new Project { Name = "Ageing" });
            // The batch name holds double quotes so that the export must double them.
            AddSample(AddBatch(project, EntityTypeID.Vector, name: "pUC \"short\""), DateTime.Today.AddMonths(-19));
            AlertManager.Save(new Alert { Name = "Vectors", Type = AlertType.Project, ProjectID = project, DateFieldID = AlertDateField.AddedDateTime,
                                          IntervalType = AlertIntervalType.Month, Intervals = 18 });
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
            // The file-save dialog is answered with the temporary file and every other form is
            // closed.
            using (var dialogs = new Dialogs { Act = f => { if (f.GetType().Name == "DialogForm") Dialogs.Choose(f, file); else f.Close(); } })
            using (var main = MainForm.Open())
            {
                // Selecting the first alert node and raising AfterSelect by hand fills the grid
                // the export reads.
                Get<TreeView>(main, "tvAlerts").SelectedNode = Get<TreeView>(main, "tvAlerts").Nodes[0];
                Call(main, "tvAlerts_AfterSelect");
                Call(main, "cmdExportAlertGrid_Click");
                Assert.Equal(new[] { "DialogForm", "The alert samples were exported to " + Path.GetFileName(file) + "." }, dialogs.Seen);
            }
            // the caption row, the group row, then the sample
            string[] lines = File.ReadAllLines(file);
            // Every value, captions included, is quoted. A quote inside a value is doubled, so the
            // name pUC "short" becomes "pUC ""short""".
            Assert.Equal("\"Type\",\"Entity Name\",\"Sample ID\",\"Owner\",\"Date Added\",\"Date Frozen\",\"Location\"", lines[0]);
            Assert.StartsWith("\"\",\"pUC \"\"short\"\"\",\"S1\",\"admin\",", Assert.Single(lines, l => l.Contains("S1")));
            // The temporary file is removed once the lines have been checked.
            File.Delete(file);
        }

        [Fact]
        public void AL3_alert_page_print_draws_every_row_on_the_report_printer_and_none_without_one()
        {
            int project = ProjectManager.Save(new Project { Name = "Ageing" });
            int vector = AddBatch(project, EntityTypeID.Vector);
            // Three samples added 19 months ago are all past the 18-month interval, so all three
            // appear in the grid.
            for (int i = 0; i < 3; i++) AddSample(vector, DateTime.Today.AddMonths(-19));
            AlertManager.Save(new Alert { Name = "Vectors", Type = AlertType.Project, ProjectID = project, DateFieldID = AlertDateField.AddedDateTime,
                                          IntervalType = AlertIntervalType.Month, Intervals = 18 });
            // the page setup and print dialogs are answered with their OK
            using (var dialogs = new Dialogs { Act = f => { if (f.GetType().Name != "DialogForm") { f.Close(); return; } object d = Get<object>(f, "owner"); Get<Button>(d, d is PageSetupDialog ? "button_ok" : "accept_button").PerformClick(); } })
            using (var main = MainForm.Open())
            {
                var grid = Get<C1.Win.C1FlexGrid.C1FlexGrid>(main, "grdAlertSamples");
                // A preview controller keeps each printed page as an image in memory, so the test
                // can inspect what would have been printed.
                var preview = new System.Drawing.Printing.PreviewPrintController();
                grid.PrintParameters.PrintDocument.PrintController = preview;
                Get<TreeView>(main, "tvAlerts").SelectedNode = Get<TreeView>(main, "tvAlerts").Nodes[0];
                Call(main, "tvAlerts_AfterSelect");

                // With no report printer the handler stops after one message and no page is
                // produced.
                Config.ReportPrinter = "";
                Call(main, "cmdPrintAlertGrid_Click");
                Assert.Equal(new[] { "Report printer is not specified in User Preferences." }, dialogs.Seen);
                Assert.Empty(preview.GetPreviewPageInfo());

                Config.ReportPrinter = "PDF";
                Call(main, "cmdPrintAlertGrid_Click");
                // Seen keeps earlier entries, so the first message is skipped; the page-setup and
                // print dialogs follow.
                Assert.Equal(new[] { "DialogForm", "DialogForm" }, dialogs.Seen.Skip(1));
                var page = (System.Drawing.Bitmap)Assert.Single(preview.GetPreviewPageInfo()).Image;
                // At least one pixel darker than half brightness shows that something was drawn on
                // the single page.
                Assert.Contains(Enumerable.Range(0, page.Width * page.Height), p => page.GetPixel(p % page.Width, p / page.Width).GetBrightness() < 0.5);
                // the caption row, the alert's group row and its three samples
                Assert.Equal(5, grid.Rows.Count);
                // The grid's nextRow field reaches the number of non-fixed rows, so every data row
                // was printed.
                Assert.Equal(grid.Rows.Count - grid.Rows.Fixed, Get<int>(grid.PrintParameters, "nextRow"));
            }
        }

        [Fact]
        public void Alert_dates_are_due_on_the_day_itself_and_a_missing_date_is_unknown()
        {
            int project = ProjectManager.Save(new Project { Name = "Ageing" });
            // The sample was added ten days ago at 15:00, so whether it is due depends on the
            // date, not the time of day.
            AddSample(AddBatch(project, EntityTypeID.Worm), DateTime.Today.AddDays(-10).AddHours(15));
            // Builds an unsaved alert for the project and returns the status of the first, and
            // only, grid row.
            Func<AlertDateField, AlertIntervalType, int, DateTime?, AlertItemStatus> status = (field, type, n, date) =>
                AlertManager.GetGridList(Config.CurrentUser, new Alert { ProjectID = project, DateFieldID = field, IntervalType = type, Intervals = n, Date = date })[0].Status;

            // Ten days after the added date is today, so the alert is Active even before 15:00;
            // eleven days or one year is not yet due.
            Assert.Equal(AlertItemStatus.Active, status(AlertDateField.AddedDateTime, AlertIntervalType.Day, 10, null));
            Assert.Equal(AlertItemStatus.OK, status(AlertDateField.AddedDateTime, AlertIntervalType.Day, 11, null));
            Assert.Equal(AlertItemStatus.OK, status(AlertDateField.AddedDateTime, AlertIntervalType.Year, 1, null));
            // The sample has no frozen date, so a frozen-date alert cannot judge it.
            Assert.Equal(AlertItemStatus.Unknown, status(AlertDateField.FrozenDate, AlertIntervalType.Day, 1, null));
            // With no date field, the alert's own date is used: today is Active, tomorrow is OK.
            Assert.Equal(AlertItemStatus.Active, status(AlertDateField.None, AlertIntervalType.None, 0, DateTime.Today));
            Assert.Equal(AlertItemStatus.OK, status(AlertDateField.None, AlertIntervalType.None, 0, DateTime.Today.AddDays(1)));
        }

        [Fact]
        public void AL2_alert_form_edits_the_interval_kept_under_the_combo_values_and_delete_removes_it()
        {
            int project = ProjectManager.Save(new Project { Name = "Ageing" });
            var alert = new Alert { Name = "All", Type = AlertType.Project, ProjectID = project, DateFieldID = AlertDateField.FrozenDate,
                                    IntervalType = AlertIntervalType.Month, Intervals = 18 };
            int id = AlertManager.Save(alert);
            // The form loads the saved alert by ID in edit mode.
            using (var frm = new frmAlert { Mode = AlertEditMode.Edit, CurrentAlert = new Alert { ID = id } })
            {
                Call(frm, "frmAlert_Load");
                ComboBox interval = Get<ComboBox>(frm, "cboInterval");
                // The interval type is shown under its combo value, "Month".
                Assert.Equal("Month", interval.SelectedValue);
                interval.SelectedValue = "Year";
                Get<NumericUpDown>(frm, "nudIntervals").Value = 2;
                Call(frm, "cmdOK_Click");
            }
            Alert saved = AlertManager.GetSingle(id);
            Assert.Equal(AlertIntervalType.Year, saved.IntervalType);
            Assert.Equal(2, saved.Intervals);
            // The date field was not touched on the form and must survive the save.
            Assert.Equal(AlertDateField.FrozenDate, saved.DateFieldID);
            // Delete returns one removed row, and afterwards no alerts are left.
            Assert.Equal(1, AlertManager.Delete(id));
            Assert.Empty(AlertManager.GetList(null));
        }

        [Fact]
        public void LB3_designer_adds_elements_to_a_new_label_and_stores_a_dragged_one_unzoomed()
        {
            using (new Dialogs())
            using (var frm = new frmLabelDesigner())
            {
                frm.Show();
                // A new label must be named and saved before elements can be added to it.
                Call(frm, "tsbNewLabel_Click");
                Get<TextBox>(frm, "txtName").Text = "Cryo tube";
                Call(frm, "cmdSaveLabel_Click");
                // The handler is passed the toolbar button as its sender, which selects the 1D or
                // 2D element.
                Call(frm, "AddElement_Click", Get<ToolStripItem>(frm, "tsbAdd1D"));
                Call(frm, "AddElement_Click", Get<ToolStripItem>(frm, "tsbAdd2D"));

                // The last barcode on the panel is moved to 120 and marked as moved, so that
                // MouseUp stores its position.
                BarcodeElement dragged = Get<Panel>(frm, "pnlLabel").Controls.OfType<BarcodeElement>().Last();
                dragged.Left = 120;
                dragged.HasMoved = true;
                Call(frm, "Element_MouseUp", dragged, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                int id = ((LabelElement)dragged.Tag).ID;
                // The 120 on the panel is stored as 60, the position with the designer's zoom
                // divided out.
                Assert.Equal(60, LabelManager.GetElement(id).Left);
            }
            DalritroLabel label = Assert.Single(LabelManager.GetList(LabelType.Sample));
            Assert.Equal(new[] { LabelElementType.OneDBarcode, LabelElementType.TwoDBarcode },
                         LabelManager.GetSingle(label.ID).Elements.Select(e => e.Type).OrderBy(t => t).ToArray());
        }
    }
}
