/*
 * Authenticates a user through SecurityManager and, on success, stores them in Config.CurrentUser
 * and closes with OK. cmdOK_Click checks in a fixed order: empty name, unknown user, retired
 * account, the admin password for the backdoor user name, lock-out, password match, then reasons
 * to change the password. Because the admin path comes before the lock-out check, it succeeds even
 * for a locked account. A wrong password raises and saves LoginAttempts when lock-out counting is
 * on, and a correct one resets it. When a change is required, frmChangePassword must return OK and
 * the user is reloaded before LogIn.
 */
using System;
using System.Windows.Forms;
using Obledor.Globalizer;
using Dalritro.MO.BO;
using Dalritro.MO.BL;

namespace Dalritro.MO.UI
{
    /// <summary>
    /// Checks the user name and password, counts failed attempts (lock-out when
    /// Config.LockOutAttempts is set) and forces a password change when required, expired or
    /// disallowed. On OK, Config.CurrentUser holds the logged-in user.
    /// </summary>
    public partial class frmLogin : Form
    {
        #region Construction

        public frmLogin()
        {
            InitializeComponent();
        }

        #endregion Construction

        #region Event Handlers

        private void frmLogin_Load(object sender, EventArgs e)
        {
            Common.SetForm(this);
            lblTitle.Translate("LOG_IN");
            lblInfo.Translate("LOG_IN_INFO");
            lblUserName.Translate("USER_NAME");
            lblPassword.Translate("PASSWORD");
            cmdOK.Translate("LOG_IN");
            cmdCancel.Translate("CANCEL");
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            string caption = "Log In".Translate("LOG_IN");
            string userName = txtUserName.Text.Trim();
            string password = txtPassword.Text;
            // Only the user name is trimmed; the password is compared exactly as typed.
            if (userName == "")
            {
                Messaging.ShowExclamation("Please enter your user name.".Translate("ENTER_USER_NAME"), caption);
                txtUserName.Focus();
                return;
            }

            SystemUser user = SecurityManager.GetUser(userName);
            // An unknown name gets the same message as a wrong password, and no attempt is counted
            // because there is no record to save.
            if (user == null)
            {
                RefusePassword("The user name or password is incorrect.".Translate("LOGIN_INCORRECT"), caption);
                return;
            }
            // Retirement is checked before any password, so a retired account is stopped whatever
            // was typed, and the fields are left as they are.
            if (user.Retired)
            {
                Messaging.ShowCriticalStop("This user account has been retired.".Translate("USER_RETIRED"), caption);
                return;
            }

            // The Dalritro admin password (settings.adminpassword) logs in the admin user as a
            // Dalritro user, which shows the Dalritro admin menu.
            if (userName.ToLower() == Config.BackdoorUsername && frmChangePassword.VerifyPassword(password, Config.DalritroAdminPassword))
            {
                // This path logs in without touching LoginAttempts or LockedOut and without the
                // password-change checks.
                user.IsDalritroUser = true;
                LogIn(user);
                return;
            }

            // Lock-out is checked before the password, so a locked user is stopped even with the
            // right password and no further attempts are counted.
            if (user.LockedOut)
            {
                Messaging.ShowCriticalStop("Your account is locked. Please contact the System Administrator.".Translate("USER_LOCKED_OUT"), caption);
                return;
            }

            if (!frmChangePassword.VerifyPassword(password, user.Password))
            {
                string message = "The user name or password is incorrect.".Translate("LOGIN_INCORRECT");
                // With LockOutAttempts 3 and LoginAttempts 2, this failure makes 3, which locks
                // the account and switches the message. With LockOutAttempts 0, nothing is counted
                // or saved.
                if (Config.LockOutAttempts > 0)
                {
                    user.LoginAttempts++;
                    if (user.LoginAttempts >= Config.LockOutAttempts)
                    {
                        user.LockedOut = true;
                        user.LoginAttemptsExceeded = true;
                        message = "Too many failed log-in attempts. Your account is now locked. Please contact the System Administrator.".Translate("LOGIN_ATTEMPTS_EXCEEDED");
                    }
                    SecurityManager.SaveUser(user);
                }
                RefusePassword(message, caption);
                return;
            }

            user.Authenticated = true;
            // Expiry applies only under advanced security with a positive PWExpiryDays. For
            // example, with 90 days and a last change 100 days ago, the change date plus 90 falls
            // 10 days before now, so the password is expired.
            user.PasswordExpired = Config.UseAdvancedSecurity && Config.PWExpiryDays > 0 && user.LastPWChangeDate.AddDays(Config.PWExpiryDays) < DateTime.Now;
            // The reset is saved only when attempts were recorded, so a clean login writes
            // nothing.
            if (user.LoginAttempts > 0)
            {
                user.LoginAttempts = 0;
                SecurityManager.SaveUser(user);
            }

            string reason = null;
            // Only the first matching reason is used: a forced change outranks expiry, which
            // outranks a disallowed password.
            if (user.ForcePasswordChange) reason = "You are required to change your password.".Translate("PASSWORD_CHANGE_REQUIRED");
            else if (user.PasswordExpired) reason = "Your password has expired.".Translate("PASSWORD_EXPIRED");
            else if (frmChangePassword.IsDisallowedPassword(password)) reason = "Your password is no longer allowed.".Translate("PASSWORD_DISALLOWED");
            if (reason != null)
            {
                Messaging.ShowInformation(reason + "\r\n\r\n" + "Please enter a new password.".Translate("ENTER_NEW_PASSWORD_PROMPT"), caption);
                using (frmChangePassword frm = new frmChangePassword())
                {
                    frm.UserName = user.UserName;
                    // The current password was verified above, so the change form is set not to
                    // ask for it again.
                    frm.RequireCurrentPassword = false;
                    frm.ShowDialog();
                    // Without a new password the user stays at the login.
                    if (frm.DialogResult != DialogResult.OK)
                    {
                        txtPassword.Clear();
                        txtPassword.Focus();
                        return;
                    }
                }
                // Reloading picks up the changed password and flags. If the reload returns null,
                // the form stays open with no user set. The fresh object is marked authenticated
                // again before LogIn.
                user = SecurityManager.GetUser(user.UserName);
                if (user == null) return;
                user.Authenticated = true;
            }

            LogIn(user);
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion Event Handlers

        #region Private Functions

        /// <summary>
        /// Clears only the password, so the user name stays for another try.
        /// </summary>
        private void RefusePassword(string message, string caption)
        {
            Messaging.ShowExclamation(message, caption);
            txtPassword.Clear();
            txtPassword.Focus();
        }

        /// <summary>
        /// The only place the form closes with OK, after Config.CurrentUser is set.
        /// </summary>
        private void LogIn(SystemUser user)
        {
            Config.CurrentUser = user;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion Private Functions
    }
}
