/*
 * Edits an alias and two flags, "allow child locations" and "allow sample storage", for each of
 * the seven location types Building, Room, Freezer, Shelf, Rack, Drawer and Box. On load the form
 * reads the list from LocationTypeManager and copies each matching entry into its row of controls,
 * with Loading set so those assignments are not counted as edits. Any later edit to an alias box
 * or checkbox sets DataChanged, which shows the warning label, enables Save and turns Close into
 * Cancel. Save reads a fresh list, writes the control values into it and passes it to
 * LocationTypeManager.Update. Cancel reloads the stored values, and Close shuts the form.
 */
using System;
using System.Windows.Forms;
using Dalritro.MO.BO;
using Dalritro.MO.BL;

namespace Dalritro.MO.UI
{
    public partial class frmLocationTypes : Form
    {
        #region "Constructor"

        public frmLocationTypes()
        {
            InitializeComponent();
        }

        #endregion

        #region "Properties"

        bool _dataChanged = false;

        /// <summary>
        /// True only while the Load handler fills the controls, so that TextChanged and
        /// CheckedChanged events raised by code do not mark the form as edited.
        /// </summary>
        bool Loading
        {
            get; set;
        }

        bool DataChanged
        {
            get { return _dataChanged; }
            // While Loading is true the assignment is dropped entirely: neither the field nor the
            // label, Save button or button caption changes.
            set
            {
                if (!Loading)
                {
                    _dataChanged = value;
                    lblDataChanged.Visible = _dataChanged;
                    cmdOK.Enabled = _dataChanged;
                    cmdCancel.Text = _dataChanged ? "Cancel" : "Close";
                }
            }
        }

        #endregion

        #region "Methods - event handling - general"

        private void frmLocationTypes_Load(object sender, EventArgs e)
        {
            // Loading must be set before the controls are filled and cleared after; otherwise the
            // form would open showing unsaved changes.
            Loading = true;
            Common.SetForm(this);
            LoadLocationTypes();
            Loading = false;
        }

        /// <summary>
        /// A type missing from the returned list is skipped, and its row keeps whatever the
        /// controls already held, which on first load are the designer defaults: empty text and
        /// unchecked boxes.
        /// </summary>
        private void LoadLocationTypes()
        {
            var items = LocationTypeManager.GetList(false);
            var item = items.Find(t => t.ID == LocationTypeID.Building);
            if (item != null)
            {
                txtAliasBuilding.Text = item.Alias;
                chkAllowChildrenBuilding.Checked = item.AllowChildLocations;
                chkAllowStorageBuilding.Checked = item.AllowSampleStorage;
            }
            item = items.Find(t => t.ID == LocationTypeID.Room);
            if (item != null)
            {
                txtAliasRoom.Text = item.Alias;
                chkAllowChildrenRoom.Checked = item.AllowChildLocations;
                chkAllowStorageRoom.Checked = item.AllowSampleStorage;

            }
            item = items.Find(t => t.ID == LocationTypeID.Freezer);
            if (item != null)
            {
                txtAliasFreezer.Text = item.Alias;
                chkAllowChildrenFreezer.Checked = item.AllowChildLocations;
                chkAllowStorageFreezer.Checked = item.AllowSampleStorage;
            }
            item = items.Find(t => t.ID == LocationTypeID.Shelf);
            if (item != null)
            {
                txtAliasShelf.Text = item.Alias;
                chkAllowChildrenShelf.Checked = item.AllowChildLocations;
                chkAllowStorageShelf.Checked = item.AllowSampleStorage;
            }
            item = items.Find(t => t.ID == LocationTypeID.Rack);
            if (item != null)
            {
                txtAliasRack.Text = item.Alias;
                chkAllowChildrenRack.Checked = item.AllowChildLocations;
                chkAllowStorageRack.Checked = item.AllowSampleStorage;
            }
            item = items.Find(t => t.ID == LocationTypeID.Drawer);
            if (item != null)
            {
                txtAliasDrawer.Text = item.Alias;
                chkAllowChildrenDrawer.Checked = item.AllowChildLocations;
                chkAllowStorageDrawer.Checked = item.AllowSampleStorage;
            }

            item = items.Find(t => t.ID == LocationTypeID.Box);
            if (item != null)
            {
                txtAliasBox.Text = item.Alias;
                chkAllowChildrenBox.Checked = item.AllowChildLocations;
                chkAllowStorageBox.Checked = item.AllowSampleStorage;
            }
            
        }



        /// <summary>
        /// Works on a freshly fetched list rather than the one shown at load, overwriting alias and
        /// both flags of each type found. Aliases are trimmed, so "  Fridge " is stored as
        /// "Fridge". Types absent from the list are not written.
        /// </summary>
        private void Save()
        {
            var items = LocationTypeManager.GetList(false);
            var item = items.Find(t => t.ID == LocationTypeID.Building);
            if (item != null)
            {
                item.Alias = txtAliasBuilding.Text.Trim();
                item.AllowChildLocations = chkAllowChildrenBuilding.Checked;
                item.AllowSampleStorage = chkAllowStorageBuilding.Checked;
            }
            item = items.Find(t => t.ID == LocationTypeID.Room);
            if (item != null)
            {
                item.Alias = txtAliasRoom.Text.Trim();
                item.AllowChildLocations = chkAllowChildrenRoom.Checked;
                item.AllowSampleStorage = chkAllowStorageRoom.Checked;
            }
            item = items.Find(t => t.ID == LocationTypeID.Freezer);
            if (item != null)
            {
                item.Alias = txtAliasFreezer.Text.Trim();
                item.AllowChildLocations = chkAllowChildrenFreezer.Checked;
                item.AllowSampleStorage = chkAllowStorageFreezer.Checked;
            }
            item = items.Find(t => t.ID == LocationTypeID.Shelf);
            if (item != null)
            {
                item.Alias = txtAliasShelf.Text.Trim();
                item.AllowChildLocations = chkAllowChildrenShelf.Checked;
                item.AllowSampleStorage = chkAllowStorageShelf.Checked;
            }
            item = items.Find(t => t.ID == LocationTypeID.Rack);
            if (item != null)
            {
                item.Alias = txtAliasRack.Text.Trim();
                item.AllowChildLocations = chkAllowChildrenRack.Checked;
                item.AllowSampleStorage = chkAllowStorageRack.Checked;
            }
            item = items.Find(t => t.ID == LocationTypeID.Drawer);
            if (item != null)
            {
                item.Alias = txtAliasDrawer.Text.Trim();
                item.AllowChildLocations = chkAllowChildrenDrawer.Checked;
                item.AllowSampleStorage = chkAllowStorageDrawer.Checked;
            }
            item = items.Find(t => t.ID == LocationTypeID.Box);
            if (item != null)
            {
                item.Alias = txtAliasBox.Text.Trim();
                item.AllowChildLocations = chkAllowChildrenBox.Checked;
                item.AllowSampleStorage = chkAllowStorageBox.Checked;
            }
            // The changed state is cleared only when Update reports a count above zero; otherwise
            // the warning stays and Save remains enabled so the user can retry.
            if (LocationTypeManager.Update(items) > 0)
            {
                DataChanged = false;
            }
        }

        #endregion

        #region "Methods - event handling - controls"

        private void cmdOK_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // With no pending edits the button reads Close, and the form closes with
            // DialogResult.Cancel.
            if (!DataChanged)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else
            {
                // Loading is false here, so refilling the controls fires DataEdited and sets
                // DataChanged to true; the reset must therefore come after the reload, not before.
                LoadLocationTypes();
                DataChanged = false;
            }
        }

        /// <summary>
        /// Shared handler wired to the TextChanged event of every alias box and the CheckedChanged
        /// event of every checkbox, so any edit in any row sets the changed state.
        /// </summary>
        private void DataEdited(object sender, EventArgs e)
        {
            DataChanged = true;
        }

        #endregion
    }
}
