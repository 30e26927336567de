/*
 * Collects a batch of samples by scanned label text and lists them in a grid, under a scanning
 * mode picked from a combo box. Pressing Enter in the scan box sends the trimmed text to
 * ProcessScan, which rejects repeats, unknown, locked or disposed samples and otherwise adds a
 * grid row and a Sample to the Samples list. The grid rows and Samples are kept in step, and both
 * are emptied by Clear, which also runs whenever the mode changes. Save checks mode-specific
 * conditions, such as a target location for moves, and closing with Cancel sets Samples to null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Dalritro.MO.BO;
using Dalritro.MO.BL;

namespace Dalritro.MO.UI
{
    /// <summary>
    /// This form provides a UI for the USER to book in/out or move multiple samples by scanning their ID labels.
    /// </summary>
    public partial class frmScanning : Form
    {
        public frmScanning()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True only while frmScanning_Load runs, so that binding cboMode there does not fire a
        /// second SetMode through cboMode_SelectedIndexChanged.
        /// </summary>
        public bool Loading { get; set; }

        /// <summary>
        /// Set this before the form loads: the load handler selects the combo entry whose ID equals
        /// (int)Mode, and SetMode, Clear and Save all branch on it.
        /// </summary>
        public ScanningMode Mode { get; set; }

        /// <summary>
        /// Used only in Move mode; chosen through cmdLocation_Click and reset to null by Clear.
        /// </summary>
        public Location SelectedLocation { get; set; }

        /// <summary>
        /// Stays null until the first accepted scan and goes back to null after Clear or a Cancel
        /// close, so callers must allow null.
        /// </summary>
        public SampleList Samples { get; set; }

        private Reason BookOutReason { get; set; }

        #region FORM

        private void frmScanning_Load(object sender, System.EventArgs e)
        {
            this.Loading = true;
            Common.SetForm(this);

            grdSamples.ApplyAppStyle();
            grdSamples.Cols[1].Caption = "Sample ID";
            grdSamples.Cols[2].Caption = "Sample number";
            grdSamples.Cols[3].Caption = "Sample type";
            grdSamples.Cols[4].Caption = "Location";
            grdSamples.Cols[5].Caption = "Sub-location";
            grdSamples.Cols[6].Caption = "Batch number";
            grdSamples.Cols[7].Caption = "External reference";
            grdSamples.Cols[8].Caption = "Booked in/out";
            grdSamples.Cols[9].Caption = "Retired";
            grdSamples.Cols[1].Visible = false;
            grdSamples.Cols[6].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            grdSamples.Cols[7].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            grdSamples.Cols[9].DataType = System.Type.GetType("System.Boolean"); //Else they are formatted as text
            grdSamples.AutoSizeCols();

            cboMode.DataSource = StaticDataManager.GetScanningModes();
            cboMode.DisplayMember = "Name";
            cboMode.ValueMember = "ID";
            // The enum's integer values must match the IDs returned by GetScanningModes, or no
            // entry is selected.
            cboMode.SelectedValue = (int)this.Mode;

            SetMode();

            this.Loading = false;
        }

        private void frmScanning_Closing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // A cancelled dialog hands back no samples, so the caller cannot act on a half-built
            // list.
            if (this.DialogResult == DialogResult.Cancel)
                this.Samples = null;
        }

        #endregion

        #region METHODS

        private void SetMode()
        {
            // Clearing first means changing the mode throws away every scanned sample, the chosen
            // location and the grid rows.
            this.Clear();

            switch (this.Mode)
            {
                case ScanningMode.BookIn:
                    lblTitle.Text = "Scanning - Book Samples In";
                    break;
                case ScanningMode.BookOut:
                    lblTitle.Text = "Scanning - Book Samples Out";
                    break;
                case ScanningMode.Move:
                    lblTitle.Text = "Scanning - Move Samples";
                    lblLocation.Visible = true;
                    txtLocation.Visible = true;
                    cmdLocation.Visible = true;
                    break;
                case ScanningMode.Retire:
                    lblTitle.Text = "Scanning - Retire Samples";
                    break;
            }
        }

        private void ProcessScan(string scan)
        {
            try
            {
                lblScanError.Visible = false;

                //Check that the scan has not already been added
                for (int i=grdSamples.Rows.Fixed; i < grdSamples.Rows.Count; i++)
                {
                    // The loop starts after the header row; matching ignores case, so a scan of
                    // "ab12" is reported as a repeat of a stored "AB12".
                    string id = grdSamples[i, 2].ToString();
                    if (id.ToUpper() == scan.ToUpper())
                    {
                        Common.SetLabel(lblScanError, "Already scanned", LabelForeColor.Red, "ALREADY_SCANNED");
                        return;
                    }

                    object o = grdSamples[i, 7];    //Check against external reference
                    if (o != null && o.ToString().ToUpper() == scan.ToUpper())
                    {
                        Common.SetLabel(lblScanError, "Already scanned", LabelForeColor.Red, "ALREADY_SCANNED");
                        return;
                    }
                }

                // The scanned text may match either a sample number or an external reference, as
                // the check further down shows.
                Sample s = SampleManager.GetSingle(scan);
                if (s == null)
                {
                    Common.SetLabel(lblScanError, "Sample not found", LabelForeColor.Red, "SAMPLE_NOT_FOUND");
                    return;
                }

                //Check for sample lock state
                switch (s.LockStatus)
                {
                    // Only these two lock states are rejected; any other state falls through and
                    // the sample is accepted.
                    case SampleLockStatus.LockedEdit:
                        Common.SetLabel(lblScanError, "Sample is locked by another user", LabelForeColor.Red, "SAMPLE_LOCKED_OTHER_USER");
                        return;
                    case SampleLockStatus.LockedAudit:
                        Common.SetLabel(lblScanError, "Sample is locked for auditing", LabelForeColor.Red, "SAMPLE_LOCKED_AUDIT");
                        return;
                }

                if (s.Status == SampleStatus.Disposed)
                {
                    Common.SetLabel(lblScanError, "Sample is disposed", LabelForeColor.Red, "SAMPLE_IS_DISPOSED");
                    return;
                }

                // Only the ID, number, location, sub-location and, when relevant, the external
                // reference columns are filled; the other columns stay blank.
                grdSamples.Rows.Add();
                int r = grdSamples.Rows.Count - 1;
                grdSamples[r, 1] = s.ID;
                grdSamples[r, 2] = s.Number;
                grdSamples[r, 4] = s.Location.FullPathNoRoot;
                grdSamples[r, 5] = s.SubLocationXY;
                // If the scan "EXT-9" finds sample number 1042, the two differ, so the scan is
                // stored in column 7 and a later scan of "EXT-9" is caught as a repeat.
                if (Convert.ToString(s.Number).ToUpper() != scan.ToUpper())
                    grdSamples[r, 7] = scan;    //Scan matched by external reference
                grdSamples.AutoSizeCols();
                if (this.Samples == null) 
                    this.Samples = new SampleList();
                this.Samples.Add(s);

                // Mode is locked once a sample is listed, because changing it would call Clear and
                // discard the scans.
                lblMode.Enabled = false;
                cboMode.Enabled = false;
                cmdClear.Enabled = true;
                cmdOK.Enabled = true;   // Allow saving as soon as an item is scanned in
            }
            finally
            {
                // The finally block also runs on every early return, so the box is emptied and
                // refocused after each scan, whether it was accepted or not.
                txtScan.Text = null;
                txtScan.Focus();
            }
        }

        private void Clear()
        {
            lblScanError.Visible = false;
            lblLocation.Visible = (this.Mode == ScanningMode.Move);
            txtLocation.Visible = (this.Mode == ScanningMode.Move);
            cmdLocation.Visible = (this.Mode == ScanningMode.Move);

            this.SelectedLocation = null;
            this.Samples = null;
            txtScan.Text = null;
            txtLocation.Text = null;

            // A count of 1 keeps only the header row.
            grdSamples.Rows.Count = 1;
            lblMode.Enabled = true;
            cboMode.Enabled = true;
            cmdRemove.Enabled = false;
            cmdClear.Enabled = false;
            cmdOK.Enabled = false;

            txtScan.Focus();
        }

        /// <summary>
        /// In Move mode a target location is required, and a freezer with sub-locations must have
        /// room for every listed sample; either check can return early, leaving the list as it is.
        /// </summary>
        private void Save()
        {
            bool bRes = false;
            this.Cursor = Cursors.WaitCursor;
            try
            {
            switch (this.Mode)
            {
                case ScanningMode.Move:
                    if (this.SelectedLocation == null)
                    {
                        Messaging.ShowExclamation("Please select the location to move the samples to.", "Move Samples", "SELECT_MOVE_LOCATION", "MOVE_SAMPLES");
                        return;
                    }

                    if (this.SelectedLocation.TypeID == LocationTypeID.Freezer && this.SelectedLocation.HasSubLocations)
                    {
                        if (!Common.SufficientSubLocations(this.Samples, this.SelectedLocation))
                            return;
                    }
                    break;
            }

            if (bRes)
                Clear();
            else
                Messaging.ShowExclamation("There was a problem. The action was not completed.", "Scanning Error", "SCANNING_FAILED", "SCANNING_ERROR");
            }
            finally
            {
                // Restores the cursor even when a check returns early.
                this.Cursor = Cursors.Default;
            }
        }

        #endregion

        #region COMMAND BUTTONS

        private void cmdLocation_Click(object sender, System.EventArgs e)
        {
            // The picker only offers locations able to hold samples; if it returns null, the
            // previous choice is kept.
            Location loc = Common.GetLocation(LocationSelectorMode.ByCapableOfSamples, null, null, null, false);
            if (loc != null)
            {
                this.SelectedLocation = loc;
                txtLocation.Text = this.SelectedLocation.FullPath;
            }
        }

        private void cmdRemove_Click(object sender, System.EventArgs e)
        {
            // Only the header row is left, so there is nothing to remove.
            if (grdSamples.Rows.Count <= 1)
                return;

            // The hidden column 1 holds the sample ID, which is how the matching Sample is found
            // in the list so that the grid and list stay in step.
            int sampID = Convert.ToInt32(grdSamples[grdSamples.Row, 1]);
            Sample s = this.Samples?.Find(s1 => s1.ID == sampID);
            grdSamples.RemoveItem(grdSamples.Row);
            if (s != null)
                this.Samples.Remove(s);

            // For example, removing the last sample takes the count from 2 to 1, which unlocks the
            // mode and disables Clear, Remove and Save.
            bool bSamples = (grdSamples.Rows.Count > 1);

            lblMode.Enabled = !bSamples;
            cboMode.Enabled = !bSamples;
            cmdClear.Enabled = bSamples;
            cmdRemove.Enabled = bSamples;
            cmdOK.Enabled = bSamples;
        }

        private void cmdClear_Click(object sender, System.EventArgs e)
        {
            Clear();
        }

        private void cmdOK_Click(object sender, System.EventArgs e)
        {
            Save();
        }

        #endregion

        #region CONTROLS

        private void txtScan_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Only Enter submits a scan; any other key just types into the box. Whitespace-only
            // text passes the empty check and is trimmed to an empty string.
            if (e.KeyChar == (char)13)
            {
                if (!string.IsNullOrEmpty(txtScan.Text))
                    ProcessScan(txtScan.Text.Trim());
            }
        }

        private void grdSamples_SelChanged(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            bool bSamples = (grdSamples.Rows.Count > 0);

            lblMode.Enabled = !bSamples;
            cboMode.Enabled = !bSamples;
            cmdRemove.Enabled = bSamples;
            cmdClear.Enabled = bSamples;
        }

        private void cboMode_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // Ignores the change raised while the combo is bound during load.
            if (!this.Loading)
            {
                // SelectedValue holds the entry's ID, which is cast back to the enum.
                this.Mode = (ScanningMode)cboMode.SelectedValue;
                SetMode();
            }
        }

        #endregion
    }
}
