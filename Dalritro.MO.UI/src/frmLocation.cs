/*
 * Edits one location as a dialog. Load fills the labels and inputs from EditLocation, adding the
 * column × row grid to the type when it has sub-locations, and shows ParentLocation's path. OK
 * trims the name and external reference and checks both for uniqueness through LocationManager.
 * Only after both checks pass does it write the storage flag and child limit onto EditLocation and
 * expose the trimmed texts through NewName and NewExternalRef. The caller must set EditLocation
 * before showing the form, because Load reads it without a null check. Cancel changes nothing on
 * EditLocation.
 */
using System;
using System.Windows.Forms;
using Dalritro.MO.BL;
using Dalritro.MO.BO;

namespace Dalritro.MO.UI
{
    public partial class frmLocation : Form
    {
        #region Properties

        /// <summary>
        /// The location to edit. On OK its storage flag and child limit hold the new values; the
        /// caller applies the name and reference from NewName and NewExternalRef.
        /// </summary>
        public Location EditLocation { get; set; }

        /// <summary>
        /// Used only to show its FullPath; null leaves the parent label empty.
        /// </summary>
        public Location ParentLocation { get; set; }

        /// <summary>
        /// Set only after both OK checks pass, so it stays null when the dialog is cancelled.
        /// </summary>
        public string NewName { get; private set; }

        public string NewExternalRef { get; private set; }

        #endregion

        #region Constructor

        public frmLocation()
        {
            InitializeComponent();
        }

        #endregion

        #region Form level

        private void frmLocation_Load(object sender, EventArgs e)
        {
            Common.SetForm(this);

            lblParent.Text = (ParentLocation != null) ? ParentLocation.FullPath : null;
            lblType.Text = EditLocation.Type.DisplayName;
            if (EditLocation.HasSubLocations)
                lblType.Text += string.Format(" ({0} x {1})", EditLocation.SubLocationColumnCount, EditLocation.SubLocationRowCount);

            txtName.Text = EditLocation.Name;
            txtExternalRef.Text = EditLocation.ExternalRef;
            chkAllowSampleStorage.Checked = EditLocation.AllowSampleStorage;
            // The spinner is loaded only when a limit exists, so with no limit it keeps its
            // designer value while the box is unchecked.
            chkMaxChildLocations.Checked = EditLocation.MaxChildLocations.HasValue;
            if (EditLocation.MaxChildLocations.HasValue)
                nudMaxChildLocations.Value = EditLocation.MaxChildLocations.Value;
        }

        #endregion

        #region Controls

        private void chkMaxChildLocations_CheckedChanged(object sender, EventArgs e)
        {
            nudMaxChildLocations.Enabled = chkMaxChildLocations.Checked;
        }

        private void EnableOK(object sender, EventArgs e)
        {
            // Whitespace-only names count as empty, matching the trim that cmdOK_Click applies
            // before saving.
            cmdOK.Enabled = txtName.Text.Trim().Length > 0;
        }

        #endregion

        #region OK / Cancel

        private void cmdOK_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            string extRef = txtExternalRef.Text.Trim();

            // The name is checked within EditLocation's parent, and the location's own ID is
            // passed too. A false result shows the message and leaves the dialog open with nothing
            // changed.
            if (!LocationManager.CheckName(name, EditLocation.ParentID, EditLocation.ID))
            {
                Messaging.ShowExclamation("A location with this name already exists in the parent location.", "Edit Location",
                                          "LOCATION_NAME_EXISTS", "EDIT_LOCATION");
                return;
            }
            // An empty reference skips the uniqueness check, so any number of locations may be
            // left without one.
            if (extRef.Length > 0 && !LocationManager.CheckExtRef(extRef, EditLocation.ID))
            {
                Messaging.ShowExclamation("This external reference is already used by another location.", "Edit Location",
                                          "LOCATION_EXTREF_EXISTS", "EDIT_LOCATION");
                return;
            }

            NewName = name;
            NewExternalRef = extRef;
            EditLocation.AllowSampleStorage = chkAllowSampleStorage.Checked;
            // The spinner's decimal value is cast to int, which drops any fraction. An unchecked
            // box stores null, the state that Load shows as an unchecked box.
            EditLocation.MaxChildLocations = chkMaxChildLocations.Checked ? (int?)nudMaxChildLocations.Value : null;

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
