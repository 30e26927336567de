/*
 * Runs the start-up and log-in paths of the application. These cover Startup.StartApp without a
 * licence in trial mode, the database version check, a missing trial file and an expired trial.
 * They also cover the log-in rules for a blank name, wrong passwords, lockout, and disallowed or
 * expired passwords, then logout, idle logout, closing the main window and creating a local
 * database. Registry values and Config settings are written first to give the code the state it
 * reads. Every form or message it opens goes through a Dialogs instance that answers it through
 * Act and records it in Seen, and the tests compare Seen in exact order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dalritro.MO.BL;
using Dalritro.MO.BO;
using Dalritro.MO.UI;
using Dalritro.Samples.RegistryManager;
using Microsoft.Win32;
using Obledor.Globalizer;
using Obledor.Security;
using Xunit;
using static Dalritro.Data.Tests.Reflect;

namespace Dalritro.Data.Tests
{
    /// <summary>
    /// Start-up: Startup.StartApp behind the licence check, and the log-in rules in
    /// frmLogin.cmdOK_Click. Dialogs the code opens are answered by a WinForms timer.
    /// </summary>
    public class StartupJobTests
    {
        /// <summary>
        /// Fills in and submits a new login form through Dialogs.LogIn, then returns every message
        /// and form the log-in opened. An optional act answers follow-up forms.
        /// </summary>
        private static List<string> LogIn(string userName, string password, Action<Form> act = null)
        {
            using (var dialogs = new Dialogs())
            using (var frm = new frmLogin())
            {
                if (act != null) dialogs.Act = act;
                // Cleared, so that a refused log-in leaves it null and a successful one sets it.
                Config.CurrentUser = null;
                Dialogs.LogIn(frm, userName, password);
                return dialogs.Seen;
            }
        }

        /// <summary>
        /// Startup.StartApp without a licence, taking Trial Mode, with the language already chosen.
        /// The trial path is stored as by an earlier start, so ConfigureTrial takes it.
        /// </summary>
        private static bool StartInTrial(string trial, out List<string> seen, out string registerInfo)
        {
            // Empty licence path and install date mean StartApp finds no licence and shows the
            // register form.
            RegistryManager.SetValue(RegistryValue.TrialDBPath, trial, RegistryValueKind.String);
            RegistryManager.SetValue(RegistryValue.LicenseFilePath, "", RegistryValueKind.String);
            RegistryManager.SetValue(RegistryValue.InstallDate, "", RegistryValueKind.String);
            Translator.CurrentCulture = "en-GB";
            string info = null;
            using (var dialogs = new Dialogs())
            {
                dialogs.Act = f =>
                {
                    // Every other form is closed. The register form's info text is captured, and
                    // No is the answer under which the start carries on in trial.
                    if (!(f is frmRegister)) { f.Close(); return; }
                    info = Get<Label>(f, "lblInfo").Text;
                    f.DialogResult = DialogResult.No;
                };
                bool started = Startup.StartApp();
                seen = dialogs.Seen;
                registerInfo = info;
                return started;
            }
        }

        [Fact]
        public void Start_without_licence_takes_the_trial_and_connects_the_saved_database()
        {
            // LocalDb.Use returns the local database file path, which then serves as the trial
            // database path.
            string trial = LocalDb.Use();
            // Both are cleared so that the start itself has to set trial mode and the database
            // type.
            Config.IsTrialVersion = false;
            Config.DBType = DatabaseType.None;
            List<string> seen;
            string info;
            Assert.True(StartInTrial(trial, out seen, out info), string.Join(" | ", seen));
            Assert.Equal(new[] { "frmRegister" }, seen);
            // With an empty install date the full 30 days remain.
            Assert.Equal("You have 30 days left of your 30 day trial period.", info);
            // AD23: the About box names the licence and database the start chose, and its system
            // information the local files.
            string files = null;
            // Answers the system-information dialog by reading its two path boxes, joining them
            // with |, and closing it.
            using (new Dialogs { Act = f => { files = Get<TextBox>(f, "txtLocalDBPath").Text + "|" + Get<TextBox>(f, "txtLocalArchiveDBPath").Text; f.Close(); } })
            using (var about = new frmAbout())
            {
                Call(about, "frmAbout_Load");
                Assert.Equal("Trial version", Get<Label>(about, "lblLicence").Text);
                Assert.Equal("Database: Local", Get<Label>(about, "lblDatabase").Text);
                Call(about, "cmdSysInfo_Click");
            }
            // The archive database is expected beside the trial file, under
            // Config.LocalArchiveDBName.
            Assert.Equal(trial + "|" + Path.Combine(Path.GetDirectoryName(trial), Config.LocalArchiveDBName), files);
            // The version check passed and the running version was saved over the template's.
            string version = Config.DBVersion;
            ConfigManager.SetGlobal();
            Assert.NotEqual("1.00", version);
            Assert.Equal(version, Config.DBVersion);
        }

        [Fact]
        public void Newer_database_version_stops_the_start()
        {
            string trial = LocalDb.Use();
            ConfigManager.SetGlobal();
            // A stored version above the running one stops the start with a message, and the
            // stored value is left unchanged.
            Config.DBVersion = "99.0";
            ConfigManager.Save();
            List<string> seen;
            string info;
            Assert.False(StartInTrial(trial, out seen, out info));
            Assert.Equal(new[] { "frmRegister", "There is a newer version of this application (99.0) which must be installed before the system can be used." }, seen);
            ConfigManager.SetGlobal();
            Assert.Equal("99.0", Config.DBVersion);
        }

        [Fact]
        public void A4_a_trial_file_gone_from_its_folder_stops_with_a_system_error_and_is_forgotten()
        {
            string trial = LocalDb.Use();
            // The registry path now points at a file that was just deleted.
            File.Delete(trial);
            RegistryManager.SetValue(RegistryValue.TrialDBPath, trial, RegistryValueKind.String);
            using (var dialogs = new Dialogs())
            {
                // ConfigureTrial is called on its own by name. It returns false and shows one
                // message under a system-error caption.
                Assert.False((bool)Call(typeof(Startup), "ConfigureTrial"));
                Assert.Equal(new[] { "Wormflow can't find the Trial database file in the local data folder." }, dialogs.Seen);
                Assert.Equal(new[] { "System Error - ConfigureTrial()" }, dialogs.Captions);
            }
            // The stored trial path is expected to be empty rather than the "-" default.
            Assert.Equal("", RegistryManager.GetValue(RegistryValue.TrialDBPath, "-").ToString());
        }

        [Fact]
        public void Expired_trial_offers_no_trial_mode()
        {
            RegistryManager.SetValue(RegistryValue.LicenseFilePath, "", RegistryValueKind.String);
            // The install date is stored encrypted, as ticks from 31 days ago, which is one day
            // past the 30-day trial.
            RegistryManager.SetValue(RegistryValue.InstallDate, AesEncrypter.EncryptString(DateTime.Now.AddDays(-31).Ticks.ToString()), RegistryValueKind.String);
            Translator.CurrentCulture = "en-GB";
            bool trialEnabled = true;
            string info = null;
            using (var dialogs = new Dialogs())
            {
                dialogs.Act = f =>
                {
                    if (!(f is frmRegister)) { f.Close(); return; }
                    info = Get<Label>(f, "lblInfo").Text;
                    // The Trial Mode button is expected to be disabled. Cancel then ends StartApp
                    // with false.
                    trialEnabled = Get<Button>(f, "cmdDemo").Enabled;
                    f.DialogResult = DialogResult.Cancel;
                };
                Assert.False(Startup.StartApp());
            }
            Assert.Equal("The trial period for this application has ended.", info);
            Assert.False(trialEnabled);
        }

        [Fact]
        public void Wrong_passwords_are_refused_and_lock_the_account()
        {
            LocalDb.Use();
            // With a limit of 2, the first wrong password counts 1 attempt and the second locks
            // the account. The finally block resets the limit to 0 because Config is static and
            // shared between tests.
            Config.LockOutAttempts = 2;
            try
            {
                // A user name of only whitespace is refused before any password check.
                Assert.Equal(new[] { "Please enter your user name." }, LogIn(" ", "admin"));
                Assert.Equal(new[] { "The user name or password is incorrect." }, LogIn("admin", "wrong"));
                Assert.Equal(1, SecurityManager.GetUser("admin").LoginAttempts);
                Assert.Equal(new[] { "Too many failed log-in attempts. Your account is now locked. Please contact the System Administrator." }, LogIn("admin", "wrong"));
                Assert.True(SecurityManager.GetUser("admin").LockedOut);
                // Once locked, even the right password is refused and no user is set.
                Assert.Equal(new[] { "Your account is locked. Please contact the System Administrator." }, LogIn("admin", "admin"));
                Assert.Null(Config.CurrentUser);
            }
            finally { Config.LockOutAttempts = 0; }
        }

        [Fact]
        public void Disallowed_install_password_must_be_changed_to_log_in()
        {
            LocalDb.Use();
            // The install credentials are accepted only after a password change, and only then is
            // the user set.
            List<string> seen = LogIn(Config.InstallDefaultUserName, Config.InstallAdminPassword, f =>
            {
                if (f is frmChangePassword) Dialogs.NewPassword(f, "Lab2026xyz", "Lab2026xyz");
                else f.Close();
            });
            Assert.Equal(new[] { "Your password is no longer allowed.\r\n\r\nPlease enter a new password.", "frmChangePassword", "The password was changed." }, seen);
            Assert.Equal("admin", Config.CurrentUser.UserName);
            Assert.True(Config.CurrentUser.Authenticated);
            // The install password no longer works after the change.
            Assert.Equal(new[] { "The user name or password is incorrect." }, LogIn("admin", "admin"));
        }

        [Fact]
        public void A10_A11_logout_asks_first_and_the_idle_timer_logs_out_without_asking_then_the_login_shows_again()
        {
            LocalDb.Use();
            SystemUser admin = Config.CurrentUser = SecurityManager.GetUser("admin");
            // The password is set to a known hash using frmChangePassword's HashPassword, so the
            // login dialogs can use it.
            admin.Password = (string)Call(typeof(frmChangePassword), "HashPassword", "Lab2026xyz");
            SecurityManager.SaveUser(admin);
            var loggedOut = new List<bool>();
            using (var dialogs = new Dialogs())
            using (var main = MainForm.Open())
            {
                dialogs.Act = f =>
                {
                    if (!(f is frmLogin)) { f.DialogResult = DialogResult.Yes; return; }
                    // Each time the login appears, records that the user was cleared and the main
                    // tab control hidden before logging in again.
                    loggedOut.Add(Config.CurrentUser == null && !Get<Control>(main, "MainTabControl").Visible);
                    Dialogs.LogIn(f, "admin", "Lab2026xyz");
                };
                Call(main, "rbnBtnLogout_Click");
                Assert.Equal(new[] { "Are you sure you want to log out?", "frmLogin" }, dialogs.Seen);
                // After logging back in, the window title ends with the user name.
                Assert.EndsWith("Current User: admin", main.Text);

                Config.AutoLogout = true;
                Config.AutoLogoutInterval = 2;
                // Starting from 0 minutes of inactivity with a 2-minute interval, the first
                // CheckTimeOut shows a 1-minute warning and the second logs out.
                Common.MinutesInactivity = 0;
                try
                {
                    Call(main, "CheckTimeOut");
                    Assert.Equal("Auto-logout in 1 minute(s)", Get<ToolStripLabel>(main, "tslAutoLogout").Text);
                    Call(main, "CheckTimeOut");
                }
                finally { Config.AutoLogout = false; Call(main, "SetTimeOutTimer"); }
                // One confirmation for two logouts: the idle logout opens the login without
                // asking.
                Assert.Equal(new[] { "Are you sure you want to log out?", "frmLogin", "frmLogin" }, dialogs.Seen);
            }
            // Both logouts had cleared the user and hidden the tabs before the login showed.
            Assert.Equal(new[] { true, true }, loggedOut);
        }

        [Fact]
        public void A12_closing_the_logged_in_main_window_asks_first_and_No_keeps_it_open()
        {
            LocalDb.Use();
            Config.CurrentUser = SecurityManager.GetUser("admin");
            DialogResult answer = DialogResult.No;
            // Every form except the main window gets the current answer, No at first and then Yes.
            using (var dialogs = new Dialogs { Act = f => { if (!(f is frmMain)) f.DialogResult = answer; } })
            using (var main = MainForm.Open())
            {
                // shown without its Load, which would run the start again
                main.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "frmMain_Load");
                main.Show();
                // With No the close is cancelled and the window stays visible. With Yes it closes
                // and is disposed.
                main.Close();
                Assert.True(main.Visible);
                answer = DialogResult.Yes;
                main.Close();
                Assert.True(main.IsDisposed);
                Assert.Equal(new[] { "frmMain", "Are you sure you want to exit the application?", "Are you sure you want to exit the application?" }, dialogs.Seen);
            }
        }

        [Fact]
        public void A5_new_local_database_gets_the_templates_in_the_chosen_folder_and_an_existing_one_is_kept()
        {
            MainForm.ProvideProgramFolders();
            // A fresh folder under the temp path, made unique by a GUID.
            string dir = Path.Combine(Path.GetTempPath(), "dt_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            using (var dialogs = new Dialogs())
            {
                dialogs.Act = f =>
                {
                    // Chooses a new database on the connection form, picks the temp folder in the
                    // folder dialog, and answers Yes to everything else.
                    if (f is frmDBConnectionLocal) { Get<RadioButton>(f, "radNew").Checked = true; Call(f, "cmdOK_Click"); }
                    else if (f.GetType().Name == "DialogForm") Dialogs.Choose(f, dir);
                    else f.DialogResult = DialogResult.Yes;
                };
                Assert.True((bool)Call(typeof(Startup), "ConfigureLocalDB"));
                Assert.True(File.Exists(Path.Combine(dir, Config.LocalArchiveDBName)));
                // The new local database is expected to hold the install admin.
                DatabaseManager.SetProvider(DatabaseType.Local);
                Assert.Equal(Config.InstallDefaultUserName, SecurityManager.GetUser("admin").UserName);
                // A row added here shows that the second run keeps the existing file rather than
                // copying the templates again.
                ConcentrationUnitManager.Add("ng/ul");

                Assert.True((bool)Call(typeof(Startup), "ConfigureLocalDB"));
                // The second round finds the database already in the folder and, with Yes, keeps
                // it.
                Assert.Equal(new[] { "frmDBConnectionLocal", "DialogForm", "frmDBConnectionLocal", "DialogForm",
                    "The file '" + dir + "\\" + Config.LocalDBName + "' already exists.\r\n\r\nDo you want to do use the existing file?" }, dialogs.Seen);
            }
            Assert.True(DatabaseManager.ConnectionSaved(DatabaseType.Local));
            Assert.Equal("ng/ul", Assert.Single(ConcentrationUnitManager.GetList()).Text);
        }

        [Fact]
        public void Expired_password_keeps_the_user_at_the_login_until_changed()
        {
            LocalDb.Use();
            SystemUser admin = SecurityManager.GetUser("admin");
            admin.Password = (string)Call(typeof(frmChangePassword), "HashPassword", "Lab2026xyz");
            // A last change 100 days ago is past the 90-day expiry set below.
            admin.LastPWChangeDate = DateTime.Now.AddDays(-100);
            SecurityManager.SaveUser(admin);
            Config.UseAdvancedSecurity = true;
            Config.PWExpiryDays = 90;
            try
            {
                // No answer is given to the change form, so the log-in ends with no current user.
                Assert.Equal(new[] { "Your password has expired.\r\n\r\nPlease enter a new password.", "frmChangePassword" }, LogIn("admin", "Lab2026xyz"));
                Assert.Null(Config.CurrentUser);
            }
            finally { Config.UseAdvancedSecurity = false; }
        }
    }
}
