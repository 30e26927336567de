/*
 * Builds and manages a grid of square BoxGridCell controls that shows a storage location's
 * sub-locations. Fill sizes the cells from a container control and lays them out row by row in a
 * new TableLayoutPanel. It colours and wires each cell according to the display mode and whether
 * the cell holds a sample from the current user's project, then hands the panel to GridCreated
 * subscribers. Checkbox changes flow through CellSelection_Changed into SelectedCells, and
 * SelectedSubLocations and SelectedSampleIDs are derived from that list. A left press followed by
 * a move on a sample cell starts a drag; dropping on an empty cell checks for enough consecutive
 * free cells and then raises MoveSamplesEvent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dalritro.MO.BO;
using System.Drawing;

namespace Dalritro.MO.UI
{
    public class BoxGridView
    {
        #region Fields and Constants

        /// <summary>
        /// Signature for CellLink_Click, which passes on the cell whose link label was clicked.
        /// </summary>
        public delegate void CellLinkClickedEventHandler(BoxGridCell cell);

        /// <summary>
        /// The first list holds the selected cells being moved, the second an equally long list of
        /// empty target cells in row-major order.
        /// </summary>
        public delegate void MoveSamplesEventHandler(List<BoxGridCell> bgcMove, List<BoxGridCell> bgcTargets);

        /// <summary>
        /// Handlers receive the live SelectedCells list itself, so later selection changes alter
        /// what they were given.
        /// </summary>
        public delegate void SelectedCellsChangedHandler(List<BoxGridCell> bgcSelected);

        /// <summary>
        /// Fill does not put the panel into containerControl, so a handler must parent it for the
        /// grid to appear.
        /// </summary>
        public delegate void GridCreatedHandler(TableLayoutPanel tlpGrid);

        /// <summary>
        /// Default cap for the cell size. It also multiplies the percent style weights and exempts
        /// an exactly 100-pixel cell from the background image clamping.
        /// </summary>
        private const Int32 DEF_MAX_CELL_SIZE = 100;

        #endregion

        #region "Events"

        /// <summary>
        /// Forwarded by CellLinkClicked in Storage and Dialog modes, where link handlers are
        /// attached.
        /// </summary>
        public event CellLinkClickedEventHandler CellLink_Click;

        /// <summary>
        /// Raised only by CellDragDrop, after every target cell has been confirmed empty.
        /// </summary>
        public event MoveSamplesEventHandler MoveSamplesEvent;

        public event SelectedCellsChangedHandler SelectedCellsChanged;

        public event GridCreatedHandler GridCreated;

        #endregion

        #region "Properties"

        /// <summary>
        /// Caps the computed cell size; GetCellSize replaces zero with DEF_MAX_CELL_SIZE.
        /// </summary>
        public Int32 MaxCellWidth { get; set;  }

        /// <summary>
        /// Defaulted to DEF_MAX_CELL_SIZE when zero, but the cell size is capped by MaxCellWidth
        /// alone because cells are square.
        /// </summary>
        public Int32 MaxCellHeight { get; set; }

        //  This property is here for an edge case when select empty cells in a current box of 
        //  a same size, and the user may select an excessive number of cells, and the delete them again,
        //  if the number is more than zero, it makes the selection logic a bit easier.
        public Int32 MustSelectCount { get; set; }

        /// <summary>
        /// Set by Fill to the location whose sub-locations make up the current grid.
        /// </summary>
        public Location SelectedLocation { get; set; }

        /// <summary>
        /// Fill replaces this with an empty list, and Clear sets it to null. Selection handlers add
        /// to it and remove from it in the order cells are checked.
        /// </summary>
        public List<BoxGridCell> SelectedCells { get; set; }

        public SubLocationList SelectedSubLocations
        {
            // When SelectedCells exists, a fresh list is built on every read and stored in
            // subLocs. Otherwise the last built or assigned value is returned, which is null after
            // Clear.
            get
            {
                if (SelectedCells != null)
                {
                    subLocs = new SubLocationList();
                    foreach (BoxGridCell bgc in SelectedCells)
                        subLocs.Add(bgc.SubLocation);
                }

                return subLocs;
            }

            set
            { subLocs = value; }
        }

        public List<Int32> SelectedSampleIDs
        {
            get
            {
                // Cells without a sample are skipped, so the result can be shorter than
                // SelectedCells, and it is empty rather than null when nothing is selected.
                List<Int32> sampleIDs = new List<Int32>();

                if (SelectedCells != null)
                {
                    foreach (BoxGridCell bgc in SelectedCells)
                    {
                        if (bgc.Sample != null)
                            sampleIDs.Add((bgc.Sample.ID));
                    }     
                }

                return sampleIDs;
            }
        }

        public Boolean UseBackgroundImage { get; set; }

        /// <summary>
        /// Set on a non-right-button press and cleared on the next mouse move, so only the first
        /// move after a press can start a drag.
        /// </summary>
        public Boolean MouseIsDown { get; set; }

        /// <summary>
        /// Backing store for SelectedSubLocations; the getter overwrites it whenever SelectedCells
        /// is not null.
        /// </summary>
        private SubLocationList subLocs = null;

        #endregion

        #region CellSize

        private Int32 GetCellSize(Location location, Control containerControl)
        {
            // Zero is read as unset, so both caps fall back to DEF_MAX_CELL_SIZE.
            if (MaxCellWidth == 0) MaxCellWidth = DEF_MAX_CELL_SIZE;
            if (MaxCellHeight == 0) MaxCellHeight = DEF_MAX_CELL_SIZE;

            Int32 size = MaxCellWidth;

            // Calculate the target size
            Int32 sizeCalc = containerControl.Width / location.SubLocationColumnCount;

            // The smaller of the per-column width and the per-row height wins, so the square cells
            // fit both ways. Example: an 800x600 container with 10 columns and 8 rows gives 80 and
            // 75, so 75.
            Int32 sizeCalcHeight = containerControl.Height / location.SubLocationRowCount;
            if (sizeCalc > sizeCalcHeight) sizeCalc = sizeCalcHeight;

            
            // The result never exceeds MaxCellWidth; in the example, 75 stays under the default
            // cap of 100.
            if (sizeCalc > size) sizeCalc = size;

            return sizeCalc; 
        }

        #endregion
        /// <summary>
        /// Holds the panel built by the last Fill. Clear, HighlightCell, EnableDeselected,
        /// DeselectAll and CellDragDrop enumerate its controls as BoxGridCells.
        /// </summary>
        private TableLayoutPanel CellContainer;

        /// <summary>
        /// Allows to temporarily disable/enable empty cells, when selecting/deselecting
        /// under the must select count.
        /// </summary>
        /// <param name="state">True for enabling empty cells, false for disabling.</param>
        private void EnableDeselected(Boolean state)
        {
            // Only unchecked cells change state, so cells already selected can still be unchecked
            // while the must-select limit is reached.
            foreach (BoxGridCell bgc in CellContainer.Controls)
            {
                if (!bgc.Selected)
                {
                    bgc.CheckBoxEnabled = state;
                }
            }
        }

        #region "Public Methods"

        public void Fill(Location location, Control containerControl, BoxGridViewDisplayMode mode, String subLocation = null)
        {
            try
            {
                // Disposes any previous grid and resets the selection before the new grid is
                // built.
                Clear();

                SelectedLocation = location;
                // The same value serves as both width and height, so every cell is square.
                Int32 maxWidth = GetCellSize(SelectedLocation, containerControl);
                Int32 maxHeight = maxWidth;

                TableLayoutPanel TLP = new TableLayoutPanel();
                TLP.SuspendLayout();

                TLP.Width = SelectedLocation.SubLocationColumnCount * maxWidth;
                TLP.Height = SelectedLocation.SubLocationRowCount * maxHeight;
                TLP.ColumnCount = SelectedLocation.SubLocationColumnCount;
                TLP.RowCount = SelectedLocation.SubLocationRowCount;
                TLP.ColumnStyles.Clear();
                TLP.RowStyles.Clear();

                TableLayoutColumnStyleCollection columnStyles = TLP.ColumnStyles;
                TableLayoutRowStyleCollection rowStyles = TLP.RowStyles;
                // Every column gets the same weight, for example (750 / 10) * 100 = 7500, so the
                // percent styles share the width evenly. The same holds for the rows below.
                for (Int32 c = 0; c < TLP.ColumnCount; c++)
                {
                    ColumnStyle cs = new ColumnStyle(
                            SizeType.Percent,
                            (Single)((TLP.Width / TLP.ColumnCount) * DEF_MAX_CELL_SIZE));

                    columnStyles.Add(cs);
                }

                for (Int32 r = 0; r < TLP.RowCount; r++)
                {
                    RowStyle rs = new RowStyle(
                            SizeType.Percent,
                            (Single)((TLP.Height / TLP.RowCount) * DEF_MAX_CELL_SIZE));

                    rowStyles.Add(rs);
                }

                SelectedCells = new List<BoxGridCell>();

                Image bgImage = null;
                if (UseBackgroundImage)
                {
                    // The image is only used for cells taller than 30 pixels, where it is scaled
                    // to 40% of the cell.
                    if (maxHeight > 30)
                    {
                        bgImage = Properties.Resources.location_full;

                        Int32 width = (Int32)(maxWidth * 0.4);
                        Int32 height = (Int32)(maxHeight * 0.4);
                        // A cell of exactly DEF_MAX_CELL_SIZE is left unclamped. Otherwise a
                        // 40-pixel cell gives 16 → 15 wide and 16 → 10 high, and a 200-pixel cell
                        // gives 80 → 60.
                        if (maxWidth != BoxGridView.DEF_MAX_CELL_SIZE)
                        {
                            if (width > 60) width = 60;
                            if (width <= 20) width = 15;
                        }

                        if (maxHeight != BoxGridView.DEF_MAX_CELL_SIZE)
                        {
                            if (height > 60) height = 60;
                            if (height <= 20) height = 10;
                        }
                            
                        Int32 newSize = width;
                        // The smaller side is used, so the scaled image is square. Every full cell
                        // shares this one bitmap.
                        if (width > height) newSize = height;

                        bgImage = new Bitmap(bgImage, new Size(newSize, newSize));
                    }
                }

                Int32 cellId = 0;

                ToolTip tt = new ToolTip();

                // The cut-off is 50 pixels: wider cells show the sample number and entity name,
                // and narrower ones show "(...)" with no data text.
                Boolean largeText = (maxWidth >= 50);
                Boolean smallText = (!largeText);

                // Scales with the cell, e.g. 75 × 0.114 = 8.55, but each mode listed below
                // replaces it with 7.
                float fontSize = (float) (maxWidth * .114);
                switch (mode)
                {
                    case BoxGridViewDisplayMode.Storage:
                        fontSize = 7.0f;
                        break;

                    case BoxGridViewDisplayMode.Dialog:
                        fontSize = 7.0f;
                        break;

                    case BoxGridViewDisplayMode.SelectEmptyCells:
                        fontSize = 7.0f;
                        break;

                    case BoxGridViewDisplayMode.NewBox:
                        fontSize = 7.0f;
                        break;
                }

                for (Int32 y = 0; y < SelectedLocation.SubLocationRowCount; y++)
                {
                    for (Int32 x = 0; x < SelectedLocation.SubLocationColumnCount; x++)
                    {
                        // The grid needs a sub-location for every column and row pair. A missing
                        // one leaves sl null, and the exception from the next access ends up in
                        // the catch block.
                        var sl = SelectedLocation.SubLocations.Find(o => o.ColumnID == x && o.RowID == y);
                        // IDs start at 1 and rise in row-major order, matching the order cells are
                        // added to the panel, which the drop target search depends on.
                        cellId++;

                        BoxGridCell bgc = new BoxGridCell(maxWidth, maxHeight);
                        bgc.LabelFont = new Font("Segoe UI", fontSize);

                        bgc.ID = cellId;
                        bgc.Name = "bgc" + sl.XY;
                        // Starts as the stored occupancy; CellDragDrop changes it temporarily and
                        // RestoreSelectedEmpty puts it back.
                        bgc.Empty = (sl.Occupied == false);

                        bgc.Location = SelectedLocation.FullPath;
                        bgc.SubLocation = sl;
                        bgc.CellIDText = sl.XY;
                        bgc.BookingStatusText = null;
                        bgc.DataText = null;

                        if (sl.Sample != null)
                        {
                            bgc.Sample = sl.Sample;

                            if (bgc.Sample.InCurrentUsersProject)
                            {
                                bgc.Status = BoxGridCell.CellStatus.Full;
                                bgc.BackColor = bgc.Sample.DisplayColor;
                           
                                if (UseBackgroundImage)
                                    bgc.CellFullImage = bgImage;

                                // Only the cell whose XY equals the requested sub-location is
                                // highlighted; without one, no cell is.
                                if (!string.IsNullOrEmpty(subLocation))
                                {
                                    bgc.Highlighted = (bgc.SubLocation.XY == subLocation);
                                }
                                else
                                {
                                    bgc.Highlighted = false;
                                }

                                String tipText;

                                tipText = "TYPE: " + bgc.Sample.EntityTypeName + "\r\n";
                                tipText += "NAME: " + bgc.Sample.Entity.Name + "\r\n" + "SAMPLE: " + bgc.Sample.Number;
                                tipText += "\r\n" + "PROJECT: " + bgc.Sample.ProjectName + "\r\n" + "OWNER: " + bgc.Sample.OwnerName;
                                tipText += bgc.Sample.BoxViewAdditionalText;

                                bgc.SetToolTip(tipText); 
                                
                                switch (mode)
                                {
                                    // Only Storage mode makes sample cells checkable and
                                    // draggable. Both the cell's own click and move events and the
                                    // control's MouseDown and MouseMove feed the same handlers.
                                    case BoxGridViewDisplayMode.Storage:
                                        bgc.ShowCheckBox = true;
                                        bgc.Selected_Changed += CellSelection_Changed;

                                        bgc.LinkText = largeText ? bgc.Sample.Number : "(...)";

                                        if (!smallText) 
                                            bgc.DataText = bgc.Sample.Entity.Name;

                                        bgc.LinkClickedEvent += CellLinkClicked;
                                        bgc.CellClickedEvent += CellMouseDown;

                                        bgc.CellMouseMoveEvent += CellMouseMove;

                                        bgc.MouseDown += CellMouseDown;
                                        bgc.MouseMove += CellMouseMove; 

                                        break;


                                    case BoxGridViewDisplayMode.Dialog:
                                        bgc.LinkText = largeText ? bgc.Sample.Number : "(...)"; 

                                        if (!smallText) 
                                            bgc.DataText = bgc.Sample.Entity.Name + bgc.Sample.BoxViewAdditionalText;

                                        bgc.LinkClickedEvent += CellLinkClicked;
                                        break;

                                    // Here a sample cell only shows its colour and tooltip, and
                                    // the NewBox mode adds nothing.
                                    case BoxGridViewDisplayMode.SelectEmptyCells:
                                        bgc.LinkText = null;
                                        break;

                                }
                            }
                            else // A sample, but NOT created by a user in the current project.
                            {
                                // Samples outside the current project get no colour, tooltip,
                                // checkbox or handlers, and they block drops because they are not
                                // Empty.
                                bgc.Status = BoxGridCell.CellStatus.Occupied;
                            }
                        }
                        else
                        {
                            // An empty cell.
                            bgc.Status = BoxGridCell.CellStatus.Empty;

                            switch (mode)
                            {
                                // In Storage and Dialog modes, empty cells only act as drop
                                // targets.
                                case BoxGridViewDisplayMode.Storage:
                                case BoxGridViewDisplayMode.Dialog:
                                    bgc.DragEnter += CellDragEnter;
                                    bgc.DragDrop += CellDragDrop;
                                    break;

                                case BoxGridViewDisplayMode.SelectEmptyCells:
                                    bgc.ShowCheckBox = location.AllowSampleStorage; // Will disable tooltip, if false.
                                    bgc.Selected_Changed += CellSelection_Changed;
                                    break;

                                case BoxGridViewDisplayMode.NewBox:
                                    break;

                            }
                        }

                        TLP.Controls.Add(bgc, x, y);
                    }
                }
                // Layout runs once, after all cells are added, rather than once per cell.
                TLP.ResumeLayout();

                CellContainer = TLP;

                if (GridCreated != null)
                    GridCreated(TLP);
            }
            catch (Exception ex)
            {
                // Any failure while building is reported in a message box and not rethrown.
                // CellContainer then keeps the previous, already disposed panel.
                System.Windows.Forms.MessageBox.Show(
                                                        ex.Message, 
                                                        "System Error - BoxGridView.Fill()"
                                                    );
            }                             
        }

        public void Clear()
        {
            // Remove existing BoxGridCells (and the table layout panel)
            if (CellContainer == null) return;

            SelectedCells = null;
            // Assigning null clears the subLocs field, so SelectedSubLocations reads null until
            // Fill creates a new list.
            SelectedSubLocations = null;

            foreach (Control ctl in CellContainer.Controls)
            {
                if (ctl is BoxGridCell || ctl is TableLayoutPanel)
                    ctl.Dispose();
            }

            // CellContainer keeps pointing at the disposed panel until the next Fill assigns a new
            // one.
            CellContainer.Dispose();
        }

        public void HighlightCell(String subLocationXY)
        {
            // Before any grid exists this does nothing. Otherwise the matching cell is highlighted
            // and every other cell loses its highlight.
            if (CellContainer == null) return;
            
            foreach (BoxGridCell bgc in CellContainer.Controls)
                    bgc.Highlighted = (bgc.SubLocation.XY == subLocationXY);
        }

        #endregion

        #region Event Handlers
        public void CellMouseDown(Object sender, MouseEventArgs e)
        {
            // Right clicks never arm a drag, while left and middle presses do.
            Boolean fromRightClick = (e.Button == MouseButtons.Right);
            if (!fromRightClick)
            {
                MouseIsDown = true;
            }
        }

        public void CellMouseMove(Object sender, MouseEventArgs e)
        {
            if (MouseIsDown)
            {
                BoxGridCell bgc = (BoxGridCell)sender;
                // The payload is only the sample number as text; the drop handler ignores it and
                // moves whatever cells are in SelectedCells.
                bgc.DoDragDrop(bgc.Sample.Number, DragDropEffects.Move);
            }

            // Reset after every move, including once the blocking DoDragDrop returns, so one press
            // starts at most one drag.
            MouseIsDown = false;
        }

        public void CellDragEnter(Object sender, DragEventArgs e)
        {
            // Any text payload is accepted as a move, so drags from other text sources are also
            // allowed.
            if (e.Data.GetDataPresent(DataFormats.Text))
                e.Effect = DragDropEffects.Move;
            else
                e.Effect = DragDropEffects.None;
        }

        public void CellDragDrop(Object sender, DragEventArgs e)
        {
            // Without checked cells there is nothing to move, so dragging an unchecked sample does
            // nothing.
            if (SelectedCells.Count == 0) return;

            // Check that we have enough unoccupied dropping slots. 
            List<BoxGridCell> subLocsTargets = new List<BoxGridCell>();

            // The selected cells are marked empty for now so their own slots can count as targets,
            // for example when a block is shifted by one cell.
            foreach (BoxGridCell b in SelectedCells)
                b.Empty = true;

            Int32 startID = SelectedCells[0].ID;
            Int32 endID = ((BoxGridCell)sender).ID;

            Int32 cnt = 0;
            foreach (BoxGridCell bgc in CellContainer.Controls)
            {
                // Cells are enumerated in ID order, so targets are the cells from the drop cell
                // onward in row-major order and may wrap onto the next row. Example: 3 selected,
                // dropped on ID 10 → targets 10, 11 and 12.
                if (bgc.ID < endID)
                    continue;

                if (cnt >= SelectedCells.Count)
                    break;

                // Any occupied cell within the run ends the move, so targets must be consecutive.
                if (bgc.Empty == false)
                {
                    Messaging.ShowExclamation(
                                                 "There are insufficient adjacent free sub-locations to perform the requested move.",
                                                 "Move Samples",
                                                 "INSUFFICIENT_SUBLOCS_MOVE",
                                                 "MOVE_SAMPLES");
                    RestoreSelectedEmpty();
                    return;
                }
                
                cnt++;
                subLocsTargets.Add(bgc);
            }

            // Fewer free cells than selections means the run reached the end of the grid.
            if (cnt < SelectedCells.Count)
            {
                Messaging.ShowExclamation(
                                            "There are insufficient adjacent free sub-locations to perform the requested move.", 
                                            "Move Samples",
                                            "INSUFFICIENT_SUBLOCS_MOVE",
                                            "MOVE_SAMPLES"
                                        );
                RestoreSelectedEmpty();
            }
            else
            {
                // After a successful move the selected cells stay marked Empty; only a failed drop
                // restores them.
                if (MoveSamplesEvent != null)
                    MoveSamplesEvent(SelectedCells, subLocsTargets);
            }
        }

        private void RestoreSelectedEmpty()
        {
            // Rebuilds each selected cell's Empty flag from its sub-location, undoing the
            // temporary marking made by CellDragDrop.
            foreach (BoxGridCell b in SelectedCells)
                b.Empty = (b.SubLocation.Occupied == false);
        }

        public void CellLinkClicked(BoxGridCell cell)
        {
            if(CellLink_Click != null)
                CellLink_Click(cell);
        }

        #endregion

        public void CellSelection_Changed(BoxGridCell bgc)
        {
            if (bgc.Selected)
            {
                SelectedCells.Add(bgc);
                // Equality is checked after each single add, so reaching MustSelectCount locks all
                // unchecked cells. With MustSelectCount 0 the count is never 0 after an add, so
                // nothing is ever locked.
                if (SelectedCells.Count == MustSelectCount)
                    EnableDeselected(false);
            }   
            else
            {
                SelectedCells.Remove(bgc);
                // Dropping below the count unlocks the unchecked cells again; with a count of 0
                // this never fires.
                if (SelectedCells.Count < MustSelectCount)
                    EnableDeselected(true);
            }

            if (SelectedCellsChanged != null)
                SelectedCellsChanged(SelectedCells);
        }

        /// <summary>
        /// Unlike CellSelection_Changed, this does not check MustSelectCount.
        /// </summary>
        private void SelectCell(BoxGridCell bgc, Boolean fromRightClick = false)
        {
            bgc.Selected = true;

            // For selection via right click, the event (and adding to the selected cells list),
            // is only dealt with later on.
            if (!fromRightClick)
            {
                SelectedCells.Add(bgc);

                if (SelectedCellsChanged != null)
                    SelectedCellsChanged(SelectedCells);
            }
        }

        /// <summary>
        /// If the cell is already unselected, only its back colour is reset, and no list change or
        /// event follows.
        /// </summary>
        private void DeselectCell(BoxGridCell bgc, Boolean fireChangedEvent = true)
        {
            if (bgc.Selected)
            {
                bgc.Selected = false;
                SelectedCells.Remove(bgc);

                if (fireChangedEvent && SelectedCellsChanged != null)
                    SelectedCellsChanged(SelectedCells);
            }
            else
            {
                BoxGridCell.SetBackColor(bgc);
            }
        }

        /// <summary>
        /// Each cell is deselected without its own event, so at most one SelectedCellsChanged is
        /// raised at the end, and only when asked for.
        /// </summary>
        private void DeselectAll(Boolean fireChangedEvent = false)
        {
            foreach (BoxGridCell bgc in CellContainer.Controls)
                DeselectCell(bgc, false);

            if (fireChangedEvent && SelectedCellsChanged != null)
                SelectedCellsChanged(SelectedCells);
        }
    }
}
