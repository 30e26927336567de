/*
 * Runs a modal dialog that adds a new alert or edits a stored one, chosen by Mode before the
 * dialog is shown. Loading initialises the combos, and in edit mode LoadAlert copies the stored
 * alert into the controls. While the user edits, the event handlers fill the dependent combos in
 * order (project, then entity type, then entity), and each edit recomputes whether Save may be
 * clicked. The Loading flag is shared by these handlers and suppresses edit tracking while
 * controls are filled programmatically. On Save the control values are written back onto an Alert
 * and passed to AlertManager.Save; the dialog closes with OK only if that succeeds.
 */
using Dalritro.MO.BL;
using Dalritro.MO.BO;
using System;
using System.Windows.Forms;

namespace Dalritro.MO.UI
{
    public partial class frmAlert : Form
    {
        bool _dataChanged;

        private bool Loading { get; set; }
        public AlertEditMode Mode { get; set; }
        public Alert CurrentAlert { get; set; }
        private Project SelectedProject { get; set; }
        /// <summary>
        /// Setting this is ignored while Loading is true; otherwise it shows or hides the
        /// unsaved-changes notice and rechecks whether Save is allowed.
        /// </summary>
        private bool DataChanged
        {
            get { return _dataChanged; }
            set
            {
                if (!Loading)
                {
                    _dataChanged = value;
                    lblDataChanged.Visible = _dataChanged;
                    EnableSave();
                }
            }
        }

        #region Form level

        public frmAlert()
        {
            InitializeComponent();
        }

        private void frmAlert_Load(object sender, EventArgs e)
        {
            // Filling combos and setting values below raise change events; Loading keeps them from
            // counting as user edits.
            Loading = true;
            Common.SetForm(this);

            if (Mode == AlertEditMode.Edit)
                lblTitle.Text = "Edit Alert";

            FillProjectCombo();
            FillIntervalCombo();

            // Blanks the displayed number while keeping Value (minimum 1); AlertDate_Changed
            // restores the text when the "after" option is chosen.
            nudIntervals.Text = null;
            dtpDate.Value = DateTime.Today;
            // The minimum date of today applies only to new alerts, so an edited alert keeps its
            // stored date even if it has already passed.
            if (Mode == AlertEditMode.Edit)
                LoadAlert();
            else
                dtpDate.MinDate = DateTime.Today;

            Loading = false;
        }

        private void LoadAlert()
        {
            // Re-reads the alert by ID so the form shows the stored values; if nothing is found,
            // the controls keep their defaults.
            var storedAlert = AlertManager.GetSingle(CurrentAlert.ID);

            if (storedAlert == null)
                return;

            CurrentAlert = storedAlert;
            SelectedProject = CurrentAlert.Project;

            txtName.Text = CurrentAlert.Name;
            cboProject.SelectedValue = CurrentAlert.Project.ID;

            SetProjectUserFieldNames();

            switch (CurrentAlert.Type)
            {
                case AlertType.Project:
                    radProject.Checked = true;
                    break;

                case AlertType.EntityType:                  
                    radEntityType.Checked = true;
                    cboEntityType.SelectedValue = CurrentAlert.EntityTypeID;
                    break;

                // The entity list is built from the chosen project and entity type, so the type is
                // set before the entity.
                case AlertType.Entity:  
                    radEntity.Checked = true;
                    cboEntityType.SelectedValue = CurrentAlert.EntityTypeID;
                    cboEntity.SelectedValue = CurrentAlert.EntityID;
                    break;
            }

            if (CurrentAlert.Date.HasValue)
            {
                radDate.Checked = true;
                dtpDate.Value = CurrentAlert.Date.Value;
            }
            else
            {
                // Because the interval spinner cannot go below 1, a stored interval count of 0 can
                // only come from the "On" option; any other count restores "after N intervals".
                if (CurrentAlert.Intervals == 0)
                {
                    radRangeOn.Checked = true;
                }
                else
                {
                    radRangeAfter.Checked = true;
                    nudIntervals.Value = CurrentAlert.Intervals;
                    // Interval combo values are the interval type names as strings, the same form
                    // Save matches on.
                    cboInterval.SelectedValue = CurrentAlert.IntervalType.ToString();
                }

                radIntroDate.Checked = CurrentAlert.DateFieldID == AlertDateField.AddedDateTime;
                radFrozenDate.Checked = CurrentAlert.DateFieldID == AlertDateField.FrozenDate;
            }

            // Marks the freshly loaded values as unchanged; the setter only acts while Loading is
            // false.
            DataChanged = false;
        }

        #endregion

        #region Project

        private void FillProjectCombo()
        {
            // Lists projects for the current user and starts with no selection, so a scope and
            // project must be picked before Save is enabled.
            cboProject.DataSource = ProjectManager.GetList(Config.CurrentUser.ID, null);
            cboProject.DisplayMember = "Name";
            cboProject.ValueMember = "ID";
            cboProject.SelectedIndex = -1;
        }

        private void EnableProjectCombo(bool state)
        {
            cboProject.Enabled = state;
            lblApplyToProject.Enabled = state;
            lblMandProject.Visible = state;
        }
        #endregion

        #region Entity Type

        private void FillEntityTypeCombo()
        {
            // Rebinding raises SelectedIndexChanged; Loading stops
            // cboEntityType_SelectedIndexChanged from refilling entities or flagging an edit
            // meanwhile.
            Loading = true;
            cboEntityType.DataSource = AlertManager.GetEntityTypes();
            cboEntityType.DisplayMember = "Name";
            cboEntityType.ValueMember = "ID";
            cboEntityType.SelectedIndex = -1;
            Loading = false;
        }

        private void EnableEntityTypeCombo(bool state)
        {
            cboEntityType.Enabled = state;
            lblApplyToEntityType.Enabled = state;
            lblMandEntityType.Visible = state;
        }

        /// <summary>
        /// DataSource is removed before Items.Clear, since items cannot be cleared directly on a
        /// data-bound combo.
        /// </summary>
        private void ClearEntityTypeCombo()
        {
            cboEntityType.DataSource = null;
            cboEntityType.Items.Clear();
            cboEntityType.SelectedIndex = -1;
        }

        #endregion

        #region Entity

        private void FillEntityCombo()
        {
            // Both project and entity type IDs are needed to query entities; if either is
            // unselected the entity list is emptied instead.
            if (cboProject.SelectedIndex != -1 && cboEntityType.SelectedIndex != -1)
            {
                var projId = (int)cboProject.SelectedValue;
                var entityTypeId = (int)cboEntityType.SelectedValue;
                Loading = true;
                cboEntity.DataSource = AlertManager.GetEntities(projId, entityTypeId);
                cboEntity.DisplayMember = "Name";
                cboEntity.ValueMember = "ID";
                cboEntity.SelectedIndex = -1;
                Loading = false;
                cboEntity.SelectedIndex = -1;
            }
            else { ClearEntityCombo(); }
        }

        private void ClearEntityCombo()
        {
            cboEntity.DataSource = null;
            cboEntity.Items.Clear();
            cboEntity.SelectedIndex = -1;
        }

        private void EnableEntityCombo(bool state)
        {
            cboEntity.Enabled = state;
            lblApplyToEntity.Enabled = state;
            // The required marker shows only in entity scope, even when the combo is enabled.
            lblMandEntity.Visible = state && radEntity.Checked;
        }

        #endregion

        #region Interval

        private void FillIntervalCombo()
        {
            cboInterval.DataSource = StaticDataManager.GetAlertIntervals();
            cboInterval.DisplayMember = "Text";
            cboInterval.ValueMember = "ID";
            // Starts on the first interval type so the "after" option always has a unit selected.
            cboInterval.SelectedIndex = 0;
        }

        #endregion

        #region Save

        /// <summary>
        /// Save requires a non-blank name and a chosen scope, plus every combo that scope uses. For
        /// example, entity scope with project and type chosen but no entity leaves Save disabled.
        /// </summary>
        private void EnableSave()
        {
            bool saveEnabled = true;

            if (String.IsNullOrWhiteSpace(txtName.Text.Trim()))
                saveEnabled = false;

            if (!radProject.Checked && !radEntityType.Checked && !radEntity.Checked)
                saveEnabled = false;

            if (radProject.Checked)
            {
                if (cboProject.SelectedIndex == -1)
                    saveEnabled = false;
            }

            if (radEntityType.Checked)
            {
                if (cboProject.SelectedIndex == -1 || cboEntityType.SelectedIndex == -1)
                    saveEnabled = false;
            }

            if (radEntity.Checked)
            {
                if (cboProject.SelectedIndex == -1 || cboEntityType.SelectedIndex == -1 || cboEntity.SelectedIndex == -1)
                    saveEnabled = false;
            }

            cmdOK.Enabled = saveEnabled;
        }

        /// <summary>
        /// Builds the alert from the controls and returns true only when AlertManager.Save returns
        /// a positive value. In edit mode it starts from a fresh stored copy and returns false if
        /// the alert is no longer found.
        /// </summary>
        private bool Save()
        {
            if (Mode == AlertEditMode.Add)
                CurrentAlert = new Alert();
            else
            {
                var storedAlert = AlertManager.GetSingle(CurrentAlert.ID);
                if (storedAlert == null)
                    return false;
                CurrentAlert = storedAlert;
            }

            CurrentAlert.Name = txtName.Text;
            // Every scope needs a project, so the project ID is stored unconditionally.
            CurrentAlert.ProjectID = (int)cboProject.SelectedValue;

            if (radProject.Checked)
            {
                CurrentAlert.Type = AlertType.Project;
                // Narrower scope IDs are zeroed so a scope change in edit mode leaves no stale
                // entity type or entity.
                CurrentAlert.EntityTypeID = 0;
                CurrentAlert.EntityID = 0;
            }
            else if (radEntityType.Checked)
            {
                CurrentAlert.Type = AlertType.EntityType;
                CurrentAlert.EntityTypeID = (int)cboEntityType.SelectedValue;
                CurrentAlert.EntityType = new AlertEntityType();
                CurrentAlert.EntityType.ID = CurrentAlert.EntityTypeID;
                CurrentAlert.EntityID = 0;
            }
            else if (radEntity.Checked)
            {
                CurrentAlert.Type = AlertType.Entity;
                CurrentAlert.EntityTypeID = (int)cboEntityType.SelectedValue;
                CurrentAlert.EntityType = new AlertEntityType();
                CurrentAlert.EntityType.ID = CurrentAlert.EntityTypeID;
                CurrentAlert.Entity = new AlertEntity();
                CurrentAlert.EntityID = (int)cboEntity.SelectedValue;
                CurrentAlert.Entity.ID = CurrentAlert.EntityID;
            }

            // A fixed date clears the interval type and date field; otherwise the date is nulled
            // and the alert is relative to a sample date. For example, "after 3 Month" with Frozen
            // date stores Date null, Intervals 3, IntervalType Month, DateFieldID FrozenDate.
            if (radDate.Checked)
            {
                CurrentAlert.Date = dtpDate.Value;
                CurrentAlert.IntervalType = AlertIntervalType.None;
                CurrentAlert.DateFieldID = AlertDateField.None;
            }
            else
            {
                CurrentAlert.Date = null;

                if (radRangeOn.Checked)
                {
                    // "On" is stored as zero days, which LoadAlert reads back as the "On" option.
                    CurrentAlert.IntervalType = AlertIntervalType.Day;
                    CurrentAlert.Intervals = 0;
                }
                else
                {
                    // The combo's value is matched by name; a value other than Day, Month or Year
                    // leaves IntervalType unchanged.
                    switch (cboInterval.SelectedValue.ToString())
                    {
                        case "Day": CurrentAlert.IntervalType = AlertIntervalType.Day; break;
                        case "Month": CurrentAlert.IntervalType = AlertIntervalType.Month; break;
                        case "Year": CurrentAlert.IntervalType = AlertIntervalType.Year; break;
                    }
                    CurrentAlert.Intervals = (int)nudIntervals.Value;

                }

                if (radIntroDate.Checked)
                    CurrentAlert.DateFieldID = AlertDateField.AddedDateTime;
                if (radFrozenDate.Checked)
                    CurrentAlert.DateFieldID = AlertDateField.FrozenDate;
            }

            return AlertManager.Save(CurrentAlert) > 0;
        }

        #endregion

        #region Control event

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // When Save fails the dialog stays open with the user's input intact.
            if (Save())
            {
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void DataEdited(object sender, EventArgs e)
        {
            if (!Loading)
                DataChanged = true;
        }

        private void ApplyTo_CheckedChanged(object sender, EventArgs e)
        {
            // Radio buttons in a group raise CheckedChanged on the one losing and the one gaining
            // the check; only the newly checked one is handled, so the work runs once.
            var rb = (RadioButton)sender;

            if (!rb.Checked)
                return;

            // All three scopes need a project, so its combo is enabled whichever option is chosen.
            EnableProjectCombo(true);

            switch (rb.Name)
            {
                case "radProject":
                    ClearEntityTypeCombo();
                    EnableEntityTypeCombo(false);
                    ClearEntityCombo();
                    EnableEntityCombo(false);
                    break;
                case "radEntityType":
                    FillEntityTypeCombo();
                    EnableEntityTypeCombo(true);
                    ClearEntityCombo();
                    EnableEntityCombo(false);
                    break;
                case "radEntity":
                    FillEntityTypeCombo();
                    EnableEntityTypeCombo(true);
                    // The entity list is cleared even in entity scope because it depends on the
                    // entity type, which has just been reset by the refill above.
                    ClearEntityCombo();
                    EnableEntityCombo(true);
                    break;
            }

            DataEdited(sender, e);
        }

        private void cboProject_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Loading == false)
            {
                // A new project resets the entity type list and its selection, which in turn drops
                // any entity choice.
                FillEntityTypeCombo();

                if (cboProject.SelectedIndex != -1)
                {
                    var projId = (int)cboProject.SelectedValue;
                    SelectedProject = ProjectManager.GetSingle(projId);
                    SetProjectUserFieldNames();
                }

                DataEdited(sender, e);
            }
        }

        private void SetProjectUserFieldNames()
        {
        }

        private void cboEntityType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Loading == false)
            {
                FillEntityCombo();
                DataEdited(sender, e);
            }
        }

        /// <summary>
        /// No Loading check is needed here since DataEdited performs it.
        /// </summary>
        private void cboEntity_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataEdited(sender, e);
        }

        private void AlertDate_Changed(object sender, EventArgs e)
        {
            // Only "after N intervals" uses the count and unit, both range options use the sample
            // date field, and only the fixed-date option uses the picker.
            nudIntervals.Enabled = radRangeAfter.Checked;
            cboInterval.Enabled = radRangeAfter.Checked;
            gbDateField.Enabled = radRangeAfter.Checked || radRangeOn.Checked;
            dtpDate.Enabled = radDate.Checked;
            if (radRangeAfter.Checked)
            {
                // Restores the text blanked elsewhere and moves focus so the count can be typed at
                // once.
                nudIntervals.Text = nudIntervals.Value.ToString();
                nudIntervals.Focus();
            }
            else
            {
                nudIntervals.Text = null;
            }
            DataEdited(sender, e);
        }

        #endregion
    }
}
