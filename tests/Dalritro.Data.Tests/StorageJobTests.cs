/*
 * Exercises sample and storage workflows end to end on the local database, driving the real forms
 * and managers rather than mocks. xUnit builds a new instance for every fact, so the constructor
 * rebuilds the location chain and the oligo batch each time. AddSamples drives frmNewSamples to
 * create samples. ForMove builds a location carrying chosen target cells for moves. Positions and
 * History read results back as strings for the assertions. Form members are reached by name
 * through Reflect's Get, Set and Call, and Dialogs scopes record what was shown and can act on
 * opened forms.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using Dalritro.MO.BL;
using Dalritro.MO.BO;
using Dalritro.MO.DA;
using Dalritro.MO.UI;
using Dalritro.Samples.RegistryManager;
using Xunit;
using static Dalritro.Data.Tests.Reflect;

namespace Dalritro.Data.Tests
{
    /// <summary>
    /// Sample and storage jobs on the local database: Building > Room > Freezer > Rack >
    /// Box (3 columns x 2 rows, rows lettered), samples of one oligo batch in it, and the jobs on them.
    /// </summary>
    public class StorageJobTests
    {
        /// <summary>
        /// Set once by the constructor; building, rack and box anchor the paths, counts and moves
        /// that the facts check.
        /// </summary>
        private readonly Location building, rack, box;
        /// <summary>
        /// The oligo batch every added sample belongs to; its Name, OL-1, reappears in the
        /// hyperlink and label facts.
        /// </summary>
        private readonly Entity batch;

        public StorageJobTests()
        {
            // Comes first, ahead of the user lookup, the project save and the raw batch insert
            // that follow it.
            LocalDb.Use();
            // Needed before the insert, because its ID becomes the batch owner; ForMove and
            // Positions also pass this user to GetGridViewLocation.
            Config.CurrentUser = SecurityManager.GetUser("admin");
            // The returned project ID is bound to @P below, tying the batch to this project.
            int project = ProjectManager.Save(new Project { Name = "Cold store" });
            using (DbConnection conn = DBHelpers.GetConnection())
            using (DbCommand cmd = DBHelpers.GetCommand(conn, CommandType.Text, "INSERT INTO batches (projectid, ownerid, entitytypeid, name, oligo_sequence) VALUES (@P, @O, @T, 'OL-1', 'ACGT');"))
            {
                // Parameters are bound by name, so their order here does not matter, only that
                // each placeholder in the SQL has one.
                DBHelpers.AddParameterWithValue(cmd, "@P", project, DbType.Int32);
                DBHelpers.AddParameterWithValue(cmd, "@O", Config.CurrentUser.ID, DbType.Int32);
                // The Oligo type is what makes the later facts use the oligo controls
                // (ctlSampleMgr_Oligo, tabSamples_Oligo) and feeds OligoCount in ST1.
                DBHelpers.AddParameterWithValue(cmd, "@T", EntityTypeID.Oligo, DbType.Byte);
                // Exactly one row must be affected, or construction stops here, before any
                // location is built.
                Assert.Equal(1, DBHelpers.ExecuteCmd(cmd));
                // GetInsertID uses the same command to get the new batch row's ID, and GetSingle
                // reloads it as a full Entity.
                batch = EntityManager.GetSingle(DBHelpers.GetInsertID(cmd, "batches"));
            }
            // The building hangs under the root location, so its FullPath is the root's path
            // followed by " / Main".
            building = AddLocation(LocationManager.GetRootLocation(), "Main", LocationTypeID.Building);
            // The room "Lab 1" is kept in no field; it survives only as a segment of every path
            // below it, for example in the rename fact's expected history.
            Location freezer = AddLocation(AddLocation(building, "Lab 1", LocationTypeID.Room), "Freezer A", LocationTypeID.Freezer);
            rack = AddLocation(freezer, "Rack 1", LocationTypeID.Rack);
            // Three columns and two rows give six cells, A1 A2 A3 B1 B2 B3, because AddLocation
            // sets numeric columns and lettered rows.
            box = AddLocation(rack, "Box 1", LocationTypeID.Box, 3, 2);
        }

        /// <summary>
        /// cols and rows default to 0, giving a location without cells, such as the rack, which can
        /// still hold samples because every location here allows storage.
        /// </summary>
        private static Location AddLocation(Location parent, string name, LocationTypeID type, int cols = 0, int rows = 0)
        {
            // FullPath is composed by hand as parent path, " / ", name; for example, the rack ends
            // in "... / Freezer A / Rack 1".
            var loc = new Location { Name = name, TypeID = type, ParentID = parent.ID, FullPath = parent.FullPath + " / " + name, AllowSampleStorage = true,
                SubLocationColumnCount = cols, SubLocationRowCount = rows,
                SubLocationColumnSequencing = SubLocDimensionSequencing.Numeric, SubLocationRowSequencing = SubLocDimensionSequencing.Alphabetic };
            // Save must return a positive result, and the reload below assumes it also set loc.ID
            // on the object passed in.
            Assert.True(LocationManager.Save(loc) > 0);
            return LocationManager.GetSingle(loc.ID);
        }

        /// <summary>
        /// Adds samples of the batch through frmNewSamples: the positions come back from the location
        /// selector (ForMove), then the concentration, and OK is confirmed.
        /// </summary>
        private List<int> AddSamples(Location at, params string[] xy)
        {
            // The Dialogs scope is opened before the form and disposed after it, so it spans
            // everything the OK path shows.
            using (new Dialogs())
            using (var f = new frmNewSamples { CurrentBatch = batch })
            {
                // The load handler is called directly because the form is never shown, and it runs
                // before any input is set, as it would on opening.
                Call(f, "frmNewSamples_Load");
                // The concentration of 5 is what S1 later reads back as 5m.
                Get<NumericUpDown>(f, "nudConcentration").Value = 5;
                // Each listed cell becomes one sample in the order given; for example, "A1","B2"
                // yields two samples.
                f.SelectedLocation = ForMove(at, xy);
                // Turns the selected location into list entries; only then is OK expected to be
                // enabled.
                Call(f, "AddSamplesToList");
                Assert.True(Get<Button>(f, "cmdOK").Enabled);
                Call(f, "cmdOK_Click");
                Assert.Equal(DialogResult.OK, f.DialogResult);
                // Callers index the returned IDs by position, so S1 relies on NewSamples keeping
                // the order of xy, as in ids[0] at A1.
                return f.NewSamples.Select(s => s.ID).ToList();
            }
        }

        private static Location ForMove(Location target, params string[] xy)
        {
            // The grid-view form of the location lists every cell in SubLocations, which is the
            // source for the lookups below.
            Location loc = LocationManager.GetGridViewLocation(target.ID, Config.CurrentUser);
            // A fresh list replaces whatever the location carried, so only the cells passed in are
            // targets.
            loc.NewSampleSubLocations = new SubLocationList();
            // Targets keep the order of xy; S3 passes "A2","A1", so the first sample goes to A2
            // and the second to A1.
            foreach (string p in xy) loc.NewSampleSubLocations.Add(loc.SubLocations.Find(s => s.XY == p));
            return loc;
        }

        private static string Positions(Location loc)
        {
            // Only occupied cells are listed, in SubLocations order, as Number@XY joined by
            // commas; an empty box gives "", and sample 7 in A1 gives "S00000007@A1".
            return string.Join(",", LocationManager.GetGridViewLocation(loc.ID, Config.CurrentUser).SubLocations.Where(s => s.Sample != null).Select(s => s.Sample.Number + "@" + s.XY));
        }

        /// <summary>The cells of the box grid that BoxGridView.Fill put in the panel.</summary>
        private static List<BoxGridCell> Cells(Control panel)
        {
            // Cast throws if the table holds any control that is not a BoxGridCell; the facts
            // index cells in row order, so cells[1] is A2 and cells[5] is B3.
            return panel.Controls.OfType<TableLayoutPanel>().Single().Controls.Cast<BoxGridCell>().ToList();
        }

        /// <summary>Selects the location's node in the tree, as a click on it does.</summary>
        private static void Select(TreeView tree, Location loc)
        {
            // Nodes are keyed by the location ID as text, and the search covers all levels; Single
            // demands exactly one match. Assigning SelectedNode raises the tree's selection
            // events.
            tree.SelectedNode = tree.Nodes.Find(loc.ID.ToString(), true).Single();
        }

        /// <summary>Shows the location on frmMain's Storage tab.</summary>
        private static void Show(frmMain main, Location loc)
        {
            // Selecting the node alone is not relied on; LoadLocation is called next to fill the
            // Storage tab.
            Select(Get<TreeView>(main, "tvLocations"), loc);
            Call(main, "LoadLocation");
        }

        private static List<string> History(int sampleID)
        {
            // Keeps only the detail text of every history entry, whatever its action type.
            return HistoryManager.GetHistory(HistoryItemType.Sample, sampleID).Select(h => h.Details).ToList();
        }

        [Fact]
        public void Box_positions_follow_the_row_and_column_sequencing()
        {
            // Builds an unsaved Location holding only dimensions and sequencing, and joins the XY
            // codes that GetSubLocations produces for it.
            Func<int, int, SubLocDimensionSequencing, SubLocDimensionSequencing, string> xy = (cols, rows, c, r) =>
                string.Join(",", LocationManager.GetSubLocations(new Location { SubLocationColumnCount = cols, SubLocationRowCount = rows,
                    SubLocationColumnSequencing = c, SubLocationRowSequencing = r }).Select(s => s.XY));
            // Numeric columns with lettered rows give codes row by row: row letter, then column
            // number.
            Assert.Equal("A1,A2,A3,B1,B2,B3", xy(3, 2, SubLocDimensionSequencing.Numeric, SubLocDimensionSequencing.Alphabetic));
            // With both numeric, the cells are simply counted 1 to 6 across rows.
            Assert.Equal("1,2,3,4,5,6", xy(3, 2, SubLocDimensionSequencing.Numeric, SubLocDimensionSequencing.Numeric));
            // A single row with lettered columns gives only the column letters, A, B, C.
            Assert.Equal("A,B,C", xy(3, 1, SubLocDimensionSequencing.Alphabetic, SubLocDimensionSequencing.Alphabetic));
        }

        [Fact]
        public void ST3_new_location_form_builds_a_box_that_is_saved_under_its_parent()
        {
            Location newBox;
            // Show runs the form's load, which fills the type combo before it is read.
            using (var f = new frmNewLocation { ParentLocation = rack })
            {
                f.Show();
                Get<TextBox>(f, "txtName").Text = "Box 2";
                ComboBox type = Get<ComboBox>(f, "cboType");
                // The last entry in the type list is picked; the assertion below requires it to be
                // Box.
                type.SelectedIndex = type.Items.Count - 1;
                // Four columns by two rows give the eight cells checked after saving.
                Get<NumericUpDown>(f, "nudColumns").Value = 4;
                Get<NumericUpDown>(f, "nudRows").Value = 2;
                Call(f, "cmdOK_Click");
                // NewLocation is read before disposal, and it is not stored yet; the save happens
                // below.
                newBox = f.NewLocation;
            }
            Assert.Equal(LocationTypeID.Box, newBox.TypeID);
            Assert.Equal(rack.FullPath + " / Box 2", newBox.FullPath);
            // The location comes back from the form unsaved, so it is saved here, and its cells
            // are counted only after this.
            Assert.True(LocationManager.Save(newBox) > 0);
            Assert.Equal(8, LocationManager.GetGridViewLocation(newBox.ID, Config.CurrentUser).SubLocations.Count);
            // Once Box 2 is saved under the rack, CheckName returns false for that name there.
            Assert.False(LocationManager.CheckName("Box 2", rack.ID));
            // Two boxes: the one built in the constructor plus Box 2.
            Assert.Equal(2, LocationManager.GetLocationInfo(rack.ID).BoxCount);
        }

        [Fact]
        public void ST1_location_info_counts_children_by_type_and_the_samples_below()
        {
            AddSamples(box, "A1", "B2");
            LocationInfo info = LocationManager.GetLocationInfo(building.ID);
            // The counts cover all levels below the building, not only direct children: 4
            // locations, one of each type, and both samples, which are oligos.
            Assert.Equal(new[] { 4, 1, 1, 1, 1, 2, 2 }, new[] { info.ChildLocationCount, info.RoomCount, info.FreezerCount, info.RackCount, info.BoxCount, info.SampleCount, info.OligoCount });
            // a sibling whose name starts with the box's name holds none of the box's samples
            AddSamples(AddLocation(rack, "Box 10", LocationTypeID.Box, 1, 1), "A1");
            info = LocationManager.GetLocationInfo(box.ID);
            // For the box, the 6 children are its cells, 4 of them empty, and only its own 2
            // samples count, not the sample in Box 10.
            Assert.Equal(new[] { 6, 4, 2 }, new[] { info.ChildLocationCount, info.BoxEmptyCount, info.SampleCount });
        }

        [Fact]
        public void S1_added_samples_get_numbers_their_positions_and_history()
        {
            List<int> ids = AddSamples(box, "A1", "A2", "B1");
            // Numbers are "S" plus the ID padded to eight digits, and Positions lists them in cell
            // order.
            Assert.Equal("S" + ids[0].ToString("00000000") + "@A1,S" + ids[1].ToString("00000000") + "@A2,S" + ids[2].ToString("00000000") + "@B1", Positions(box));
            // The free cells are the six minus A1, A2 and B1, listed in row order.
            Assert.Equal(new[] { "A3", "B2", "B3" }, LocationManager.GetSingle(box.ID).AvailableSubLocations.Select(s => s.XY));
            Assert.Equal(5m, SampleManager.GetSingle(ids[0]).Concentration);
            // The new sample's history gives its full location path ending in the cell.
            Assert.Contains(History(ids[2]), d => d.Contains("Location: " + box.FullPath + " / B1"));
            // The batch's own history also names the new sample's number.
            Assert.Contains(HistoryManager.GetHistory(HistoryItemType.Entity, batch.ID), h => h.Details.Contains("S" + ids[2].ToString("00000000")));

            // after one sample in a cell, a location without cells takes the rest of the quantity
            using (var f = new frmNewSamples { CurrentBatch = batch })
            {
                Call(f, "frmNewSamples_Load");
                // Quantity 3 with one chosen cell: B3 takes one sample, and the rack, which has no
                // cells, takes the other two, so 1 + 2 = 3 entries.
                Get<NumericUpDown>(f, "nudQuantity").Value = 3;
                f.SelectedLocation = ForMove(box, "B3");
                Call(f, "AddSamplesToList");
                // GetSingle, not ForMove, so this location carries no target cells.
                f.SelectedLocation = LocationManager.GetSingle(rack.ID);
                Call(f, "AddSamplesToList");
                Assert.Equal(3, f.NewSamples.Count);
                // OK is only checked for being enabled and never clicked, so nothing from this
                // form is saved.
                Assert.True(Get<Button>(f, "cmdOK").Enabled);
            }
        }

        [Fact]
        public void S2_edited_samples_keep_the_new_values_with_edit_history()
        {
            List<int> ids = AddSamples(box, "A1", "A2");
            // The updates below go through this list; the same call form is used again for the
            // single-sample update.
            SampleList samples = SampleManager.GetList(ids, true);
            foreach (Sample s in samples) s.Concentration = 3.25m;
            // Update must report a positive result for the edit to count.
            Assert.True(SampleManager.Update(samples) > 0);
            Assert.All(SampleManager.GetList(ids), s => Assert.Equal(3.25m, s.Concentration));
            // The edit is recorded in the second sample's history with the new value.
            Assert.Contains(History(ids[1]), d => d.Contains("Concentration: 3.25"));

            // one sample frozen earlier today opens in the edit form; an unchecked date and a
            // concentration of 0 clear both
            samples = SampleManager.GetList(ids.Take(1).ToList(), true);
            // One minute past midnight, so the frozen time falls on today's date before the form
            // opens.
            samples[0].FrozenDateTime = DateTime.Today.AddMinutes(1);
            Assert.True(SampleManager.Update(samples) > 0);
            // The Act handler runs on the opened edit form: it clears the date check, zeroes the
            // concentration and confirms.
            using (new Dialogs { Act = f => { Get<DateTimePicker>(f, "dtpFrozen").Checked = false; Get<NumericUpDown>(f, "nudConcentration").Value = 0; Call(f, "cmdOK_Click"); } })
                Assert.Equal(DialogResult.OK, Common.EditSamples(ids.Take(1).ToList()));
            Sample cleared = SampleManager.GetSingle(ids[0]);
            // An unchecked date picker is stored as no frozen time at all.
            Assert.Null(cleared.FrozenDateTime);
            // A concentration of 0 is stored as null, not as zero.
            Assert.Null(cleared.Concentration);
        }

        [Fact]
        public void S3_moved_samples_take_the_chosen_positions_with_history()
        {
            List<int> ids = AddSamples(box, "A1", "A2");
            // The new box has two cells, A1 and A2, both free.
            Location other = AddLocation(rack, "Box 2", LocationTypeID.Box, 2, 1);
            // The targets are ordered A2 then A1, so ids[0] lands in A2 and ids[1] in A1.
            Assert.True(Common.MoveSamples(ids, box, ForMove(other, "A2", "A1"), false));
            // The source box is left with no occupied cells.
            Assert.Equal("", Positions(box));
            // Positions lists by cell, so ids[1] at A1 comes first.
            Assert.Equal(SampleManager.GetSingle(ids[1]).Number + "@A1," + SampleManager.GetSingle(ids[0]).Number + "@A2", Positions(other));
            // The history text uses the path without the root, followed by the cell.
            Assert.Contains(History(ids[0]), d => d == "Sample moved to " + other.FullPathNoRoot + " / A2");
        }

        [Fact]
        public void S3_move_selector_offers_only_free_cells_and_waits_for_one_per_sample()
        {
            AddSamples(box, "A1", "B2");
            // MoveSample mode expecting two samples; Show runs the load that fills the tree.
            using (var f = new frmLocationSelector { Mode = LocationSelectorMode.MoveSample, SelectSampleCount = 2 })
            {
                f.Show();
                // Selecting the box fills pnlBoxView with its cell grid.
                Select(Get<TreeView>(f, "treLocations"), box);
                List<BoxGridCell> cells = Cells(Get<Panel>(f, "pnlBoxView"));
                // Only free cells show a check box: the six minus A1 and B2.
                Assert.Equal(new[] { "A2", "A3", "B1", "B3" }, cells.Where(c => Get<CheckBox>(c, "chkSelected").Visible).Select(c => c.SubLocation.XY));
                // OK stays disabled until the checked count equals SelectSampleCount, so one check
                // is not enough.
                Assert.False(Get<Button>(f, "cmdOK").Enabled);
                Get<CheckBox>(cells[1], "chkSelected").Checked = true;
                Assert.False(Get<Button>(f, "cmdOK").Enabled);
                // cells[5] is B3, the second pick.
                Get<CheckBox>(cells[5], "chkSelected").Checked = true;
                Call(f, "cmdOK_Click");
                // The chosen cells are listed in grid order, separated by ", ".
                Assert.Equal("A2, B3", f.SelectedLocation.NewSampleSubLocations.CommaSeparatedList);
            }
        }

        [Fact]
        public void S3_a_move_from_the_batch_samples_tab_shows_only_its_success_whatever_the_storage_tab_shows()
        {
            // The single sample starts in A1; the first pass moves it to B2 and the second to B3.
            List<int> ids = AddSamples(box, "A1");
            // once with a rack last shown on the Storage tab, once in a session that never opened it
            foreach (string to in new[] { "B2", "B3" })
                using (var dialogs = new Dialogs())
                using (var main = MainForm.Open())
                {
                    // Any form other than the selector is answered Yes; in the selector, the box
                    // is chosen and only the target cell is checked.
                    dialogs.Act = f =>
                    {
                        if (!(f is frmLocationSelector)) { f.DialogResult = DialogResult.Yes; return; }
                        Select(Get<TreeView>(f, "treLocations"), box);
                        Get<CheckBox>(Cells(Get<Panel>(f, "pnlBoxView")).Single(c => c.SubLocation.XY == to), "chkSelected").Checked = true;
                        Call(f, "cmdOK_Click");
                    };
                    // Only the first pass shows a rack on the Storage tab first; the second never
                    // opens that tab.
                    if (to == "B2") Show(main, rack);
                    // Opens the batch as a click on a find-list link would.
                    Call(main, "GridHyperlink_Click", new Hyperlink(HyperlinkActionType.OpenBatchFromFindList, batch.Name, batch.ID));
                    var samples = Get<SampleManagerControl>(main, "ctlSampleMgr_Oligo");
                    // FindSample selects the sample in the batch's grid, and MoveSamples acts on
                    // that selection.
                    samples.FindSample(ids[0]);
                    Call(samples, "MoveSamples");
                    // The selector comes first and the success message last, with exactly one
                    // dialog between them, so no further message appears.
                    Assert.Equal(new[] { "frmLocationSelector", "Sample(s) were successfully moved." }, new[] { dialogs.Seen[0], dialogs.Seen.Last() });
                    Assert.Equal(3, dialogs.Seen.Count);
                    Show(main, box);
                    // After the box is shown, the only occupied cell is this pass's target.
                    Assert.Equal(to, Cells(Get<Panel>(main, "pnlBoxView")).Single(c => c.Sample != null).SubLocation.XY);
                }
        }

        [Fact]
        public void S3_a_drop_on_the_box_grid_fills_free_cells_from_the_drop_cell_in_row_order()
        {
            List<int> ids = AddSamples(box, "A1", "A2");
            using (var dialogs = new Dialogs())
            using (var main = MainForm.Open())
            {
                var grid = Get<BoxGridView>(main, "StorageBoxGridView");
                // The box is set as the selected location directly, and the grid is refreshed by
                // hand rather than through the tree.
                Set(main, "SelectedLocation", box);
                Call(main, "RefreshBoxGridView");
                Func<List<BoxGridCell>> cells = () => Cells(Get<Panel>(main, "pnlBoxView"));
                // Selects A1 and A2 and tells the grid about each change, as a click would.
                foreach (BoxGridCell c in cells().Take(2)) { c.Selected = true; grid.CellSelection_Changed(c); }

                // a drop with no room is refused and leaves A2 occupied, so a drop of A1 on it is refused too
                grid.CellDragDrop(cells().Last(), null);
                BoxGridCell a2 = cells()[1];
                a2.Selected = false; grid.CellSelection_Changed(a2);
                // With only A1 selected, a drop onto A2 is refused because A2 is still occupied;
                // this is the second refusal counted below.
                grid.CellDragDrop(a2, null);
                Assert.Equal(2, dialogs.Seen.Count(m => m.StartsWith("There are insufficient adjacent free sub-locations")));
                // A2 is selected again, so both samples move in the next drop.
                a2.Selected = true; grid.CellSelection_Changed(a2);

                // Starting at A3 in row order, the free cells are A3 and B1, so A1 goes to A3 and
                // A2 to B1.
                grid.CellDragDrop(cells().Single(c => c.SubLocation.XY == "A3"), null);
                Assert.Equal("Sample(s) were successfully moved.", dialogs.Seen.Last());
                // the refreshed grid shows the samples in their new cells
                Assert.Equal(new[] { "A3", "B1" }, cells().Where(c => c.Sample != null).Select(c => c.SubLocation.XY));
            }
            // Read after the form is disposed, the database holds the same placement as the
            // refreshed grid.
            Assert.Equal(SampleManager.GetSingle(ids[0]).Number + "@A3," + SampleManager.GetSingle(ids[1]).Number + "@B1", Positions(box));
        }

        [Fact]
        public void ST2_a_sample_link_in_a_box_cell_opens_its_batch_on_the_samples_tab_with_the_sample_selected()
        {
            List<int> ids = AddSamples(box, "A1", "B2");
            using (var dialogs = new Dialogs())
            using (var main = MainForm.Open())
            {
                var ribbon = Get<C1.Win.C1Ribbon.C1Ribbon>(main, "rbnMain");
                // The window starts on ribbon tab 1; the link must switch it to tab 0.
                ribbon.SelectedTabIndex = 1;
                Show(main, box);
                // The link is clicked in the B2 cell, so ids[1] must be the one selected
                // afterwards.
                Call(Cells(Get<Panel>(main, "pnlBoxView")).Single(c => c.SubLocation.XY == "B2"), "lnkSample_LinkClicked");
                Assert.Equal(0, ribbon.SelectedTabIndex);
                Assert.Equal(batch.ID, Get<Entity>(main, "CurrentEntity").ID);
                Assert.Same(Get<TabPage>(main, "tabSamples_Oligo"), Get<TabControl>(main, "tabDetails_Oligo").SelectedTab);
                Assert.Equal(new[] { ids[1] }, Get<C1.Win.C1FlexGrid.C1FlexGrid>(Get<SampleManagerControl>(main, "ctlSampleMgr_Oligo"), "grdSamples").GetSelectedIDs());
                // The whole navigation shows no dialog.
                Assert.Empty(dialogs.Seen);
            }
        }

        [Fact]
        public void ST3_ST4_top_level_nodes_offer_only_safe_commands_and_a_rename_shows_in_the_header_and_the_sample_history()
        {
            List<int> ids = AddSamples(box, "A1");
            // An inner rack named "Rack" under "Rack 1": the parent's name begins with this one's
            // name.
            Location inner = AddLocation(rack, "Rack", LocationTypeID.Rack);
            string name = "Main Hall";
            // The handler reads the captured name when it runs, so changing name to "Tray" later
            // changes the second rename.
            using (var dialogs = new Dialogs { Act = f => { Get<TextBox>(f, "txtName").Text = name; Call(f, "cmdOK_Click"); } })
            using (var main = new frmMain())
            {
                // frmMain is built without being shown, so the box grid view is supplied by hand
                // before the tree is filled.
                Set(main, "StorageBoxGridView", new BoxGridView());
                Call(main, "FillLocationTree");
                var tree = Get<TreeView>(main, "tvLocations");
                // Joins the names of the enabled buttons among these six, in this order.
                Func<string> enabled = () => string.Join(",", new[] { "New", "Duplicate", "Move", "Edit", "Delete", "PrintLabel" }
                    .Where(b => Get<C1.Win.C1Ribbon.RibbonButton>(main, "rbnBtnLocations" + b).Enabled));

                Show(main, LocationManager.GetRootLocation());
                // The root allows only creating a child and printing a label.
                Assert.Equal("New,PrintLabel", enabled());
                Show(main, LocationManager.GetDisposedLocation());
                // The disposed location allows none of the six commands.
                Assert.Equal("", enabled());

                Show(main, building);
                Assert.Equal("New,Duplicate,Move,Edit,Delete,PrintLabel", enabled());
                Call(main, "EditLocation");
                Assert.Equal("Main Hall", tree.SelectedNode.Text);
                // The header shows the renamed full path in upper case.
                Assert.Equal((LocationManager.GetRootLocation().FullPath + " / Main Hall").ToUpper(), Get<Label>(main, "lblStorageFullPath").Text);

                // a location named as the start of its parent's name is renamed in its own segment only
                name = "Tray";
                Show(main, inner);
                Call(main, "EditLocation");
                // Only the last segment changes: "... / Rack 1 / Rack" becomes "... / Rack 1 /
                // Tray", and "Rack 1" is left alone.
                Assert.Equal(LocationManager.GetSingle(rack.ID).FullPath + " / Tray", LocationManager.GetSingle(inner.ID).FullPath);
            }
            // Renaming the building rewrites the path recorded in the history of the sample in the
            // box below it.
            Assert.Contains(History(ids[0]), d => d.StartsWith("Sample location changed to ") && d.EndsWith("Main Hall / Lab 1 / Freezer A / Rack 1 / Box 1 / A1"));
        }

        [Fact]
        public void S4_disposed_samples_leave_the_box_for_the_disposed_location_with_the_reason()
        {
            List<int> ids = AddSamples(box, "A1", "A2", "B1");
            // Wraps the ID returned by ReasonManager.Add with the same type and text.
            var reason = new Reason(ReasonManager.Add(ReasonType.Disposal, "Thawed"), ReasonType.Disposal, "Thawed");
            Assert.Equal(1, SampleManager.Dispose(new List<int> { ids[0] }, reason).SuccessCount);

            Sample gone = SampleManager.GetSingle(ids[0]);
            Assert.Equal(SampleStatus.Disposed, gone.Status);
            // The disposed sample now belongs to the disposed location and holds no cell.
            Assert.Equal(LocationManager.GetDisposedLocation().ID, gone.LocationID);
            Assert.Null(gone.SubLocationXY);
            Assert.Contains(History(ids[0]), d => d.EndsWith("Reason: Thawed"));
            SampleList viable;
            // Checked across all three IDs: one is already disposed and two can still be.
            SampleUpdateResult again = SampleManager.GetDisposeResult(ids, out viable);
            Assert.Equal(new[] { 1, 2 }, new[] { again.AlreadyDisposedCount, again.SuccessCount });

            // the rest through the Dispose command: the preview, the final warning, then the count
            using (var dialogs = new Dialogs())
            {
                // DisposeSamples handles the three IDs; the first dialog shown is left out of the
                // assertion, then the warning, then the count.
                Common.DisposeSamples(ids);
                // The count says 2 because the sample disposed earlier is not counted again.
                Assert.Equal(new[] { "ARE YOU SURE YOU WANT TO DISPOSE OF THE SELECTED SAMPLES?\n\rTHIS ACTION IS PERMANENT AND CANNOT BE UNDONE.\n\r\n\rCLICK NO TO CANCEL.",
                                     "2 samples were successfully disposed." }, dialogs.Seen.Skip(1));
            }
            // All three disposals leave the box empty.
            Assert.Equal("", Positions(box));
        }

        [Fact]
        public void S5_S6_S8_history_and_the_batch_grid_show_each_sample_with_its_location_links()
        {
            List<int> ids = AddSamples(box, "A1", "A2");
            // Disposed without a reason.
            SampleManager.Dispose(new List<int> { ids[1] });
            // Sorted so the check does not depend on the order in which history is returned.
            Assert.Equal(new[] { "Disposed", "Import (new)" }, HistoryManager.GetHistory(HistoryItemType.Sample, ids[1]).Select(h => h.ActionType).OrderBy(a => a));

            // Of the two samples, one remains active and one is listed under the disposed filter.
            SampleDisplayItem active = Assert.Single(SampleManager.GetSampleGridList(batch, SampleGridListFilter.Active));
            Assert.Single(SampleManager.GetSampleGridList(batch, SampleGridListFilter.Disposed));
            // S8: the sub-location link carries the box and the cell that GotoLocation highlights
            Assert.Equal(HyperlinkActionType.GotoSublocation, active.SubLocation.ActionType);
            Assert.Equal("A1", active.SubLocation.Text);
            // The link's Tag holds the box location itself, and its text is the cell.
            Assert.Equal(box.ID, ((Location)active.SubLocation.Tag).ID);
        }

        [Fact]
        public void S7_find_vial_shows_where_a_sample_is_and_misses_unknown_numbers()
        {
            List<int> ids = AddSamples(box, "B3");
            using (var f = new frmFindVial())
            {
                // The leading space does not stop the lookup from finding the sample.
                Get<TextBox>(f, "txtBarcode").Text = " S" + ids[0].ToString("00000000");
                Call(f, "cmdFind_Click");
                // One lookup yields the sample, its batch and its box, and the cell is given
                // separately.
                Assert.Equal(new[] { ids[0], batch.ID, box.ID }, new[] { f.SampleID, f.BatchID, f.SampleLocation.ID });
                Assert.Equal("B3", f.SampleSubLocation);
                Assert.True(Get<Button>(f, "cmdGoToSample").Enabled);

                Get<TextBox>(f, "txtBarcode").Text = "S99999999";
                Call(f, "cmdFind_Click");
                // An unknown number leaves SampleID at 0 and shows the not-found text.
                Assert.Equal(0, f.SampleID);
                Assert.Equal("Vial not found", Get<Label>(f, "lblFindResult").Text);
            }
        }

        [Fact]
        public void ST6_moved_locations_rewrite_the_paths_below_with_sample_history()
        {
            List<int> ids = AddSamples(box, "A1");
            // Rack 2 is a sibling of the rack, under the same freezer.
            Location rack2 = AddLocation(LocationManager.GetSingle(rack.ParentID), "Rack 2", LocationTypeID.Rack);
            // Move must report a positive result.
            Assert.True(LocationManager.Move(LocationManager.GetSingle(box.ID), rack2) > 0);
            Assert.Equal(rack2.FullPath + " / Box 1", LocationManager.GetSingle(box.ID).FullPath);
            // The sample's history gets the rewritten path ending in the cell.
            Assert.Contains(History(ids[0]), d => d.EndsWith("Rack 2 / Box 1 / A1"));
            // A new "Box 1" under the old rack makes moving the original back a name clash.
            AddLocation(rack, "Box 1", LocationTypeID.Box, 1, 1);
            // The clash is reported as -1.
            Assert.Equal(-1, LocationManager.Move(LocationManager.GetSingle(box.ID), rack));
        }

        [Fact]
        public void ST5_ST7_a_duplicate_is_an_empty_copy_and_only_empty_locations_are_deleted()
        {
            AddSamples(box, "A1");
            LocationList copies;
            // Duplicating the rack returns the copied rack and then its box in copies.
            Assert.True(LocationManager.Duplicate(rack, "Rack 2", out copies) > 0);
            Assert.Equal(new[] { "Rack 2", "Box 1" }, copies.Select(l => l.Name));
            Location copy = LocationManager.GetSingle(copies[1].ID);
            Assert.Equal(rack.ParentPath + " / Rack 2 / Box 1", copy.FullPath);
            // The copied box has all six cells free because samples are not copied.
            Assert.Equal(6, copy.AvailableSubLocations.Count);

            // The box holds a sample and the copied rack holds a box, so neither may be deleted;
            // only the empty copied box may.
            Assert.False(LocationManager.CheckDelete(box.ID));
            Assert.False(LocationManager.CheckDelete(copies[0].ID));
            Assert.True(LocationManager.CheckDelete(copy.ID));
            Assert.True(LocationManager.Delete(copy.ID));
            // After deletion, GetSingle returns null for the ID.
            Assert.Null(LocationManager.GetSingle(copy.ID));

            // the copy's own name changes only in its own segment, and the children keep theirs
            Location inner = AddLocation(rack, "Rack", LocationTypeID.Rack);
            AddLocation(inner, "Rack Box", LocationTypeID.Box, 1, 1);
            Assert.True(LocationManager.Duplicate(inner, "Tray", out copies) > 0);
            // Only the copy's own segment becomes Tray; the child keeps the name "Rack Box".
            Assert.Equal(new[] { rack.FullPath + " / Tray", rack.FullPath + " / Tray / Rack Box" }, copies.Select(l => LocationManager.GetSingle(l.ID).FullPath));
        }

        [Fact]
        public void LB1_LB2_label_preview_fills_the_fields_of_the_first_sample_or_location()
        {
            List<int> ids = AddSamples(box, "A1");
            // Saves a label of the given type whose text element and 1D barcode element are both
            // bound to one field, then records a default printer for it.
            Action<LabelType, string, string> label = (type, field, printer) =>
            {
                var l = new DalritroLabel { Name = field, Type = type, WidthMM = 50, HeightMM = 25, Columns = 1 };
                l.Elements.Add(new LabelElement { Type = LabelElementType.Text, Left = 10, Top = 10, PointSize = 8, Font = "Arial", DataIsFieldName = true, DataFieldName = field, Data = "x" });
                l.Elements.Add(new LabelElement { Type = LabelElementType.OneDBarcode, Left = 10, Top = 40, Height = 5, DataIsFieldName = true, DataFieldName = field, Data = "x" });
                // the default printer, kept as the Label Designer's save keeps it
                RegistryManager.SetDefaultLabelPrinterName(LabelManager.Save(l), printer);
            };
            // Opens the print form on the first label and returns the filled text, the selected
            // printer or "none", and whether OK is enabled.
            Func<LabelType, List<int>, string> preview = (type, items) =>
            {
                using (var f = new frmLabelPrint { LabelType = type, ItemIDs = items })
                {
                    f.Show();
                    Get<ListBox>(f, "lstLabels").SelectedIndex = 0;
                    Panel pnl = Get<Panel>(f, "pnlLabel");
                    string text = pnl.Controls.OfType<TextElement>().Single().Text;
                    // The barcode's data must equal the text, since both are bound to the same
                    // field.
                    Assert.Equal(text, pnl.Controls.OfType<OneDBarcode>().Single().Data);
                    ComboBox printer = Get<ComboBox>(f, "cboPrinter");
                    return text + "|" + (printer.SelectedIndex > -1 ? printer.Text : "none") + "|" + Get<Button>(f, "cmdOK").Enabled;
                }
            };
            label(LabelType.Sample, "batchname", "PDF");
            label(LabelType.Location, "longlocation", "");
            // For samples, the batchname field fills with OL-1, the PDF printer is kept, and
            // printing is allowed.
            Assert.Equal("OL-1|PDF|True", preview(LabelType.Sample, ids));
            // For locations, longlocation gives the box path without the root; with an empty
            // printer name nothing is selected and OK stays disabled.
            Assert.Equal(box.FullPathNoRoot + "|none|False", preview(LabelType.Location, new List<int> { box.ID }));
        }
    }
}
