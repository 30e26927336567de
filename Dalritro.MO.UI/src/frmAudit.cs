/*
 * Opens a new audit once a description and a location are given. The location comes from the
 * shared selector, and OK stays disabled until both the description and the location are set. OK
 * rejects a description already in use, builds an open audit from the inputs and saves it through
 * AuditManager, closing with OK only on success.
 */
using System;
using System.Windows.Forms;
using Dalritro.MO.BL;
using Dalritro.MO.BO;

namespace Dalritro.MO.UI
{
    /// <summary>
    /// Opens a new stock audit of a location, saved through AuditManager.
    /// </summary>
    public partial class frmAudit : Form
    {
        #region Properties

        /// <summary>
        /// Null until a location is picked, and passed back to the selector as its starting point.
        /// </summary>
        private Location RootLocation { get; set; }

        #endregion

        #region Constructor

        public frmAudit()
        {
            InitializeComponent();
        }

        #endregion

        #region Form level

        private void frmAudit_Load(object sender, EventArgs e)
        {
            Common.SetForm(this);
        }

        #endregion

        #region Controls

        private void cmdLocation_Click(object sender, EventArgs e)
        {
            Location loc = Common.GetLocation(LocationSelectorMode.AuditLocation, RootLocation);
            // A null result from the selector keeps the earlier choice.
            if (loc == null) return;
            RootLocation = loc;
            lblLocation.Text = loc.FullPath;
            EnableOK(sender, e);
        }

        /// <summary>
        /// Shared by the description's TextChanged event and the location pick, and a
        /// whitespace-only description does not count.
        /// </summary>
        private void EnableOK(object sender, EventArgs e)
        {
            cmdOK.Enabled = RootLocation != null && txtDescription.Text.Trim().Length > 0;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            string description = txtDescription.Text.Trim();
            // The duplicate check uses the same trimmed text that is saved.
            if (AuditManager.NameExists(description))
            {
                Messaging.ShowExclamation("An audit with this description already exists.", "New Audit", "AUDIT_NAME_EXISTS", "NEW_AUDIT");
                return;
            }

            Audit audit = new Audit();
            audit.Description = description;
            audit.OpenedDateTime = DateTime.Now;
            audit.Status = AuditStatus.Open;
            audit.RootLocation = RootLocation;
            audit.IncludeSubLocations = chkIncludeSubLocations.Checked;
            audit.LockSamples = chkLockSamples.Checked;
            // The root location is also the first entry of the audit's location list.
            audit.Locations.Add(RootLocation);

            // A result of zero or less is a failed save, and the dialog stays open.
            if (AuditManager.Save(audit) <= 0)
            {
                Messaging.ShowExclamation("The audit could not be saved.", "New Audit", "AUDIT_NOT_SAVED", "NEW_AUDIT");
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion
    }
}
