/*
 * Collects the fields for one new child location under ParentLocation and, for boxes, a
 * column-and-row position layout with a live preview. Load fills the type and sequencing combos
 * while Loading holds the change handlers off. It then runs the type handler once by hand, so the
 * checkboxes, box group, form height and preview match the first type. ShowPreview and cmdOK_Click
 * both take the layout from SetBoxLayout, so the preview and the result agree. OK checks the name
 * and external reference, then builds a Location into NewLocation without saving it.
 */
using System;
using System.Windows.Forms;
using Dalritro.MO.BL;
using Dalritro.MO.BO;
using Obledor.Globalizer;

namespace Dalritro.MO.UI
{
    public partial class frmNewLocation : Form
    {
        #region Properties

        /// <summary>
        /// Must be set before the form is shown; Load reads its FullPath and OK reads its ID and
        /// FullPath.
        /// </summary>
        public Location ParentLocation { get; set; }

        /// <summary>
        /// Built on OK; the caller saves it through LocationManager.Save.
        /// </summary>
        public Location NewLocation { get; private set; }

        /// <summary>
        /// True while Load binds the combos, since binding cboType raises its selection change
        /// before the sequencing combos have values to read.
        /// </summary>
        private bool Loading { get; set; }

        /// <summary>
        /// One grid serves every preview; the GridCreated handler attached in Load puts each table
        /// layout it builds into pnlPreview.
        /// </summary>
        private BoxGridView PreviewGrid = new BoxGridView();

        #endregion

        #region Constructor

        public frmNewLocation()
        {
            InitializeComponent();
        }

        #endregion

        #region Form level

        private void frmNewLocation_Load(object sender, EventArgs e)
        {
            Loading = true;
            Common.SetForm(this);
            lblParent.Text = ParentLocation.FullPath;

            // Only the real storage levels can be added; root, disposed and the pseudo types not.
            LocationTypeList types = LocationTypeManager.GetList(true) ?? new LocationTypeList();
            // The range test compares the enum values, so every type from Building through Box
            // inclusive stays in the list.
            types.RemoveAll(t => t.ID < LocationTypeID.Building || t.ID > LocationTypeID.Box);
            cboType.DataSource = types;
            cboType.DisplayMember = "DisplayName";

            // Each combo gets its own list, so the two do not share one selection.
            cboColumnSequencing.FillStaticData(GetSequencingOptions(), 1, "Text", "ID");
            cboRowSequencing.FillStaticData(GetSequencingOptions(), 0, "Text", "ID");

            PreviewGrid.MaxCellWidth = 40;
            // Attached once here; attaching it in ShowPreview would add another handler on each
            // redraw.
            PreviewGrid.GridCreated += tlp => pnlPreview.Controls.Add(tlp);

            Loading = false;
            // Called by hand after Loading is cleared, because the selection change raised while
            // binding was ignored.
            cboType_SelectedIndexChanged(this, EventArgs.Empty);
        }

        private static object GetSequencingOptions()
        {
            return new[] {
                new { ID = SubLocDimensionSequencing.Alphabetic, Text = Translator.GetString("LETTERS", "Letters (A, B, C...)") },
                new { ID = SubLocDimensionSequencing.Numeric, Text = Translator.GetString("NUMBERS", "Numbers (1, 2, 3...)") }
            };
        }

        #endregion

        #region Controls

        private void cboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            LocationType type = cboType.SelectedItem as LocationType;
            if (Loading || type == null) return;

            chkAllowSampleStorage.Checked = type.AllowSampleStorage;
            // A type that cannot hold children gets a limit of none.
            chkMaxChildLocations.Checked = !type.AllowChildLocations;
            // Reset on every type change, so a limit typed in earlier is lost when the type is
            // switched.
            nudMaxChildLocations.Value = 0;

            gbBox.Visible = (type.ID == LocationTypeID.Box);
            // The form is only as tall as the box positions need; the buttons follow the bottom edge.
            this.ClientSize = new System.Drawing.Size(this.ClientSize.Width, (gbBox.Visible ? gbBox.Bottom : gbBox.Top) + 48);
            if (gbBox.Visible) ShowPreview();
        }

        private void chkMaxChildLocations_CheckedChanged(object sender, EventArgs e)
        {
            nudMaxChildLocations.Enabled = chkMaxChildLocations.Checked;
        }

        private void BoxLayout_Changed(object sender, EventArgs e)
        {
            // Layout edits redraw only after Load and only while the box group is shown.
            if (!Loading && gbBox.Visible) ShowPreview();
        }

        private void EnableOK(object sender, EventArgs e)
        {
            // Whitespace-only names count as empty, matching the trim done in cmdOK_Click.
            cmdOK.Enabled = txtName.Text.Trim().Length > 0;
        }

        /// <summary>
        /// Shows the positions the box will have, labelled as they will be stored.
        /// </summary>
        private void ShowPreview()
        {
            // A throwaway Location holding only the layout, used to draw the grid and never kept.
            Location box = new Location();
            SetBoxLayout(box);
            // Positions come from LocationManager for the layout just set, so their labels follow
            // the chosen sequencing.
            box.SubLocations = LocationManager.GetSubLocations(box);
            PreviewGrid.Fill(box, pnlPreview, BoxGridViewDisplayMode.NewBox);
        }

        private void SetBoxLayout(Location loc)
        {
            loc.SubLocationColumnCount = (int)nudColumns.Value;
            loc.SubLocationRowCount = (int)nudRows.Value;
            // SelectedValue is the ID member of the chosen option, cast back to the enum; both
            // combos must already be filled when this runs.
            loc.SubLocationColumnSequencing = (SubLocDimensionSequencing)cboColumnSequencing.SelectedValue;
            loc.SubLocationRowSequencing = (SubLocDimensionSequencing)cboRowSequencing.SelectedValue;
        }

        #endregion

        #region OK / Cancel

        private void cmdOK_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            string extRef = txtExternalRef.Text.Trim();
            LocationType type = (LocationType)cboType.SelectedItem;

            // A false result means the parent already has a child with this name.
            if (!LocationManager.CheckName(name, ParentLocation.ID))
            {
                Messaging.ShowExclamation("A location with this name already exists in the parent location.", "New Location",
                                          "LOCATION_NAME_EXISTS", "NEW_LOCATION");
                return;
            }
            // An empty reference is allowed and not checked for clashes.
            if (extRef.Length > 0 && !LocationManager.CheckExtRef(extRef, 0))
            {
                Messaging.ShowExclamation("This external reference is already used by another location.", "New Location",
                                          "LOCATION_EXTREF_EXISTS", "NEW_LOCATION");
                return;
            }

            Location loc = new Location();
            loc.Name = name;
            loc.ExternalRef = extRef;
            loc.Type = type;
            loc.TypeID = type.ID;
            loc.ParentID = ParentLocation.ID;
            // Example: a parent path "Lab / Freezer" and the name "Rack A" give "Lab / Freezer /
            // Rack A".
            loc.FullPath = ParentLocation.FullPath + " / " + name;
            loc.AllowSampleStorage = chkAllowSampleStorage.Checked;
            // Unchecked stores null; checked stores the spinner value, which is 0 right after
            // choosing a type that cannot hold children.
            loc.MaxChildLocations = chkMaxChildLocations.Checked ? (int?)nudMaxChildLocations.Value : null;
            // Only boxes get the column, row and sequencing values; other types keep Location's
            // defaults.
            if (type.ID == LocationTypeID.Box) SetBoxLayout(loc);

            // Set before closing, so the caller can read it once the dialog returns OK.
            NewLocation = loc;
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
