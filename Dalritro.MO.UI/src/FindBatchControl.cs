/*
 * Searches entities of the type in CurrentEntityTypeID within ProjectID, lists the results in
 * grdFind, and reports user actions to the host through events. Load fills the match combo, styles
 * the grid and calls Clear, but RunFind does nothing while Loading is true; Loading starts true
 * and only Initialize sets it false. The host should therefore set CurrentEntityTypeID and
 * ProjectID and then call Initialize before any search can run. After that, the Go button, the
 * Show All button, the Show combo and, if RunFindOnTextChanged is set, typing in the find box each
 * call RunFind. RunFind queries EntityManager, binds the list, builds the columns, updates the
 * record count and raises ApplyButtonClicked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using C1.Win.C1FlexGrid;
using Dalritro.MO.BO;
using Dalritro.MO.BL;
using Obledor.Globalizer;
using System.Resources;


namespace Dalritro.MO.UI
{
    public partial class FindBatchControl : UserControl
    {

        #region Constructor

        public FindBatchControl()
        {
            // Must run first, because it creates tsTxtFindText, which the next statement sizes.
            InitializeComponent();
            // Mono sizes a tool strip text box by its text, so an empty one would take no room.
            tsTxtFindText.TextBox.MinimumSize = new System.Drawing.Size(200, 0);
        }

        #endregion

        #region Events

        /// <summary>
        /// batchCount is the number of rows bound to the grid by the find, not the total number of
        /// matches.
        /// </summary>
        public delegate void ApplyButtonClickEventHandler(int batchCount);

        /// <summary>
        /// Event raised when the Apply button is clicked
        /// </summary>
        public event ApplyButtonClickEventHandler ApplyButtonClicked;


        /// <summary>
        /// The ID comes from GetCurrentEntityID, so it is 0 when no row is selected.
        /// </summary>
        public delegate void OpenButtonClickEventHandler(int firstSelectedBatchID);

        /// <summary>
        /// Event raised when the Open button is clicked
        /// </summary>
        public event OpenButtonClickEventHandler OpenButtonClicked;


        /// <summary>
        /// Receives the first selected ID, read from the grid's "ID" column.
        /// </summary>
        public delegate void GridSelectionChangedEventHandler(int firstSelectedBatchID);

        /// <summary>
        /// Event raised when the grid selection changes
        /// </summary>
        public event GridSelectionChangedEventHandler GridSelectionChanged;


        public delegate void GridDoubleClickEventHandler();

        /// <summary>
        /// Event raised when the grid is double-clicked
        /// </summary>
        public event GridDoubleClickEventHandler GridDoubleClicked;


        public delegate void EditCompletedEventHandler();


        public delegate void HideFindEventHandler();

        /// <summary>
        /// Event raised when the Hide Find Pane button is clicked
        /// </summary>
        public event HideFindEventHandler HideFindClicked;


        public delegate void ExpandEventHandler();

        /// <summary>
        /// Event raised when the Expand Find Pane button is clicked
        /// </summary>
        public event ExpandEventHandler ExpandClicked;

        #endregion

        #region Public Properties

        /// <summary>
        /// Chooses which EntityManager find list RunFind loads; a type with no case in RunFind's
        /// switch leaves the grid unchanged.
        /// </summary>
        public EntityTypeID CurrentEntityTypeID { get; set; }

        /// <summary>
        /// Passed to every find query in RunFind.
        /// </summary>
        public int ProjectID { get; set; }

        /// <summary>
        /// Returns the first ID reported by C1FlexGridColumnManager.GetSelectedGridIDs, or 0 when
        /// nothing is selected or the call returns null.
        /// </summary>
        public int SelectedBatchID
        {
            get
            {
                int batchID = 0;
                List<int> selBatchIDs = C1FlexGridColumnManager.GetSelectedGridIDs(this.grdFind);

                if (selBatchIDs != null && selBatchIDs.Count > 0)
                {
                    batchID = selBatchIDs[0];
                }

                return batchID;
            }
        }

        /// <summary>
        /// Set by RunFind to whether the last find returned any rows.
        /// </summary>
        public bool HasBatches { get; set; }

        public bool AllowEditing { get; set; }

        /// <summary>
        /// Starts true so that finds triggered during Load and Initialize return at once;
        /// Initialize sets it false.
        /// </summary>
        public bool Loading { get; set; } = true;

        /// <summary>
        /// Passed to every find query to limit results by owner.
        /// </summary>
        public FindOwnerOptions OwnerOption { get; set; } = FindOwnerOptions.CurrentUser;

        /// <summary>
        /// The Enabled and Visible properties below pass straight through to the Hide and Expand
        /// toolbar buttons.
        /// </summary>
        public bool EnableHideListButton { get { return tsbHide.Enabled; } set { tsbHide.Enabled = value; } }

        public bool EnableExpandButton { get { return tsbExpand.Enabled; } set { tsbExpand.Enabled = value; } }


        public bool ShowHideListButton { get { return tsbHide.Visible; } set { tsbHide.Visible = value; } }

        public bool ShowExpandButton { get { return tsbExpand.Visible; } set { tsbExpand.Visible = value; } }

        /// <summary>
        /// Controls whether typing runs a find; the prompt text shown in an empty grid follows
        /// Config.RunFindOnTextChanged instead.
        /// </summary>
        public bool RunFindOnTextChanged { get; set; }
        /// <summary>
        /// When true, RunFind uses FindMatchOptions.ShowAll and ignores the match combo; Clear, Go
        /// and any text change reset it to false.
        /// </summary>
        public bool ShowingAll { get; set; }

        #endregion

        #region Event Handers

        private void FindBatchControl_Load(object sender, EventArgs e)
        {
            // The combo shows each option's Text and holds its ID as the value; RunFind reads that
            // value through SelectedValue.
            Common.FillStaticData(this.tsCboMatch.ComboBox, StaticDataManager.GetMatchFieldOptions(), -1, "Text", "ID");

            grdFind.ApplyAppStyle();

            // The grid gets its prompt here; the RunFind inside Clear returns at once because
            // Loading is still true.
            this.Clear();
        }

        public void Clear()
        {
            // Shows a prompt in an empty grid that matches how searches are started.
            if (Config.RunFindOnTextChanged)
                C1FlexGridColumnManager.ClearGrid(grdFind, "(Enter Find text to search as you type)");
            else
                C1FlexGridColumnManager.ClearGrid(grdFind, "(Enter Find text and click Go)");

            this.ShowingAll = false;
            // Clearing the text fires TextChanged if the box held text, and that handler may
            // itself run a find before the RunFind call below.
            this.tsTxtFindText.Text = null;
            this.RunFind();
        }

        public void Initialize()
        {
            this.Clear();

            // Initialize the Show combo
            this.tscShow.ComboBox.Items.Clear();
            // Index 0 must stay Active, because RunFind and tscShow_SelectedIndexChanged map index
            // 0 to Active and any other index to Disposed.
            this.tscShow.ComboBox.Items.Add("Active".Translate("ACTIVE"));
            this.tscShow.ComboBox.Items.Add("Disposed".Translate("DISPOSED"));
            // This raises SelectedIndexChanged, whose handler returns because Loading is still
            // true.
            this.tscShow.ComboBox.SelectedIndex = 0;

            // From here on, finds run; no find has run yet, so the grid still shows the prompt set
            // by Clear.
            this.Loading = false;
        }

        public void RefreshGrid(int selectedBatchID = 0)
        {
            // Reruns the find with the current toolbar state.
            this.RunFind();
        }

        public Entity GetCurrentEntity()
        {
            Entity entity = null;

            int id = this.GetCurrentEntityID();

            if (id > 0)
            {
                // Loads the full entity for the selected row; a result of null means no row was
                // selected.
                entity = EntityManager.GetSingle(this.CurrentEntityTypeID, id);
            }

            return entity;
        }

        public int GetCurrentEntityID()
        {
            int entityID = 0;

            // Scans every row and stops at the first selected data row.
            foreach (Row r in grdFind.Rows)
            {
                //Bypass Outline rows
                if (r.IsNode == false && r.Index >= grdFind.Rows.Fixed)
                {
                    if (r.Selected)
                    {
                        // Column 1 holds the entity ID.
                        entityID = Convert.ToInt32(this.grdFind[r.Index, 1]);
                        break;
                    }
                }
            }

            return entityID;
        }

        /// <summary>
        /// Formats displayed oligo sequence based on style data and truncates sequence after a configured number
        /// of characters with "..."
        /// </summary>
        /// <param name="e"></param>
        private void FormatOligoSequence(OwnerDrawCellEventArgs e)
        {
            try
            {
                // Let the grid draw the cell the first time so we get proper cell styling
                e.DrawCell(DrawCellFlags.Background | DrawCellFlags.Border);

                if (!String.IsNullOrEmpty(e.Text))
                {
                    string sequence = e.Text;
                    // The two columns to the right of the sequence hold its per-character style
                    // XML and the 5' flag.
                    string seqData = grdFind[e.Row, e.Col + 1].ToString();
                    bool fivePrime = Convert.ToBoolean(grdFind[e.Row, e.Col + 2]);
                    float xshift = 0;

                    Font font = new Font(grdFind.Font, FontStyle.Regular);
                    Brush brush = new System.Drawing.SolidBrush(Color.Black);

                    //5' indicator
                    if (fivePrime == true)
                    {
                        e.Graphics.DrawString("P+", font, brush, e.Bounds.X + xshift, e.Bounds.Y);
                        // Each drawn glyph advances the x position by its measured width minus 4
                        // pixels, which packs the characters tighter than MeasureString alone.
                        xshift += (e.Graphics.MeasureString("P+", grdFind.Font).Width -4);
                    }


                    using (System.IO.StringReader sr = new System.IO.StringReader(seqData))
                    using (XmlReader xr = XmlReader.Create(sr))
                    {
                        // Each Char element names, by its ID, one character of the displayed text
                        // and gives its FontStyle flags as a number.
                        while (xr.Read())
                        {
                            if (xr.NodeType == XmlNodeType.Element && xr.Name == "Char")
                            {
                                int id = Convert.ToInt32(xr.GetAttribute("ID"));

                                // With a limit of 20, the character with ID 20 is still drawn, and
                                // the one with ID 21 is replaced by "..." and ends the loop.
                                if (id > Config.TruncateOligoSequenceLength)
                                {
                                    // Reached the end of the character limit we want to display, add the '...' and break
                                    e.Graphics.DrawString("...", font, brush, e.Bounds.X + xshift, e.Bounds.Y);
                                    break;
                                }

                                FontStyle fs = (FontStyle)Convert.ToInt32(xr.GetAttribute("Style"));
                                // An ID past the end of the text throws here; the catch below
                                // reports it as a runtime error.
                                string letter = sequence.Substring(id, 1);

                                // Draw the character and continue to the next one
                                using (Font charFont = new Font(grdFind.Font, fs))
                                {
                                    e.Graphics.DrawString(letter, charFont, brush, e.Bounds.X + xshift, e.Bounds.Y);
                                }
                                xshift += (e.Graphics.MeasureString(letter, grdFind.Font).Width -4);
                            }
                        }
                    }

                    font.Dispose();
                    brush.Dispose();
                }

                // Marks the cell as drawn, even when the text is empty, so the grid does not draw
                // its own text over it.
                e.Handled = true;
            }
            catch (Exception ex)
            {
                Messaging.ShowRuntimeError(ex, "FindBatchControl.FormatOligoSequence()");
            }
        }

        /// <summary>
        /// Runs the Find operation
        /// </summary>
        private void RunFind()
        {
            // Blocks finds during Load and Initialize.
            if (this.Loading)
                return;

            try
            {
                string findText = this.tsTxtFindText.Text.Trim();

                FindMatchOptions matchField = FindMatchOptions.ShowAll;

                if (!this.ShowingAll)
                {
                    // Only AnyPartOfField is picked out; any other value, including no selection,
                    // gives WholeField.
                    matchField = Convert.ToInt32(this.tsCboMatch.ComboBox.SelectedValue) == (int)FindMatchOptions.AnyPartOfField ? FindMatchOptions.AnyPartOfField : FindMatchOptions.WholeField;
                }

                // Index 0 gives Active; any other index, including -1 for no selection, gives
                // Disposed.
                BatchStatus batchStatus = this.tscShow.SelectedIndex == 0 ? BatchStatus.Active : BatchStatus.Disposed;

                int batchCount = 0;

                // Call BeginUpdate on grid to suppress grid drawing and computing row heights and 
                // column widths until EndUpdate is called
                this.grdFind.BeginUpdate();

                int totalCount = 0;

                // Each case passes the same search arguments, binds the returned list to the grid,
                // and receives the total number of matches through totalCount.
                switch (this.CurrentEntityTypeID)
                {
                    case EntityTypeID.Oligo:
                        OligoDisplayList olis = EntityManager.GetFindList_Oligo(Config.CurrentUser, this.ProjectID, this.OwnerOption, findText, matchField, batchStatus, out totalCount);

                        batchCount = olis.Count;
                        this.grdFind.DataSource = olis;

                        break;
                    case EntityTypeID.Vector:
                        VectorDisplayList vectors = EntityManager.GetFindList_Vector(Config.CurrentUser, this.ProjectID, this.OwnerOption, findText, matchField, batchStatus, out totalCount);

                        batchCount = vectors.Count;
                        this.grdFind.DataSource = vectors;

                        break;
                    case EntityTypeID.Plasmid:
                        PlasmidDisplayList plasmids = EntityManager.GetFindList_Plasmid(Config.CurrentUser, this.ProjectID, this.OwnerOption, findText, matchField, batchStatus, out totalCount);

                        batchCount = plasmids.Count;
                        this.grdFind.DataSource = plasmids;

                        break;
                    case EntityTypeID.PCRProduct:
                        PCRDisplayList pcrs = EntityManager.GetFindList_PCR(Config.CurrentUser, this.ProjectID, this.OwnerOption, findText, matchField, batchStatus, out totalCount);

                        batchCount = pcrs.Count;
                        this.grdFind.DataSource = pcrs;

                        break;
                    case EntityTypeID.DNA:
                        DNADisplayList dnas = EntityManager.GetFindList_DNA(Config.CurrentUser, this.ProjectID, this.OwnerOption, findText, matchField, batchStatus, out totalCount);

                        batchCount = dnas.Count;
                        this.grdFind.DataSource = dnas;

                        break;
                    case EntityTypeID.Bacteria:
                        BacteriaDisplayList bacteria = EntityManager.GetFindList_Bacteria(Config.CurrentUser, this.ProjectID, this.OwnerOption, findText, matchField, batchStatus, out totalCount);

                        batchCount = bacteria.Count;
                        this.grdFind.DataSource = bacteria;

                        break;
                    case EntityTypeID.GlycerolStock:
                        GStockDisplayList gStock = EntityManager.GetFindList_GStock(Config.CurrentUser, this.ProjectID, this.OwnerOption, findText, matchField, batchStatus, out totalCount);

                        batchCount = gStock.Count;
                        this.grdFind.DataSource = gStock;

                        break;
                    case EntityTypeID.Worm:
                        WormDisplayList worms = EntityManager.GetFindList_Worm(Config.CurrentUser, this.ProjectID, this.OwnerOption, findText, matchField, batchStatus, out totalCount);

                        batchCount = worms.Count;
                        this.grdFind.DataSource = worms;

                        break;
                    default:
                        // For an unsupported type, the record count and ApplyButtonClicked are
                        // left untouched.
                        this.grdFind.EndUpdate();
                        return;
                }

                if (batchCount == 0)
                {
                    this.HasBatches = false;
                    // Drawing resumes before ClearGrid writes the prompt, which is chosen by the
                    // kind of find text.
                    this.grdFind.EndUpdate();

                    // The literal text "showall" gets its own empty message.
                    if (findText == "showall")
                    {
                        C1FlexGridColumnManager.ClearGrid(grdFind, "(No entities on the system)");
                    }
                    else if (string.IsNullOrWhiteSpace(findText))
                    {
                        if (Config.RunFindOnTextChanged)
                            C1FlexGridColumnManager.ClearGrid(grdFind, "(Enter Find text to search as you type)");
                        else
                            C1FlexGridColumnManager.ClearGrid(grdFind, "(Enter Find text and click Go)");
                    }
                    else
                    {
                        C1FlexGridColumnManager.ClearGrid(grdFind, "(No entities match the find text)");
                    }
                }
                else
                {
                    this.HasBatches = true;

                    // The column set depends on both the entity type and the Active/Disposed
                    // status.
                    GridColumnInfo columns = C1FlexGridColumnManager.GetFindColumns(this.CurrentEntityTypeID, batchStatus);
                    
                    // Setup columns
                    C1FlexGridColumnManager.ConfigureGridColumns(grdFind, columns);

                    // Sizing runs before EndUpdate, so the grid repaints once with its final
                    // layout.
                    grdFind.AutoSizeCols();
                    grdFind.AutoSizeRows();

                    // Perform EndUpdate to end multiple grid operations
                    this.grdFind.EndUpdate();
                }

                // For example, 50 bound rows out of 200 matches shows "50 of 200".
                tslRecordCount.Text = batchCount.ToString() + " of " + totalCount.ToString();

                // The Open button is enabled only if a row is still selected after the rebind.
                this.tsbOpen.Enabled = this.grdFind.Rows.Selected.Count > 0;

                if (this.ApplyButtonClicked != null)
                {
                    // Raised after every completed find, including one with no results.
                    this.ApplyButtonClicked(batchCount);
                }
            }
            catch (Exception ex)
            {
                Messaging.ShowRuntimeError(ex, "FindBatchControl.tsbApply_Click()");
            }
        }

        private void tsbApply_Click(object sender, EventArgs e)
        {
            // Clearing the flag lets the match combo choose the match mode.
            this.ShowingAll = false;

            this.RunFind();
        }

        private void tsbShowAll_Click(object sender, EventArgs e)
        {
            // The text is cleared before the flag is set, because the TextChanged handler this
            // fires resets ShowingAll to false.
            this.tsTxtFindText.Text = null;
            this.ShowingAll = true;

            this.RunFind();
        }

        private void tsbOpen_Click(object sender, EventArgs e)
        {
            // Passes 0 to the handler when no row is selected.
            int entityID = this.GetCurrentEntityID();

            if (this.OpenButtonClicked != null)
            {
                this.OpenButtonClicked(entityID);
            }
        }

        private void tsTxtFindText_TextChanged(object sender, EventArgs e)
        {
            this.ShowingAll = false;
            // Go is enabled for any non-empty text, even text that is only spaces, which RunFind
            // trims to empty.
            this.tsbApply.Enabled = !String.IsNullOrEmpty(this.tsTxtFindText.Text);

            if (this.RunFindOnTextChanged)
                this.RunFind();
        }

        private void tsbExpand_Click(object sender, EventArgs e)
        {
            if (this.ExpandClicked != null)
            {
                this.ExpandClicked();
            }
        }

        private void tsbHide_Click(object sender, EventArgs e)
        {
            if (this.HideFindClicked != null)
            {
                this.HideFindClicked();
            }
        }

        private void grdFind_AfterSelChange(object sender, RangeEventArgs e)
        {
            // While findingAfterEdit is true, selection changes are not reported.
            if (this.GridSelectionChanged != null && !this.findingAfterEdit)
            {
                List<int> selBatchIDs = C1FlexGridColumnManager.GetSelectedGridIDs(this.grdFind, "ID");

                if (selBatchIDs != null && selBatchIDs.Count > 0)
                {
                    this.GridSelectionChanged(selBatchIDs[0]);
                }
            }
        }

        private void grdFind_DoubleClick(object sender, EventArgs e)
        {
            if (this.GridDoubleClicked != null)
            {
                this.GridDoubleClicked();
            }
        }

        private void grid_MouseMove(object sender, MouseEventArgs e)
        {
            // The cursor returned here is passed back to the manager by grid_MouseDown.
            this.Cursor = C1FlexGridColumnManager.Grid_MouseMove(grdFind, e);
        }

        private void grid_MouseDown(object sender, MouseEventArgs e)
        {
            // Depends on the cursor that grid_MouseMove set for the current mouse position.
            C1FlexGridColumnManager.Grid_MouseDown(grdFind, this.Cursor, e);
        }

        private void grid_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            try
            {
                // Only Hyperlink cell values get the hyperlink style; the grid then draws the cell
                // normally, since Handled is not set.
                Hyperlink h = this.grdFind[e.Row, e.Col] as Hyperlink;

                if (h != null)
                {
                    // Style cells that hold hyperlinks
                    e.Style = C1FlexGridColumnManager.GetC1GridHyperlinkCellStyle(this.grdFind);
                }
            }
            catch (Exception ex)
            {
                Messaging.ShowRuntimeError(ex, "FindBatchControl.grid_OwnerDrawCell()");
            }
        }

        #endregion

        /// <summary>
        /// When true, grdFind_AfterSelChange does not raise GridSelectionChanged.
        /// </summary>
        private bool findingAfterEdit = false;
        /// <summary>
        /// Tracks the status chosen in the Show combo; RunFind reads the combo itself.
        /// </summary>
        private FindGridListFilter StatusFilter = FindGridListFilter.Active;

        /// <summary>
        /// Event handler for when the value of the combo box is changed
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">arguments for the event</param>
        private void tscShow_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores the index change made by Initialize while Loading is still true.
            if (this.Loading)
                return;

            // Index 0 is Active and any other index is Disposed, the same mapping RunFind uses.
            this.StatusFilter = this.tscShow.SelectedIndex == 0 ? FindGridListFilter.Active : FindGridListFilter.Disposed;

            this.RunFind();
        }
    }
}
