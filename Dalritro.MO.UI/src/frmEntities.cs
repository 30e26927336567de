/*
 * Edits three stored settings for eight fixed entity types: sample concentration unit, display
 * colour and sample label. It also opens an import-profile dialog for a chosen type. On load the
 * combos are filled from the manager lists first, then LoadEntities copies each type's stored
 * values into the controls while the Loading flag is set. After that, any edit sets DataChanged,
 * which drives the warning label, the Save button and the Close/Cancel caption. Save copies the
 * control values onto a fresh list from EntityTypeManager and passes it to Update. Cancel either
 * closes the form or reloads the stored values.
 */
using System;
using System.Windows.Forms;
using Dalritro.MO.BL;
using Dalritro.MO.BO;

namespace Dalritro.MO.UI
{
    public partial class frmEntities : Form
    {
        /// <summary>
        /// Backing field for DataChanged; read directly only by that property.
        /// </summary>
        private bool _dataChanged;
        /// <summary>
        /// True while LoadEntities fills the controls during form load, so the SelectedIndexChanged
        /// events raised by setting SelectedValue do not count as user edits.
        /// </summary>
        private bool Loading { get; set; }
        private bool DataChanged
        {
            get { return _dataChanged; }
            // Every write is dropped while Loading is true, including a write of false, so the
            // flag keeps whatever value it had before loading started.
            set
            {
                if (Loading) return;
                _dataChanged = value;
                lblDataChanged.Visible = _dataChanged;
                cmdOK.Enabled = _dataChanged;
                // The same button closes the form when nothing has changed and discards the edits
                // when something has; cmdCancel_Click branches on this flag the same way.
                cmdCancel.Text = _dataChanged ? "Cancel" : "Close";
            }
        }

        public frmEntities()
        {
            InitializeComponent();
        }

        private void frmEntities_Load(object sender, EventArgs e)
        {
            // Set before the combos are filled, because binding a DataSource and setting
            // SelectedValue both raise SelectedIndexChanged.
            Loading = true;
            Common.SetForm(this);
            // Both fills must come before LoadEntities; a SelectedValue assigned to a combo with
            // no DataSource has no item to select.
            FillLabelCombos();
            FillConcUnitCombos();
            LoadEntities();
            Loading = false;
        }
        
        /// <summary>
        /// Each of the eight types is found by ID, with a separate Find for each control. A type
        /// missing from the list makes Find return null, and the property access then throws. This
        /// method runs both at load and when Cancel reverts edits.
        /// </summary>
        private void LoadEntities()
        {
            var entityTypes = EntityTypeManager.GetList(null);
            // A type stored without a unit shows the "(None)" entry (a null SelectedValue throws).
            foreach (EntityType et in entityTypes) if (et.SampleConcentrationUnit == null) et.SampleConcentrationUnit = "(None)";

            // The combos use the unit text itself as ValueMember, so the stored string must match
            // an item's Text exactly to be selected.
            cboConcUnit_Oligo.SelectedValue = entityTypes.Find(en => en.ID == EntityTypeID.Oligo).SampleConcentrationUnit;
            cboConcUnit_Vector.SelectedValue = entityTypes.Find(en => en.ID == EntityTypeID.Vector).SampleConcentrationUnit;
            cboConcUnit_Plasmid.SelectedValue = entityTypes.Find(en => en.ID == EntityTypeID.Plasmid).SampleConcentrationUnit;
            cboConcUnit_PCR.SelectedValue = entityTypes.Find(en => en.ID == EntityTypeID.PCRProduct).SampleConcentrationUnit;            
            cboConcUnit_DNA.SelectedValue = entityTypes.Find(en => en.ID == EntityTypeID.DNA).SampleConcentrationUnit;
            cboConcUnit_Bacteria.SelectedValue = entityTypes.Find(en => en.ID == EntityTypeID.Bacteria).SampleConcentrationUnit;
            cboConcUnit_GS.SelectedValue = entityTypes.Find(en => en.ID == EntityTypeID.GlycerolStock).SampleConcentrationUnit;
            cboConcUnit_Worm.SelectedValue = entityTypes.Find(en => en.ID == EntityTypeID.Worm).SampleConcentrationUnit;

            lblColorOligo.BackColor = entityTypes.Find(en => en.ID == EntityTypeID.Oligo).DisplayColor;
            // Color.ToString gives the colour's name for named colours, for example "Color
            // [Gold]", and its ARGB components for any other colour.
            lblColorString_Oligo.Text = lblColorOligo.BackColor.ToString();
            
            lblColorVector.BackColor = entityTypes.Find(en => en.ID == EntityTypeID.Vector).DisplayColor;
            lblColorString_Vector.Text = lblColorVector.BackColor.ToString();

            lblColorPlasmid.BackColor = entityTypes.Find(en => en.ID == EntityTypeID.Plasmid).DisplayColor;
            lblColorString_Plasmid.Text = lblColorPlasmid.BackColor.ToString();

            lblColorPCR.BackColor = entityTypes.Find(en => en.ID == EntityTypeID.PCRProduct).DisplayColor;
            lblColorString_PCR.Text = lblColorPCR.BackColor.ToString();

            lblColorDNA.BackColor = entityTypes.Find(en => en.ID == EntityTypeID.DNA).DisplayColor;
            lblColorString_DNA.Text = lblColorDNA.BackColor.ToString();

            // The row captions for bacteria and worms come from configured aliases rather than the
            // designer text.
            lblBacteria.Text = Config.BacteriaAlias;
            lblColorBacteria.BackColor = entityTypes.Find(en => en.ID == EntityTypeID.Bacteria).DisplayColor;
            lblColorString_Bacteria.Text = lblColorBacteria.BackColor.ToString();

            lblColorGS.BackColor = entityTypes.Find(en => en.ID == EntityTypeID.GlycerolStock).DisplayColor;
            lblColorString_GS.Text = lblColorGS.BackColor.ToString();
            
            lblWorm.Text = Config.WormAlias;
            lblColorWorm.BackColor = entityTypes.Find(en => en.ID == EntityTypeID.Worm).DisplayColor;
            lblColorString_Worm.Text = lblColorWorm.BackColor.ToString();
            
            // SelectedValue is matched against the label list's ID column.
            cboLabel_Oligo.SelectedValue = entityTypes.Find(en => en.ID == EntityTypeID.Oligo).LabelID;
            cboLabel_Vector.SelectedValue = entityTypes.Find(en => en.ID == EntityTypeID.Vector).LabelID;
            cboLabel_Plasmid.SelectedValue = entityTypes.Find(en => en.ID == EntityTypeID.Plasmid).LabelID;
            cboLabel_PCR.SelectedValue = entityTypes.Find(en => en.ID == EntityTypeID.PCRProduct).LabelID;
            cboLabel_DNA.SelectedValue = entityTypes.Find(en => en.ID == EntityTypeID.DNA).LabelID;
            cboLabel_Bacteria.SelectedValue = entityTypes.Find(en => en.ID == EntityTypeID.Bacteria).LabelID;
            cboLabel_GS.SelectedValue = entityTypes.Find(en => en.ID == EntityTypeID.GlycerolStock).LabelID;
            cboLabel_Worm.SelectedValue = entityTypes.Find(en => en.ID == EntityTypeID.Worm).LabelID;

        }
        
        /// <summary>
        /// All eight combos show one shared list. Every combo after the first gets its own
        /// BindingContext, so each has its own position in that list; with one shared context,
        /// picking a unit in one combo would move the other seven too.
        /// </summary>
        private void FillConcUnitCombos()
        {
            // The argument is the same placeholder text that LoadEntities puts in place of a null
            // unit, which lets such types select a matching entry.
            var ConcUnits = ConcentrationUnitManager.GetList("(None)");
            cboConcUnit_Oligo.DataSource = ConcUnits;
            cboConcUnit_Vector.BindingContext = new BindingContext();
            cboConcUnit_Vector.DataSource = ConcUnits;
            cboConcUnit_Plasmid.BindingContext = new BindingContext();
            cboConcUnit_Plasmid.DataSource = ConcUnits;
            cboConcUnit_PCR.BindingContext = new BindingContext();
            cboConcUnit_PCR.DataSource = ConcUnits;
            cboConcUnit_DNA.BindingContext = new BindingContext();
            cboConcUnit_DNA.DataSource = ConcUnits;
            cboConcUnit_Bacteria.BindingContext = new BindingContext();
            cboConcUnit_Bacteria.DataSource = ConcUnits;
            cboConcUnit_GS.BindingContext = new BindingContext();
            cboConcUnit_GS.DataSource = ConcUnits;
            cboConcUnit_Worm.BindingContext = new BindingContext();
            cboConcUnit_Worm.DataSource = ConcUnits;
        }

        private void FillLabelCombos()
        {
            // The label list is shared across eight combos in the same way as the unit list, with
            // one BindingContext per combo.
            var labels = LabelManager.GetList(LabelType.None, "(Unspecified)");
            cboLabel_Oligo.DataSource = labels;
            cboLabel_Vector.BindingContext = new BindingContext();
            cboLabel_Vector.DataSource = labels;
            cboLabel_Plasmid.BindingContext = new BindingContext();
            cboLabel_Plasmid.DataSource = labels;
            cboLabel_PCR.BindingContext = new BindingContext();
            cboLabel_PCR.DataSource = labels;
            cboLabel_DNA.BindingContext = new BindingContext();
            cboLabel_DNA.DataSource = labels;
            cboLabel_Bacteria.BindingContext = new BindingContext();
            cboLabel_Bacteria.DataSource = labels;
            cboLabel_GS.BindingContext = new BindingContext();
            cboLabel_GS.DataSource = labels;
            cboLabel_Worm.BindingContext = new BindingContext();
            cboLabel_Worm.DataSource = labels;
        }

        /// <summary>
        /// One handler serves all eight colour swatches. Substring(8) removes the "lblColor"
        /// prefix, so "lblColorWorm" yields "Worm", and the text label to update is
        /// "lblColorString_Worm". If no control has that name, the lookup gives null and only the
        /// swatch changes.
        /// </summary>
        private void DisplayColor_Click(object sender, EventArgs e)
        {
            var label = (Label)sender;
            var statusLabel = (Label)Controls["lblColorString_" + label.Name.Substring(8)];

            using (ColorDialog dlg = new ColorDialog())
            {
                dlg.Color = label.BackColor;
                dlg.AnyColor = true;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // A rejected choice returns without changing the swatch or the DataChanged
                    // flag.
                    if (dlg.Color == System.Drawing.Color.Black || dlg.Color == System.Drawing.Color.White)
                    {
                        Messaging.ShowExclamation("Black and white are reserved colours. Please choose a different colour.", "Entity Display Colour");
                        return;
                    }
                    else
                    {
                        label.BackColor = dlg.Color;
                        if (statusLabel != null) statusLabel.Text = dlg.Color.ToString();
                        DataChanged = true;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the save from a newly fetched list instead of the one read at load. All three
        /// settings of every type are overwritten from the controls, not only the ones that
        /// changed.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            var entityTypes = EntityTypeManager.GetList(null);
            
            // A type that was loaded with no unit still has "(None)" selected, so that string is
            // what gets assigned here.
            entityTypes.Find(en => en.ID == EntityTypeID.Oligo).SampleConcentrationUnit = cboConcUnit_Oligo.SelectedValue.ToString();
            entityTypes.Find(en => en.ID == EntityTypeID.Vector).SampleConcentrationUnit = cboConcUnit_Vector.SelectedValue.ToString();
            entityTypes.Find(en => en.ID == EntityTypeID.Plasmid).SampleConcentrationUnit = cboConcUnit_Plasmid.SelectedValue.ToString();
            entityTypes.Find(en => en.ID == EntityTypeID.PCRProduct).SampleConcentrationUnit = cboConcUnit_PCR.SelectedValue.ToString();
            entityTypes.Find(en => en.ID == EntityTypeID.DNA).SampleConcentrationUnit = cboConcUnit_DNA.SelectedValue.ToString();
            entityTypes.Find(en => en.ID == EntityTypeID.Bacteria).SampleConcentrationUnit = cboConcUnit_Bacteria.SelectedValue.ToString();
            entityTypes.Find(en => en.ID == EntityTypeID.GlycerolStock).SampleConcentrationUnit = cboConcUnit_GS.SelectedValue.ToString();
            entityTypes.Find(en => en.ID == EntityTypeID.Worm).SampleConcentrationUnit = cboConcUnit_Worm.SelectedValue.ToString();

            entityTypes.Find(en => en.ID == EntityTypeID.Oligo).DisplayColor = lblColorOligo.BackColor;
            entityTypes.Find(en => en.ID == EntityTypeID.Vector).DisplayColor = lblColorVector.BackColor;
            entityTypes.Find(en => en.ID == EntityTypeID.Plasmid).DisplayColor = lblColorPlasmid.BackColor;
            entityTypes.Find(en => en.ID == EntityTypeID.PCRProduct).DisplayColor = lblColorPCR.BackColor;
            entityTypes.Find(en => en.ID == EntityTypeID.DNA).DisplayColor = lblColorDNA.BackColor;
            entityTypes.Find(en => en.ID == EntityTypeID.Bacteria).DisplayColor = lblColorBacteria.BackColor;
            entityTypes.Find(en => en.ID == EntityTypeID.GlycerolStock).DisplayColor = lblColorGS.BackColor;
            entityTypes.Find(en => en.ID == EntityTypeID.Worm).DisplayColor = lblColorWorm.BackColor;

            // Convert.ToInt32 turns a null SelectedValue into 0.
            entityTypes.Find(en => en.ID == EntityTypeID.Oligo).LabelID = Convert.ToInt32(cboLabel_Oligo.SelectedValue);
            entityTypes.Find(en => en.ID == EntityTypeID.Vector).LabelID = Convert.ToInt32(cboLabel_Vector.SelectedValue);
            entityTypes.Find(en => en.ID == EntityTypeID.Plasmid).LabelID = Convert.ToInt32(cboLabel_Plasmid.SelectedValue);
            entityTypes.Find(en => en.ID == EntityTypeID.PCRProduct).LabelID = Convert.ToInt32(cboLabel_PCR.SelectedValue);
            entityTypes.Find(en => en.ID == EntityTypeID.DNA).LabelID = Convert.ToInt32(cboLabel_DNA.SelectedValue);
            entityTypes.Find(en => en.ID == EntityTypeID.Bacteria).LabelID = Convert.ToInt32(cboLabel_Bacteria.SelectedValue);
            entityTypes.Find(en => en.ID == EntityTypeID.GlycerolStock).LabelID = Convert.ToInt32(cboLabel_GS.SelectedValue);
            entityTypes.Find(en => en.ID == EntityTypeID.Worm).LabelID = Convert.ToInt32(cboLabel_Worm.SelectedValue);
            
            // The flag is cleared only when Update reports more than zero; otherwise Save stays
            // enabled and the warning stays visible.
            if (EntityTypeManager.Update(entityTypes) > 0)
            {
                DataChanged = false;
            }
        }

        /// <summary>
        /// When edits are pending, this reverts them and leaves the form open. A second click then
        /// closes it.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            if (!DataChanged)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else
            {
                // Loading is false here, so the combo events raised by reloading set DataChanged
                // to true; the next line has to come after this call to clear it.
                LoadEntities();
                DataChanged = false;
            }
        }

        /// <summary>
        /// Any selection change counts as an edit, even re-picking the value the type was loaded
        /// with.
        /// </summary>
        private void LabelCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataChanged = true;
        }

        private void ConcUnitCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataChanged = true;
        }

        /// <summary>
        /// The link's Name selects which entity type the import-profile dialog edits. An
        /// unrecognised name returns without showing the dialog. The dialog's result is not read.
        /// </summary>
        private void Profile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var dlg = new frmImportProfile();
            var lnkLabel = (LinkLabel)sender;
            switch (lnkLabel.Name)
            {
                case "lblProfile_OLI":
                    dlg.EntityTypeID = EntityTypeID.Oligo;
                    break;
                case "lblProfile_VEC":
                    dlg.EntityTypeID = EntityTypeID.Vector;
                    break;
                case "lblProfile_PLM":
                    dlg.EntityTypeID = EntityTypeID.Plasmid;
                    break;
                case "lblProfile_PCR":
                    dlg.EntityTypeID = EntityTypeID.PCRProduct;
                    break;
                case "lblProfile_DNA":
                    dlg.EntityTypeID = EntityTypeID.DNA;
                    break;
                case "lblProfile_ECO":
                    dlg.EntityTypeID = EntityTypeID.Bacteria;
                    break;
                case "lblProfile_GST":
                    dlg.EntityTypeID = EntityTypeID.GlycerolStock;
                    break;
                case "lblProfile_CEL":
                    dlg.EntityTypeID = EntityTypeID.Worm;
                    break;
                default:
                    return;
            }
            dlg.ShowDialog();
        }
    }
}
