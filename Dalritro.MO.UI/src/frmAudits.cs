/*
 * Shows audits in a top grid filtered by a status combo and, for a single selected audit, its
 * per-location scan details in a bottom grid, with actions to add, close and print audits.
 * frmAudits_Load lays out both grids and binds the status combo, then FillAuditList loads audits
 * from AuditManager. Selecting a row reloads that audit by ID into CurrentAudit, rebuilds the
 * location combo and refills the details. The location filter, the exceptions-only check box,
 * Close and Print all work from CurrentAudit. The Loading flag keeps combo events from refilling
 * the grids while the form is being set up.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Label = System.Windows.Forms.Label;
using Dalritro.MO.BO;
using Dalritro.MO.BL;
using C1.Win.C1FlexGrid;
using Obledor.Globalizer;
using System.Threading;

namespace Dalritro.MO.UI
    {
    public class frmAudits : Form
        {
        /// <summary>
        /// The audit whose details are shown; null when the selection is not a single row.
        /// </summary>
        public Audit CurrentAudit {get; set;}
        public AuditStatus ShowStatus { get; set; }

        public frmAudits()
            {
            InitializeComponent();
            }

        /// <summary>
        /// Only true inside frmAudits_Load; the tscShow and cboLocation handlers check it,
        /// chkExceptions_CheckedChanged does not.
        /// </summary>
        private bool Loading {get; set;}
        private void frmAudits_Load(object sender, EventArgs e)
            {
            Common.SetForm(this);
            grdAudits.ApplyAppStyle();
            grdDetails.ApplyAppStyle();

            // Suppresses the combo SelectedIndexChanged handlers while the combo is bound and
            // preselected; the list is filled once, explicitly, below.
            this.Loading = true;
            // main grid: Audit ID, Description, Location, Sub-locations,
            // Lock samples, Status, Opened, Closed 
            grdAudits.Cols.Count = 9;
            // Column 0 is the fixed header column, so data sits in columns 1 to 8.
            grdAudits.Cols[1].Caption = "Audit ID";
            grdAudits.Cols[2].Caption = Translator.GetString("DESCRIPTION", "Description");
            grdAudits.Cols[3].Caption = Translator.GetString("LOCATION", "Location");
            grdAudits.Cols[4].Caption = Translator.GetString("SUBLOCATIONS", "Sub-locations");
            grdAudits.Cols[5].Caption = Translator.GetString("LOCK_SAMPLES", "Lock Samples");
            grdAudits.Cols[6].Caption = Translator.GetString("STATUS", "Status");
            grdAudits.Cols[7].Caption = Translator.GetString("OPENED_DATETIME", "Opened date/time");
            grdAudits.Cols[8].Caption = Translator.GetString("CLOSED_DATETIME", "Closed date/time");
            // The hidden ID column is read back by index in grdAudits_SelChanged, so it must stay
            // at column 1.
            grdAudits.Cols[1].Visible = false; // hide ID
            grdAudits.Cols[4].TextAlign = TextAlignEnum.LeftCenter;
            grdAudits.Cols[5].TextAlign = TextAlignEnum.LeftCenter;
            // Boolean columns show as check boxes.
            grdAudits.Cols[4].DataType = typeof(Boolean);
            grdAudits.Cols[5].DataType = typeof(Boolean);
            // Sizes the columns to their captions here, since no rows exist yet; FillAuditList
            // sizes them again after filling.
            grdAudits.AutoSizeCols();
            

            // details grid
            grdDetails.Cols.Count = 11;
            grdDetails.Cols[1].Caption = "Detail ID";
            grdDetails.Cols[2].Caption = "Sample ID";
            grdDetails.Cols[3].Caption = Translator.GetString("SYSTEM_LOCATION", "System location");
            grdDetails.Cols[4].Caption = Translator.GetString("SYSTEM_SUBLOCATION", "System sub-location");
            grdDetails.Cols[5].Caption = Translator.GetString("SAMPLE_NUMBER", "Sample number");
            grdDetails.Cols[6].Caption = Translator.GetString("ACTUAL_LOCATION", "Actual location");
            grdDetails.Cols[7].Caption = Translator.GetString("SCANNED_DATETIME", "Scanned date/time");
            grdDetails.Cols[8].Caption = Translator.GetString("USERNAME", "User name");
            grdDetails.Cols[9].Caption = Translator.GetString("STATUS", "Status");
            grdDetails.Cols[10].Caption = Translator.GetString("EXCEPTION_DETAILS", "Exception details");

            grdDetails.Cols[1].Visible = false; // hide ID
            grdDetails.Cols[2].Visible = false; 
            grdDetails.Cols[5].TextAlign = TextAlignEnum.LeftCenter;
            // fix up exceptions
            CellStyle goodStyle = grdDetails.Styles.Add("NoException");
            goodStyle.ForeColor = System.Drawing.Color.DarkGreen;
            CellStyle badStyle = grdDetails.Styles.Add("HasException");
            badStyle.ForeColor = System.Drawing.Color.Red;
            grdDetails.AutoSizeCols();

            // local initial fill                        
            tscShow.ComboBox.DataSource = StaticDataManager.GetAuditStatuses();
            // ValueMember must be ID, because FillAuditList and grdAudits_SelChanged cast
            // SelectedValue straight to AuditStatus.
            tscShow.ComboBox.DisplayMember = "Name";
            tscShow.ComboBox.ValueMember = "ID";
            // The value is an int because ValueMember is ID; FillAuditList casts it back to
            // AuditStatus. Open is the default view.
            tscShow.ComboBox.SelectedValue = (int)AuditStatus.Open;

            FillAuditList();
            
            // Runs after the fill so the translated captions are applied to controls that already
            // hold data.
            Translate();

            // done
            Loading = false;
            }

        private void Translate()
            {
            // The designer text is already English, so en-GB keeps it as is.
            if (Translator.CurrentCulture == "en-GB")
                return;
            lblTitle.Translate("AUDIT_MANAGER");
            tsbAddNew.Translate("ADD_NEW");
            tsbClose.Translate("CLOSE_AUDIT");
            tsbPrint.Translate("PRINT");
            tslShow.Translate("SHOW");
            lblAudits.Translate("AUDITS");
            lblLocation.Translate("LOCATION", ":");
            chkExceptions.Translate("EXCEPTIONS_ONLY");
            cmdCancel.Translate("CLOSE");
            }
        
        /// <summary>
        /// Rebuilds the audits grid for the status chosen in tscShow, one row per audit, and makes
        /// the first audit current. Row count 1 keeps only the header row, so each Rows.Add puts
        /// the new row at Count - 1; for example, the third audit goes to row 3.
        /// </summary>
        private void FillAuditList()
            {
            try
                {
                // clear grid
                grdAudits.Rows.Count = 1;

                // get list
                AuditStatus s = (AuditStatus)tscShow.ComboBox.SelectedValue;
                AuditList List = AuditManager.GetList(s, null);
                foreach (Audit A in List)
                    {
                    grdAudits.Rows.Add();
                    int R = grdAudits.Rows.Count - 1;
                    grdAudits[R,1] = A.ID;
                    grdAudits[R, 2] = A.Description;
                    grdAudits[R, 3] = A.RootLocation.FullPathNoRoot;
                    grdAudits[R, 4] = A.IncludeSubLocations;
                    grdAudits[R, 5] = A.LockSamples;
                    grdAudits[R, 6] = A.Status.Description();
                    grdAudits[R, 7] = A.OpenedDateTime;
                    // ClosedDateTime can be null, which leaves the cell empty for audits not yet
                    // closed.
                    grdAudits[R, 8] = A.ClosedDateTime;
                    }
                grdAudits.AutoSizeCols();

                // select first
                if (List.Count > 0)
                    {
                    // The first audit becomes current; Close is only offered when viewing pending
                    // audits.
                    CurrentAudit = List[0];
                    // Rows.Fixed is 1, so this selects the first data row. Print is left as it is
                    // in this branch; grdAudits_SelChanged enables it when rows exist.
                    grdAudits.Rows[grdAudits.Rows.Fixed].Selected = true;
                    tsbClose.Enabled = s == AuditStatus.Open;
                    }
                else
                    {
                    tsbPrint.Enabled = false;
                    tsbClose.Enabled = false;
                    }
                }
            catch (Exception ex)
                {
                // Errors are reported rather than thrown, so the grid may be left partly filled.
                Messaging.ShowRuntimeError(ex, "frmAudits.FillAuditList()");
                }

            }

        /// <summary>
        /// Rebuilds the location filter for CurrentAudit and selects "(All)". For example, an audit
        /// with locations A (ID 3) and B (ID 7) gives the items (All)/0, A/3 and B/7. Setting
        /// DataSource raises cboLocation_SelectedIndexChanged before ValueMember is set, and
        /// FillDetailList ignores that call.
        /// </summary>
        private void FillLocationCombo()
            {
            LocationList LL = new LocationList();
            // A Location with ID 0 is the "(All)" entry; FillDetailList reads a selected value of
            // 0 as every location, so no real location can use ID 0.
            LL.Add(new Location(0, "(" + Translator.GetString("ALL",  "All") + ")"));
            // CurrentAudit must be set before this is called.
            LL.AddRange(CurrentAudit.Locations);
            cboLocation.DataSource = LL;
            cboLocation.DisplayMember = "FullPathNoRoot";
            cboLocation.ValueMember = "ID";
            cboLocation.SelectedIndex = 0;
            }

        /// <summary>
        /// Refills the details grid from CurrentAudit's locations, filtered by the location combo
        /// and the exceptions-only check box. It reads the audit already loaded and does not go
        /// back to AuditManager. Nothing is cleared when SelectedValue is null or still a Location,
        /// so the old rows stay on screen.
        /// </summary>
        private void FillDetailList()
            {
            if (cboLocation.SelectedValue == null)
                return;
            // While the data source is bound before ValueMember is set, SelectedValue holds the
            // whole Location item rather than its ID, so wait until it becomes an int.
            if (cboLocation.SelectedValue is Location)
                return;

            // clear grid
            grdDetails.Rows.Count = 1;

            // Null when the audits grid has no single selected row.
            if (CurrentAudit == null)
                {
                // Only the label changes; the grid keeps just its header row.
                lblDetails.Translate("DETAILS_SELECT");
                return;
                }

            // The {0} placeholder takes the audit description.
            lblDetails.Text = Translator.GetString("DETAILS_AUDIT", "Details: {0}", CurrentAudit.Description);
            foreach (Location L in CurrentAudit.Locations)
                {
                // 0 means "(All)", so every location passes.
                int locationID = (int) cboLocation.SelectedValue;
                if (locationID != 0 && L.ID != locationID)
                    continue;

                // check for none
                if (L.AuditDetails.Count == 0)
                    {
                    // A location with no details still gets one placeholder row, with IDs 0,
                    // scanned status and no exception. It is added even when only exceptions are
                    // shown.
                    grdDetails.Rows.Add();
                    int R = grdDetails.Rows.Count - 1;
                    grdDetails[R,1] = 0;
                    grdDetails[R,2] = 0;
                    grdDetails[R,3] = L.FullPathNoRoot;
                    grdDetails[R,5] = Translator.GetString("NO_AUDIT_SAMPLES_SYSTEM", "(System shows no samples in audit location)"); ;
                    grdDetails[R,9] = AuditDetailStatus.Scanned.Description();
                    grdDetails[R,10] = AuditException.None.Description();
                    continue;
                    }

                // go with output
                foreach (AuditDetail D in L.AuditDetails)
                    {
                    // Both NotTested and None count as "not an exception". Only None rows
                    // are coloured green; NotTested rows keep the default style.
                    bool isE = D.Exception != AuditException.NotTested && D.Exception != AuditException.None;
                    // For example, with the box checked, a detail whose exception is None is
                    // skipped, while any exception other than None or NotTested is kept and
                    // coloured red.
                    if (chkExceptions.Checked && !isE)
                        continue;

                    // add it
                    grdDetails.Rows.Add();
                    int R = grdDetails.Rows.Count - 1;
                    grdDetails[R,1] = D.ID;
                    grdDetails[R,2] = D.Sample.ID;
                    // A missing system location leaves columns 3 and 4 blank; a missing actual
                    // location leaves column 6 blank.
                    if (D.SystemLocation != null)
                        {
                        grdDetails[R,3] = D.SystemLocation.FullPathNoRoot;
                        grdDetails[R,4] = D.SystemSublocation;
                        }
                    grdDetails[R,5] = D.Sample.Number;
                    if (D.ActualLocation != null)
                        {
                        grdDetails[R,6] = D.ActualLocation.FullPathNoRoot;
                        }
                    grdDetails[R,7] = D.ScannedDateTime;
                    grdDetails[R,8] = D.ScannedUserName;
                    grdDetails[R,9] = D.Status.Description();
                    grdDetails[R,10] = D.Exception.Description();

                    // done, time for special formatting on exception
                    if (isE)
                        grdDetails.Rows[R].Style = grdDetails.Styles["HasException"];
                    else if (D.Exception == AuditException.None)
                        grdDetails.Rows[R].Style = grdDetails.Styles["NoException"];
                    }
                }
            
            grdDetails.AutoSizeCols();
            }
        
        /// <summary>
        /// Opens the new-audit dialog modally; the using block disposes it once it closes.
        /// </summary>
        private void tsbAddNew_Click(object sender, EventArgs e)
            {
            using (frmAudit F = new frmAudit())
                {
                F.ShowDialog();
                // After a new audit is saved the list is refilled, which makes its first audit
                // current before the location combo is rebuilt from it.
                if (F.DialogResult == DialogResult.OK)
                    {
                    FillAuditList();
                    FillLocationCombo();
                    }
                }

            }

        /// <summary>
        /// Rebuilds the details from the audit already held in CurrentAudit, with the current
        /// filters.
        /// </summary>
        private void tsbRefresh_Click(object sender, EventArgs e)
            {
            FillDetailList();
            }

        private void tsbProcess_Click(object sender, EventArgs e)
            {
            
            }

        /// <summary>
        /// Asks for confirmation before closing CurrentAudit. When the list is refilled, the first
        /// audit of the current status becomes CurrentAudit, so the closed audit drops out of an
        /// Open view.
        /// </summary>
        private void tsbClose_Click(object sender, EventArgs e)
            {
            if (CurrentAudit == null)
                return;
            string m = Translator.GetString("CONFIRM_CLOSE_AUDIT", "Are you sure you want to close the selected audit?");
            if (Messaging.ShowYesNo(m, "Close Audit", null, "CLOSE_AUDIT", null, null,null,null,
                MessageBoxIcon.Question) == DialogResult.Yes)
                {
                int result = AuditManager.Close(CurrentAudit);
                // Only a positive result refreshes the list; otherwise the grid is left as it was.
                if (result > 0)
                    FillAuditList();
                }
            }

        /// <summary>
        /// Builds a title such as "Audit Results for audit X, Status: …, Created: …" and prints the
        /// details grid under it.
        /// </summary>
        private void tsbPrint_Click(object sender, EventArgs e)
            {
            if (CurrentAudit == null)
                return;
            string title = Translator.GetString("AUDIT_RESULTS", "Audit Results for audit {0}", CurrentAudit.Description);
            // Only the format string passed to Translator is translated; the ", Status:" and date
            // labels are appended in English.
            title += ", Status: " + CurrentAudit.Status.Description();
            // "g" gives the short date and time in the UI culture.
            title += ", Created: " + CurrentAudit.OpenedDateTime.ToString("g", Thread.CurrentThread.CurrentUICulture);
            // The closed time is only added for closed audits that have one.
            if (CurrentAudit.Status == AuditStatus.Closed && CurrentAudit.ClosedDateTime != null)
                title += ", Closed: " + CurrentAudit.ClosedDateTime.Value.ToString("g", Thread.CurrentThread.CurrentUICulture);

            // Prints the details grid as currently shown, so the location and exceptions-only
            // filters apply.
            C1FlexGridColumnManager.PrintGrid(grdDetails, title);
            }

        /// <summary>
        /// Keeps the toolbar and details in step with the audit selection. For example, with only
        /// the header row (Count 1, Fixed 1), hasAudits is false, Close and Print are disabled and
        /// the details grid is not touched.
        /// </summary>
        private void grdAudits_SelChanged(object sender, RangeEventArgs e)
            {
            bool hasAudits = grdAudits.Rows.Count > grdAudits.Rows.Fixed;
            AuditStatus s = (AuditStatus)tscShow.ComboBox.SelectedValue;
            // Close is only enabled when the status combo shows Open audits.
            tsbClose.Enabled = hasAudits && s == AuditStatus.Open;
            tsbPrint.Enabled = hasAudits;
            if (hasAudits)
                {
                // Multiple rows can be selected; only a single selection loads an audit, otherwise
                // CurrentAudit is null and the details show the "select" prompt.
                if (grdAudits.Rows.Selected.Count == 1)
                    {
                    // The audit is reloaded by ID so the details come from GetSingle rather than
                    // from the list row.
                    int ID = Convert.ToInt32(grdAudits[grdAudits.Rows.Selected[0].Index, 1]);
                    CurrentAudit = AuditManager.GetSingle(ID);
                    // The combo is rebuilt for the newly loaded audit before the details are
                    // filled, so the location filter starts at "(All)" each time the selection
                    // changes.
                    FillLocationCombo();
                    }
                else
                    {
                    CurrentAudit = null;
                    }
                // Runs for both single and multiple selections; with CurrentAudit null,
                // FillDetailList shows the select prompt.
                FillDetailList();
                }
            }

        /// <summary>
        /// A new status refills the audits grid, which in turn makes that status's first audit
        /// current.
        /// </summary>
        private void tscShow_SelectedIndexChanged(object sender, EventArgs e)
            {
            // Ignored during form load; frmAudits_Load fills the list itself.
            if (!Loading)
                FillAuditList();
            }

        /// <summary>
        /// Once loading is over, every change of location refilters the details grid.
        /// </summary>
        private void cboLocation_SelectedIndexChanged(object sender, EventArgs e)
            {
            if (Loading)
                return;
            FillDetailList();
            }

        /// <summary>
        /// Refilters the details grid, keeping or dropping rows that have no exception.
        /// </summary>
        private void chkExceptions_CheckedChanged(object sender, EventArgs e)
            {
            FillDetailList();
            }






        /// <summary>
        /// Disposes the designer's component container, which is only present when the designer has
        /// added components.
        /// </summary>
        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
            {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAudits));
            this.cmdCancel = new System.Windows.Forms.Button();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblAudits = new System.Windows.Forms.Label();
            this.grdAudits = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbAddNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tslShow = new System.Windows.Forms.ToolStripLabel();
            this.tscShow = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.grdDetails = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.lblDetails = new System.Windows.Forms.Label();
            this.chkExceptions = new System.Windows.Forms.CheckBox();
            this.cboLocation = new System.Windows.Forms.ComboBox();
            this.lblLocation = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grdAudits)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdCancel.Location = new System.Drawing.Point(912, 558);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(122, 26);
            this.cmdCancel.TabIndex = 70;
            this.cmdCancel.Text = "Close";
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.BackColor = System.Drawing.Color.White;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(1046, 33);
            this.lblTitle.TabIndex = 95;
            this.lblTitle.Text = "Audit Manager";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAudits
            // 
            this.lblAudits.AutoSize = true;
            this.lblAudits.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAudits.Location = new System.Drawing.Point(12, 120);
            this.lblAudits.Name = "lblAudits";
            this.lblAudits.Size = new System.Drawing.Size(41, 13);
            this.lblAudits.TabIndex = 96;
            this.lblAudits.Text = "Audits";
            // 
            // grdAudits
            // 
            this.grdAudits.AllowEditing = false;
            this.grdAudits.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.grdAudits.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdAudits.ColumnInfo = "10,1,0,0,0,105,Columns:";
            this.grdAudits.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.grdAudits.Location = new System.Drawing.Point(15, 136);
            this.grdAudits.Name = "grdAudits";
            this.grdAudits.Rows.Count = 1;
            this.grdAudits.Rows.DefaultSize = 21;
            this.grdAudits.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this.grdAudits.Size = new System.Drawing.Size(1019, 168);
            this.grdAudits.StyleInfo = resources.GetString("grdAudits.StyleInfo");
            this.grdAudits.TabIndex = 145;
            this.grdAudits.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.grdAudits.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grdAudits_SelChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAddNew,
            this.toolStripSeparator5,
            this.tsbClose,
            this.toolStripSeparator1,
            this.tsbPrint,
            this.toolStripSeparator4,
            this.tslShow,
            this.tscShow,
            this.toolStripSeparator3});
            this.toolStrip1.Location = new System.Drawing.Point(0, 33);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1046, 78);
            this.toolStrip1.TabIndex = 146;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbAddNew
            // 
            this.tsbAddNew.BackColor = System.Drawing.Color.AliceBlue;
            this.tsbAddNew.Image = global::Dalritro.MO.UI.Properties.Resources.pda_audit_new_32;
            this.tsbAddNew.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbAddNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAddNew.Name = "tsbAddNew";
            this.tsbAddNew.Size = new System.Drawing.Size(60, 75);
            this.tsbAddNew.Text = "Add New";
            this.tsbAddNew.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbAddNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbAddNew.ToolTipText = "Add New...";
            this.tsbAddNew.Click += new System.EventHandler(this.tsbAddNew_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 78);
            // 
            // tsbClose
            // 
            this.tsbClose.BackColor = System.Drawing.Color.AliceBlue;
            this.tsbClose.Enabled = false;
            this.tsbClose.Image = global::Dalritro.MO.UI.Properties.Resources.close_32;
            this.tsbClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClose.Name = "tsbClose";
            this.tsbClose.Size = new System.Drawing.Size(72, 75);
            this.tsbClose.Text = "Close Audit";
            this.tsbClose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbClose.ToolTipText = "Close the audit";
            this.tsbClose.Click += new System.EventHandler(this.tsbClose_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 78);
            // 
            // tsbPrint
            // 
            this.tsbPrint.BackColor = System.Drawing.Color.AliceBlue;
            this.tsbPrint.Enabled = false;
            this.tsbPrint.Image = global::Dalritro.MO.UI.Properties.Resources.printer_32;
            this.tsbPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new System.Drawing.Size(36, 75);
            this.tsbPrint.Text = "Print";
            this.tsbPrint.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbPrint.ToolTipText = "Print the audit results";
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 78);
            // 
            // tslShow
            // 
            this.tslShow.Name = "tslShow";
            this.tslShow.Size = new System.Drawing.Size(39, 75);
            this.tslShow.Text = "Show:";
            // 
            // tscShow
            // 
            this.tscShow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscShow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tscShow.Name = "tscShow";
            this.tscShow.Size = new System.Drawing.Size(200, 78);
            this.tscShow.SelectedIndexChanged += new System.EventHandler(this.tscShow_SelectedIndexChanged);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 78);
            // 
            // grdDetails
            // 
            this.grdDetails.AllowEditing = false;
            this.grdDetails.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.grdDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetails.ColumnInfo = "10,1,0,0,0,105,Columns:";
            this.grdDetails.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.grdDetails.Location = new System.Drawing.Point(15, 361);
            this.grdDetails.Name = "grdDetails";
            this.grdDetails.Rows.Count = 1;
            this.grdDetails.Rows.DefaultSize = 21;
            this.grdDetails.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdDetails.Size = new System.Drawing.Size(1019, 191);
            this.grdDetails.StyleInfo = resources.GetString("grdDetails.StyleInfo");
            this.grdDetails.TabIndex = 147;
            this.grdDetails.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            // 
            // lblDetails
            // 
            this.lblDetails.AutoSize = true;
            this.lblDetails.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDetails.Location = new System.Drawing.Point(12, 315);
            this.lblDetails.Name = "lblDetails";
            this.lblDetails.Size = new System.Drawing.Size(42, 13);
            this.lblDetails.TabIndex = 148;
            this.lblDetails.Text = "Details";
            // 
            // chkExceptions
            // 
            this.chkExceptions.AutoSize = true;
            this.chkExceptions.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkExceptions.Location = new System.Drawing.Point(541, 336);
            this.chkExceptions.Name = "chkExceptions";
            this.chkExceptions.Size = new System.Drawing.Size(106, 17);
            this.chkExceptions.TabIndex = 149;
            this.chkExceptions.Text = "Exceptions only";
            this.chkExceptions.UseVisualStyleBackColor = true;
            this.chkExceptions.CheckedChanged += new System.EventHandler(this.chkExceptions_CheckedChanged);
            // 
            // cboLocation
            // 
            this.cboLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLocation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboLocation.FormattingEnabled = true;
            this.cboLocation.Location = new System.Drawing.Point(127, 334);
            this.cboLocation.Name = "cboLocation";
            this.cboLocation.Size = new System.Drawing.Size(395, 21);
            this.cboLocation.TabIndex = 150;
            this.cboLocation.SelectedIndexChanged += new System.EventHandler(this.cboLocation_SelectedIndexChanged);
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.Location = new System.Drawing.Point(12, 337);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(54, 13);
            this.lblLocation.TabIndex = 151;
            this.lblLocation.Text = "Location:";
            // 
            // frmAudits
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1046, 596);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.cboLocation);
            this.Controls.Add(this.chkExceptions);
            this.Controls.Add(this.lblDetails);
            this.Controls.Add(this.grdDetails);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.grdAudits);
            this.Controls.Add(this.lblAudits);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.cmdCancel);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1062, 634);
            this.Name = "frmAudits";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmAudits";
            this.Load += new System.EventHandler(this.frmAudits_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdAudits)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetails)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
            }
        #endregion



        /// <summary>
        /// Its DialogResult of Cancel closes the form when it is shown as a dialog; no click
        /// handler is attached.
        /// </summary>
        internal Button cmdCancel;
        private Label lblTitle;
        internal Label lblAudits;
        /// <summary>
        /// Set up in the designer with ListBox selection and no editing; AfterSelChange is wired to
        /// grdAudits_SelChanged.
        /// </summary>
        private C1FlexGrid grdAudits;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbAddNew;
        private ToolStripButton tsbClose;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbPrint;
        private ToolStripSeparator toolStripSeparator4;
        /// <summary>
        /// Bound in frmAudits_Load to the audit statuses, so its SelectedValue is the int ID of an
        /// AuditStatus.
        /// </summary>
        private ToolStripComboBox tscShow;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripLabel tslShow;
        private ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// Read-only with whole-row selection; no events are wired to it.
        /// </summary>
        private C1FlexGrid grdDetails;
        internal Label lblDetails;
        private CheckBox chkExceptions;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Filled by FillLocationCombo each time an audit is loaded, so its items change with the
        /// selected audit.
        /// </summary>
        private ComboBox cboLocation;
        private Label lblLocation;
        }
    }
