using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dalritro.MO.BL;
using Dalritro.MO.BO;
using Dalritro.MO.UI;
using Dalritro.Samples.RegistryManager;
using Microsoft.Win32;
using Obledor.Globalizer;
using Obledor.Security;
using Xunit;

namespace Dalritro.Data.Tests
{
    /// <summary>
    /// Start-up (issue 8): Startup.StartApp behind the licence check, and the log-in rules in
    /// frmLogin.cmdOK_Click. Dialogs the code opens are answered by a WinForms timer.
    /// </summary>
    public class StartupJobTests
    {
        /// <summary>Records each dialog that opens (message text or form type) and hands it to Act.</summary>
        private sealed class Dialogs : IDisposable
        {
            public readonly List<string> Seen = new List<string>();
            public Action<Form> Act = f => f.Close();
            private readonly HashSet<Form> handled = new HashSet<Form>();
            private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };

            public Dialogs()
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!f.Visible || !handled.Add(f)) continue;
                        // Mono's message box keeps its text in this field.
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        Seen.Add(text != null ? (string)text.GetValue(f) : f.GetType().Name);
                        f.BeginInvoke(Act, f);
                    }
                };
                timer.Start();
            }

            public void Dispose() { timer.Dispose(); }
        }

        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private static void Click(Form f, string handler)
        {
            f.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
        }

        private static List<string> LogIn(string userName, string password, Action<Form> act = null)
        {
            using (var dialogs = new Dialogs())
            using (var frm = new frmLogin())
            {
                if (act != null) dialogs.Act = act;
                Config.CurrentUser = null;
                Field<TextBox>(frm, "txtUserName").Text = userName;
                Field<TextBox>(frm, "txtPassword").Text = password;
                Click(frm, "cmdOK_Click");
                return dialogs.Seen;
            }
        }

        /// <summary>
        /// Startup.StartApp without a licence, taking Trial Mode. The test host's StartupPath has no
        /// templates or language folder, so the trial's run copy is made here (as ConfigureTrial
        /// does) and the language is already chosen.
        /// </summary>
        private static bool StartInTrial(out List<string> seen, out string registerInfo)
        {
            string trial = Path.Combine(Path.GetTempPath(), "dt_" + Guid.NewGuid().ToString("N") + ".sdf");
            File.Copy(Path.Combine(LocalDb.TemplatesFolder, Config.TrialDBName), trial);
            RegistryManager.SetValue(RegistryValue.TrialDBPath, trial, RegistryValueKind.String);
            RegistryManager.SetValue(RegistryValue.LicenseFilePath, "", RegistryValueKind.String);
            RegistryManager.SetValue(RegistryValue.InstallDate, "", RegistryValueKind.String);
            Translator.CurrentCulture = "en-GB";
            string info = null;
            using (var dialogs = new Dialogs())
            {
                dialogs.Act = f =>
                {
                    if (!(f is frmRegister)) { f.Close(); return; }
                    info = Field<Label>(f, "lblInfo").Text;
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
            LocalDb.Use();
            List<string> seen;
            string info;
            Assert.True(StartInTrial(out seen, out info), string.Join(" | ", seen));
            Assert.Equal(new[] { "frmRegister" }, seen);
            Assert.Equal("You have 30 days left of your 30 day trial period.", info);
            Assert.True(Config.IsTrialVersion);
            Assert.Equal(DatabaseType.Local, Config.DBType);
            // The version check passed and the running version was saved over the template's.
            string version = Config.DBVersion;
            ConfigManager.SetGlobal();
            Assert.NotEqual("1.00", version);
            Assert.Equal(version, Config.DBVersion);
        }

        [Fact]
        public void Newer_database_version_stops_the_start()
        {
            LocalDb.Use();
            ConfigManager.SetGlobal();
            Config.DBVersion = "99.0";
            ConfigManager.Save();
            List<string> seen;
            string info;
            Assert.False(StartInTrial(out seen, out info));
            Assert.Equal(new[] { "frmRegister", "There is a newer version of this application (99.0) which must be installed before the system can be used." }, seen);
            ConfigManager.SetGlobal();
            Assert.Equal("99.0", Config.DBVersion);
        }

        [Fact]
        public void Expired_trial_offers_no_trial_mode()
        {
            RegistryManager.SetValue(RegistryValue.LicenseFilePath, "", RegistryValueKind.String);
            RegistryManager.SetValue(RegistryValue.InstallDate, AesEncrypter.EncryptString(DateTime.Now.AddDays(-31).Ticks.ToString()), RegistryValueKind.String);
            Translator.CurrentCulture = "en-GB";
            bool trialEnabled = true;
            string info = null;
            using (var dialogs = new Dialogs())
            {
                dialogs.Act = f =>
                {
                    if (!(f is frmRegister)) { f.Close(); return; }
                    info = Field<Label>(f, "lblInfo").Text;
                    trialEnabled = Field<Button>(f, "cmdDemo").Enabled;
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
            Config.LockOutAttempts = 2;
            try
            {
                Assert.Equal(new[] { "Please enter your user name." }, LogIn(" ", "admin"));
                Assert.Equal(new[] { "The user name or password is incorrect." }, LogIn("admin", "wrong"));
                Assert.Equal(1, SecurityManager.GetUser("admin").LoginAttempts);
                Assert.Equal(new[] { "Too many failed log-in attempts. Your account is now locked. Please contact the System Administrator." }, LogIn("admin", "wrong"));
                Assert.True(SecurityManager.GetUser("admin").LockedOut);
                Assert.Equal(new[] { "Your account is locked. Please contact the System Administrator." }, LogIn("admin", "admin"));
                Assert.Null(Config.CurrentUser);
            }
            finally { Config.LockOutAttempts = 0; }
        }

        [Fact]
        public void Disallowed_install_password_must_be_changed_to_log_in()
        {
            LocalDb.Use();
            List<string> seen = LogIn(Config.InstallDefaultUserName, Config.InstallAdminPassword, f =>
            {
                if (f is frmChangePassword)
                {
                    Field<TextBox>(f, "txtNew").Text = "Lab2026xyz";
                    Field<TextBox>(f, "txtConfirm").Text = "Lab2026xyz";
                    Click(f, "cmdOK_Click");
                }
                else f.Close();
            });
            Assert.Equal(new[] { "Your password is no longer allowed.\r\n\r\nPlease enter a new password.", "frmChangePassword", "The password was changed." }, seen);
            Assert.Equal("admin", Config.CurrentUser.UserName);
            Assert.True(Config.CurrentUser.Authenticated);
            Assert.Equal(new[] { "The user name or password is incorrect." }, LogIn("admin", "admin"));
        }

        [Fact]
        public void Expired_password_keeps_the_user_at_the_login_until_changed()
        {
            LocalDb.Use();
            SystemUser admin = SecurityManager.GetUser("admin");
            admin.Password = (string)typeof(frmChangePassword).GetMethod("HashPassword", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { "Lab2026xyz" });
            admin.LastPWChangeDate = DateTime.Now.AddDays(-100);
            SecurityManager.SaveUser(admin);
            Config.UseAdvancedSecurity = true;
            Config.PWExpiryDays = 90;
            try
            {
                Assert.Equal(new[] { "Your password has expired.\r\n\r\nPlease enter a new password.", "frmChangePassword" }, LogIn("admin", "Lab2026xyz"));
                Assert.Null(Config.CurrentUser);
            }
            finally { Config.UseAdvancedSecurity = false; }
        }
    }
}
