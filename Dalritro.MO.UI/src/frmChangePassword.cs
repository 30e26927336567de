/*
 * Changes one password after checking it against a fixed order of rules, and shows the first
 * failure in a message box. The admin path hands all three boxes to ConfigManager. The user path
 * loads the SystemUser, checks the rules here, rotates the hash history and saves the user. Both
 * paths return null on success, the only case that closes the dialog with OK. Load must run first,
 * since it fills an empty UserName from the current user and decides whether the current-password
 * box is used.
 */
using System;
using System.Windows.Forms;
using Obledor.Globalizer;
using Obledor.Security;
using Dalritro.MO.BO;
using Dalritro.MO.BL;

namespace Dalritro.MO.UI
{
    /// <summary>
    /// Changes a user's password (UserName, or the current user), or the Dalritro admin password
    /// when DalritroAdmin is set. The rules follow ConfigManager.ChangeDalritroPassword, plus the
    /// five-password history when advanced security is on.
    /// </summary>
    public partial class frmChangePassword : Form
    {
        #region Construction

        public frmChangePassword()
        {
            InitializeComponent();
        }

        #endregion Construction

        #region Properties

        public bool DalritroAdmin { get; set; }
        public string UserName { get; set; }
        public bool RequireCurrentPassword { get; set; } = true;

        #endregion Properties

        #region Password Helpers

        /// <summary>
        /// User passwords are stored as the BCrypt hash of the password plus the fixed salt, as
        /// ConfigManager does for the Dalritro admin password.
        /// </summary>
        internal static string HashPassword(string password)
        {
            return BCrypter.GetHash(password + Config.HardCodedSalt);
        }

        /// <summary>
        /// False for an empty or unreadable hash.
        /// </summary>
        internal static bool VerifyPassword(string password, string hash)
        {
            if (string.IsNullOrEmpty(hash)) return false;
            try
            {
                // The fixed salt is appended exactly as HashPassword does it, so a hash made there
                // verifies here. Any exception from BCrypter counts as a mismatch instead of
                // breaking the rule checks, which call this for every history slot.
                return BCrypter.VerifyHash(password + Config.HardCodedSalt, hash);
            }
            catch (Exception)
            {
                return false;
            }
        }

        internal static bool IsDisallowedPassword(string password)
        {
            // DisallowedPasswords is a '|'-separated list, and only a whole entry matches the
            // lowered password. For example, "Secret" matches an entry "secret" but "secret1" does
            // not, and an entry holding capitals never matches.
            return Array.IndexOf(Config.DisallowedPasswords.Split('|'), password.ToLower()) >= 0;
        }

        #endregion Password Helpers

        #region Event Handlers

        private void frmChangePassword_Load(object sender, EventArgs e)
        {
            Common.SetForm(this);
            lblTitle.Translate("CHANGE_PASSWORD");
            lblInfo.Translate("CHANGE_PASSWORD_INFO");
            lblCurrent.Translate("CURRENT_PASSWORD");
            lblNew.Translate("NEW_PASSWORD");
            lblConfirm.Translate("CONFIRM_PASSWORD");
            cmdOK.Translate("OK");
            cmdCancel.Translate("CANCEL");

            if (this.DalritroAdmin)
            {
                lblUserName.Text = "Dalritro Administrator".Translate("DALRITRO_ADMIN");
                // The admin path always asks for the current password, whatever the caller set.
                this.RequireCurrentPassword = true;
            }
            else
            {
                if (string.IsNullOrEmpty(this.UserName) && Config.CurrentUser != null)
                    this.UserName = Config.CurrentUser.UserName;
                lblUserName.Text = this.UserName;
            }
            // When the current password is not required, its label and box are greyed out and
            // ChangeUserPassword skips that check.
            lblCurrent.Enabled = this.RequireCurrentPassword;
            txtCurrent.Enabled = this.RequireCurrentPassword;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            string caption = "Change Password".Translate("CHANGE_PASSWORD");
            string errorMessage = this.DalritroAdmin
                ? ConfigManager.ChangeDalritroPassword(txtCurrent.Text, txtNew.Text, txtConfirm.Text)
                : ChangeUserPassword();
            // A null message means success. Any string is shown, and the dialog stays open with
            // the entered text for another try.
            if (errorMessage != null)
            {
                Messaging.ShowExclamation(errorMessage, caption);
                return;
            }
            Messaging.ShowInformation("The password was changed.".Translate("PASSWORD_CHANGED"), caption);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion Event Handlers

        #region Private Functions

        /// <summary>
        /// Returns null on success, otherwise the message of the first rule that fails.
        /// </summary>
        private string ChangeUserPassword()
        {
            SystemUser user = SecurityManager.GetUser(this.UserName);
            if (user == null) return "The user could not be found.".Translate("USER_NOT_FOUND");

            string newPW = txtNew.Text;
            // Rules run in this order and the first failure wins. A new password that is both
            // disallowed and mistyped in the confirm box therefore reports the disallowed message.
            if (this.RequireCurrentPassword && !VerifyPassword(txtCurrent.Text, user.Password))
                return "Current password is incorrect.".Translate("CURRENT_PASSWORD_INCORRECT");
            if (string.IsNullOrEmpty(newPW))
                return "Please enter the new password.".Translate("ENTER_NEW_PASSWORD");
            if (VerifyPassword(newPW, user.Password))
                return "You cannot use the current password.".Translate("PASSWORD_IS_CURRENT");
            if (IsDisallowedPassword(newPW))
                return "The password you entered is not allowed.".Translate("PASSWORD_NOT_ALLOWED");
            // The history check runs only with advanced security on, but the rotation below
            // happens either way. Turning it on later therefore checks against hashes already
            // kept.
            if (Config.UseAdvancedSecurity && (VerifyPassword(newPW, user.OldPassword1) || VerifyPassword(newPW, user.OldPassword2)
                || VerifyPassword(newPW, user.OldPassword3) || VerifyPassword(newPW, user.OldPassword4) || VerifyPassword(newPW, user.OldPassword5)))
                return "You cannot use one of your last five passwords.".Translate("PASSWORD_IN_HISTORY");
            if (newPW != txtConfirm.Text)
                return "New passwords do not match.".Translate("PASSWORDS_DO_NOT_MATCH");

            // The replaced hash goes to the top of the history.
            user.OldPassword5 = user.OldPassword4;
            // Slots are copied from oldest to newest, so each hash moves before its slot is
            // overwritten; the previous OldPassword5 is dropped.
            user.OldPassword4 = user.OldPassword3;
            user.OldPassword3 = user.OldPassword2;
            user.OldPassword2 = user.OldPassword1;
            user.OldPassword1 = user.Password;
            user.Password = HashPassword(newPW);
            user.LastPWChangeDate = DateTime.Now;
            // A successful change also clears the forced-change flag and the failed login count.
            user.ForcePasswordChange = false;
            user.LoginAttempts = 0;
            // A result of 0 or less from SaveUser is taken as failure.
            if (SecurityManager.SaveUser(user) <= 0)
                return "The new password could not be saved.".Translate("PASSWORD_NOT_SAVED");
            return null;
        }

        #endregion Private Functions
    }
}
