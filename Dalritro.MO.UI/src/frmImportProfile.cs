/*
 * Lets the user edit the import profile of one entity type, which maps each system field to a
 * column name from the header row of a CSV file. On load the entity type named by EntityTypeID is
 * fetched and one list row per field is built, holding the hidden numeric field ID, the display
 * name and the current mapped name. Browse fills the right-hand list with the file's header names.
 * Selecting one field row and one column enables the arrow button, which copies the column name
 * into the row. Save checks mandatory rows, writes each row back to its matching entity type
 * property and stores the profile. The DataChanged setter keeps the changed label, the Save button
 * and the Cancel caption in step.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Dalritro.MO.UI.Properties;
using BL = Dalritro.MO.BL;
using BO = Dalritro.MO.BO;

namespace Dalritro.MO.UI
{
    public partial class frmImportProfile : Form
    {
        #region properties

        /// <summary>
        /// Must be set before the form loads, because both Load and Save look the entity type up by
        /// this value.
        /// </summary>
        public BO.EntityTypeID EntityTypeID { set; get; }
        private bool mvarDataChanged { set; get; }
        /// <summary>
        /// While true, assignments to DataChanged are dropped entirely, including the stored flag.
        /// </summary>
        private bool Loading { set; get; }
        /// <summary>
        /// Setting this also shows the changed label, enables Save, and switches the Cancel caption
        /// between "Cancel" (unsaved changes) and "Close".
        /// </summary>
        private bool DataChanged
        {
            get
            {
                return mvarDataChanged;
            }
            set
            {
                if (!Loading)
                {
                    mvarDataChanged = value;
                    lblDataChanged.Visible = mvarDataChanged;
                    cmdOK.Enabled = mvarDataChanged;
                    cmdCancel.Text = (mvarDataChanged ? "Cancel" : "Close");
                }
            }
        }

        #endregion

        #region constructor

        public frmImportProfile()
        {
            InitializeComponent();
        }

        #endregion

        #region form level events

        private void frmImportProfileBase_Load(object sender, EventArgs e)
        {
            Loading = true;
            Common.SetForm(this);

            var entityType = BL.EntityTypeManager.GetSingle(EntityTypeID);

            // If no entity type is found, the list stays empty and the title gets no name
            // appended.
            if (entityType != null)
            {
                lblTitle.Text += " " + entityType.Name;
                LoadProfile(entityType);
            }

            Loading = false;
        }

        #endregion

        #region private methods

        /// <summary>
        /// Adds six common rows, plus two more only when EntityTypeID is Oligo. Items are cleared
        /// first, so a reload replaces the rows. No row is selected afterwards, so Clear is
        /// disabled and EnableMap recomputes the arrow state.
        /// </summary>
        void LoadProfile(BO.EntityType entityType)
        {
            lvwFields.Items.Clear();
            lvwFields.BeginUpdate();

            lvwFields.Items.Add(GetListItem(BO.ImportProfileField.EntityName, "Entity name", entityType.IPBatchName, true));
            lvwFields.Items.Add(GetListItem(BO.ImportProfileField.TrivialName, "Trivial name", entityType.IPTrivialName));
            lvwFields.Items.Add(GetListItem(BO.ImportProfileField.Description, "Description", entityType.IPDescription, true));
            lvwFields.Items.Add(GetListItem(BO.ImportProfileField.LabBookName, "Lab book name", entityType.IPLabBookName));
            lvwFields.Items.Add(GetListItem(BO.ImportProfileField.LabBookPage, "Lab book page", entityType.IPLabBookPage));
            lvwFields.Items.Add(GetListItem(BO.ImportProfileField.LabBookDate, "Lab book date", entityType.IPLabBookDate));

            switch (EntityTypeID)
            {
                case BO.EntityTypeID.Oligo:
                    lvwFields.Items.Add(GetListItem(BO.ImportProfileField.OligoSequence, "Sequence", entityType.IPOligoSequence, true));
                    lvwFields.Items.Add(GetListItem(BO.ImportProfileField.OligoPhosphate, "Has 5' phosphate", entityType.IPOligoHasPhosphate, true));
                    break;
            }

            lvwFields.EndUpdate();

            cmdClear.Enabled = false;
            EnableMap();
        }

        /// <summary>
        /// The item Text is the field's enum value as an integer, shown in a zero-width column;
        /// Save parses it back. UseItemStyleForSubItems must be false or the per-subitem red colour
        /// would not show. ValidateFields treats a red name subitem as the mandatory flag, so
        /// changing this colour changes validation.
        /// </summary>
        private ListViewItem GetListItem(BO.ImportProfileField field, string wfFieldName, string pfFieldName, bool mandatory = false)
        {
            var item = new ListViewItem(((int)field).ToString());
            item.UseItemStyleForSubItems = false;

            item.SubItems.Add(wfFieldName);
            item.SubItems.Add(pfFieldName);
            
            if (mandatory)
            {
                item.SubItems[1].ForeColor = Color.Red;
                var subitem = new ListViewItem.ListViewSubItem(item, "*");
                subitem.ForeColor = Color.Red;
                item.SubItems.Add(subitem);
            }
            
            return item;
        }

        private void LoadImportFile()
        {
            StreamReader reader = null;

            try
            {
                // Only the first line is read, because it is expected to hold the field names.
                reader = new StreamReader(txtFilePath.Text);
                var line = reader.ReadLine();

                // Also covers an empty file, where ReadLine returns null. The column list stays
                // empty because Browse cleared it.
                if (String.IsNullOrEmpty(line))
                {
                    var msg = "First row of import file must contain field names.";
                    Messaging.ShowExclamation(msg, "Import File Error", "IMPORT_NO_FIELD_NAMES", "IMPORT_FILE_ERROR");
                    return;
                }

                // Every character of the configured separator acts as a delimiter. For example,
                // with "," the header "Name,Seq" gives "Name" and "Seq".
                var list = line.Split(BO.Config.CSVFieldSeparator.ToCharArray());
                lstImport.DataSource = BL.ImportManager.GetCleanedList(list);
                // Binding a data source selects the first entry, so it is reset here to keep the
                // arrow button disabled until the user picks a column.
                lstImport.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                Messaging.ShowExclamation(ex.Message, "Import File Error");
            }
            finally
            {
                // Runs on the early return and on exceptions too, so the file is released in every
                // case.
                if (reader != null) reader.Close();
            }
        }

        private void MapField(object sender, EventArgs e)
        {
            // EnableMap enables the arrow only when exactly one field row and a column are
            // selected, which makes SelectedItems[0] valid here. Any existing mapping in that row
            // is overwritten.
            if (cmdAddMapping.Enabled)
            {
                this.lvwFields.SelectedItems[0].SubItems[2].Text = this.lstImport.Text;
                cmdClear.Enabled = true;
                DataChanged = true;
            }
        }

        private void EnableMap()
        {
            cmdAddMapping.Enabled = (this.lstImport.SelectedIndex > -1 && this.lvwFields.SelectedItems.Count == 1);
        }

        private bool ValidateFields()
        {
            var valid = true;

            foreach (ListViewItem item in this.lvwFields.Items)
            {
                // Stops at the first mandatory row with no mapping, so only one message is shown.
                // Optional rows may stay empty.
                if (item.SubItems[1].ForeColor == Color.Red && String.IsNullOrEmpty(item.SubItems[2].Text))
                {
                    valid = false;
                    var msg = "You must specify an import field name for all Wormflow fields shown in red.";
                    Messaging.ShowExclamation(msg, "Import Validation");
                    break;
                }
            }

            return valid;
        }

        #endregion

        #region ui events

        private void cmdOK_Click(object sender, EventArgs e)
        {
            if (!ValidateFields()) return;

            // The entity type is fetched again rather than reusing the one from Load. Each row is
            // then written back through the ID held in its hidden column.
            var entityType = BL.EntityTypeManager.GetSingle(EntityTypeID);

            foreach (ListViewItem item in this.lvwFields.Items)
            {
                var wfFieldID = (BO.ImportProfileField)Convert.ToInt32(item.Text);
                var pfFieldName = item.SubItems[2].Text.Trim();

                switch (wfFieldID)
                {
                    case BO.ImportProfileField.EntityName:
                        entityType.IPBatchName = pfFieldName;
                        break;
                    case BO.ImportProfileField.TrivialName:
                        entityType.IPTrivialName = pfFieldName;
                        break;
                    case BO.ImportProfileField.Description:
                        entityType.IPDescription = pfFieldName;
                        break;
                    case BO.ImportProfileField.LabBookName:
                        entityType.IPLabBookName = pfFieldName;
                        break;
                    case BO.ImportProfileField.LabBookPage:
                        entityType.IPLabBookPage = pfFieldName;
                        break;
                    case BO.ImportProfileField.LabBookDate:
                        entityType.IPLabBookDate = pfFieldName;
                        break;
                    case BO.ImportProfileField.OligoSequence:
                        entityType.IPOligoSequence = pfFieldName;
                        break;
                    case BO.ImportProfileField.OligoPhosphate:
                        entityType.IPOligoHasPhosphate = pfFieldName;
                        break;
                }
            }

            BL.EntityTypeManager.UpdateImportProfile(entityType);

            // Clearing the selection raises lstImport_SelectedIndexChanged, which disables the
            // arrow button.
            this.lstImport.SelectedIndex = -1;

            // The form stays open after saving; the Cancel caption becomes "Close".
            DataChanged = false;
        }

        private void cmdBrowse_Click(object sender, EventArgs e)
        {
            // The old path and columns are cleared before the dialog opens, so cancelling it
            // leaves no file loaded. DataSource must be set to null before Items.Clear, because a
            // ListBox does not allow changes to Items while it is bound.
            txtFilePath.Text = null;
            lstImport.DataSource = null;
            lstImport.Items.Clear();

            var dialog = new OpenFileDialog();
            dialog.CheckPathExists = true;
            dialog.DefaultExt = "csv";
            dialog.Filter = "*.csv|*.csv";
            dialog.Title = "Select Import File";

            if (dialog.ShowDialog() != DialogResult.OK) return;

            txtFilePath.Text = dialog.FileName;
            LoadImportFile();
        }

        private void cmdAddMapping_Click(object sender, EventArgs e)
        {
            MapField(sender, e);
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // With unsaved changes, the first click neither closes nor reverts the edited rows; it
            // only resets the flag. A second click then closes with a Cancel result.
            if (!DataChanged)
            {
                DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else
            {
                DataChanged = false;
            }
        }

        private void cmdClear_Click(object sender, EventArgs e)
        {
            // Clear is enabled only when exactly one row with a mapping is selected, so
            // SelectedItems[0] exists.
            lvwFields.SelectedItems[0].SubItems[2].Text = null;
            cmdClear.Enabled = false;
            DataChanged = true;
        }

        private void cmdClearAll_Click(object sender, EventArgs e)
        {
            // Mandatory rows are cleared too, so Save will be refused until they are mapped again.
            foreach (ListViewItem item in lvwFields.Items)
                item.SubItems[2].Text = null;

            DataChanged = true;
        }

        private void lvwFields_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The row count is checked first, so SelectedItems[0] is read only when a row is
            // selected.
            cmdClear.Enabled = lvwFields.SelectedItems.Count == 1 && !String.IsNullOrEmpty(lvwFields.SelectedItems[0].SubItems[2].Text);
            EnableMap();
        }

        private void lstImport_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableMap();
        }

        #endregion
    }
}
