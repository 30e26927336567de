/*
 * Shows a one-line text prompt, checks the entered text against the records it would clash with,
 * and hands the trimmed result back in TextToEdit. Load builds the title and prompt from Mode
 * through GetTitle, fills the box with TextToEdit, and enables OK only while the box holds more
 * than whitespace. On OK the text is trimmed; unless it matches TextToEdit, and always for a
 * duplicated location, TextExists picks the manager check for the current Mode and a clash keeps
 * the dialog open with a warning. Otherwise TextToEdit is overwritten with the trimmed text and
 * the dialog closes with OK, while Cancel closes it without touching TextToEdit.
 */
using System;
using System.Windows.Forms;
using Dalritro.MO.BL;
using Dalritro.MO.BO;
using Obledor.Globalizer;

namespace Dalritro.MO.UI
{
    /// <summary>
    /// One-line text dialog for a lookup value, a location name or an "Other" description. Mode
    /// sets the caption and the duplicate check; ItemID is the edited record (0 when adding) and
    /// ParentLocation the parent a duplicated location goes under.
    /// </summary>
    public partial class frmEditText : Form
    {
        public frmEditText()
        {
            InitializeComponent();
        }

        #region properties
        public SingleItemEditMode Mode { get; set; }
        public int ItemID { get; set; } = 0;
        public Location ParentLocation { get; set; } = null;
        /// <summary>
        /// Holds the starting text on entry and the trimmed accepted text after OK; null when there
        /// is no starting text.
        /// </summary>
        public string TextToEdit { get; set; } = null;
        #endregion

        #region event handlers
        private void frmEditText_Load(object sender, EventArgs e)
        {
            Common.SetForm(this);
            string prompt;
            this.lblTitle.Text = GetTitle(out prompt);
            this.lblText.Text = prompt;
            this.txtText.Text = this.TextToEdit;
            this.cmdOK.Enabled = !string.IsNullOrWhiteSpace(this.txtText.Text);
        }

        private string GetTitle(out string prompt)
        {
            // Default prompt; only the location, reason and "Other" description modes replace it.
            prompt = "Name".Translate("NAME");
            switch (this.Mode)
            {
                case SingleItemEditMode.DuplicateLocation:
                    prompt = "New location name".Translate("NEW_LOCATION_NAME");
                    return "Duplicate Location".Translate("DUPLICATE_LOCATION");
                // The species captions are built from the configured aliases and are not
                // translated, unlike the fixed captions.
                case SingleItemEditMode.SampleType: return "Sample Type".Translate("SAMPLE_TYPE");
                case SingleItemEditMode.AddSampleType: return "Add Sample Type".Translate("ADD_SAMPLE_TYPE");
                case SingleItemEditMode.AddUnitOfMeasurement: return "Add Unit of Measurement".Translate("ADD_UNIT_OF_MEASUREMENT");
                case SingleItemEditMode.DisposalReason:
                    prompt = "Reason".Translate("REASON");
                    return "Add Disposal Reason".Translate("ADD_DISPOSAL_REASON");
                case SingleItemEditMode.BookOutReason:
                    prompt = "Reason".Translate("REASON");
                    return "Add Book Out Reason".Translate("ADD_BOOKOUT_REASON");
                case SingleItemEditMode.AddMarker: return "Add Marker".Translate("ADD_MARKER");
                case SingleItemEditMode.EditMarker: return "Edit Marker".Translate("EDIT_MARKER");
                case SingleItemEditMode.AddDNASourceType: return "Add DNA Source Type".Translate("ADD_DNA_SOURCE_TYPE");
                case SingleItemEditMode.EditDNASourceType: return "Edit DNA Source Type".Translate("EDIT_DNA_SOURCE_TYPE");
                case SingleItemEditMode.AddPCRTemplateType: return "Add PCR Template Type".Translate("ADD_PCR_TEMPLATE_TYPE");
                case SingleItemEditMode.EditPCRTemplateType: return "Edit PCR Template Type".Translate("EDIT_PCR_TEMPLATE_TYPE");
                case SingleItemEditMode.AddConcentrationUnit: return "Add Concentration Unit".Translate("ADD_CONCENTRATION_UNIT");
                case SingleItemEditMode.EditConcentrationUnit: return "Edit Concentration Unit".Translate("EDIT_CONCENTRATION_UNIT");
                case SingleItemEditMode.AddBacteriaSpecies: return "Add " + Config.BacteriaAlias + " Species";
                case SingleItemEditMode.EditBacteriaSpecies: return "Edit " + Config.BacteriaAlias + " Species";
                case SingleItemEditMode.AddWormSpecies: return "Add " + Config.WormAlias + " Species";
                case SingleItemEditMode.EditWormSpecies: return "Edit " + Config.WormAlias + " Species";
                case SingleItemEditMode.AddPlasmidType: return "Add Plasmid Type".Translate("ADD_PLASMID_TYPE");
                case SingleItemEditMode.EditPlasmidType: return "Edit Plasmid Type".Translate("EDIT_PLASMID_TYPE");
                case SingleItemEditMode.AddInsertOtherDescription:
                    prompt = "Description".Translate("DESCRIPTION");
                    return "Other Insert".Translate("OTHER_INSERT");
                case SingleItemEditMode.AddTransgeneOtherDescription:
                    prompt = "Description".Translate("DESCRIPTION");
                    return "Other Transgene".Translate("OTHER_TRANSGENE");
                // Any Mode without its own case gets this generic caption.
                default: return "Edit Text".Translate("EDIT_TEXT");
            }
        }

        /// <summary>
        /// True when another record of the same kind already has this text.
        /// </summary>
        private bool TextExists(string text)
        {
            switch (this.Mode)
            {
                case SingleItemEditMode.DuplicateLocation:
                    // With no ParentLocation this returns false, so no name check is made;
                    // CheckName returning false is read as the name being taken under that parent.
                    return this.ParentLocation != null && !LocationManager.CheckName(text, this.ParentLocation.ID);
                case SingleItemEditMode.DisposalReason:
                    // ReasonManager.CheckExists answers whether the text is still free.
                    return !ReasonManager.CheckExists(ReasonType.Disposal, text);
                case SingleItemEditMode.BookOutReason:
                    return !ReasonManager.CheckExists(ReasonType.BookOut, text);
                case SingleItemEditMode.AddMarker:
                case SingleItemEditMode.EditMarker:
                    // The marker, DNA source type and concentration unit managers are given ItemID
                    // along with the text, and their result is used as is.
                    return MarkerManager.CheckExists(this.ItemID, text);
                case SingleItemEditMode.AddDNASourceType:
                case SingleItemEditMode.EditDNASourceType:
                    return DNASourceTypeManager.CheckExists(this.ItemID, text);
                case SingleItemEditMode.AddPCRTemplateType:
                case SingleItemEditMode.EditPCRTemplateType:
                    // Compares against the whole list in memory, ignoring case, and skips the
                    // entry whose description equals TextToEdit exactly. For example, with
                    // TextToEdit "Genomic" and input "genomic", the check runs because the strings
                    // differ, and the listed "Genomic" matches when lowercased but is skipped as
                    // the entry being edited, so there is no clash.
                    return PCRTemplateTypeManager.GetList().Exists(t => t.Description.ToLower() == text.ToLower() && (this.TextToEdit == null || t.Description != this.TextToEdit));
                case SingleItemEditMode.AddConcentrationUnit:
                case SingleItemEditMode.EditConcentrationUnit:
                    return ConcentrationUnitManager.CheckExists(this.ItemID, text);
                case SingleItemEditMode.AddBacteriaSpecies:
                case SingleItemEditMode.EditBacteriaSpecies:
                    // A candidate species is built from ItemID, the kind and the text; an upsert
                    // that is not allowed counts as a clash. The plasmid type case below works the
                    // same way.
                    return !SpeciesManager.IsUpsertAllowed(new Species(this.ItemID, SpeciesType.Bacteria, text));
                case SingleItemEditMode.AddWormSpecies:
                case SingleItemEditMode.EditWormSpecies:
                    return !SpeciesManager.IsUpsertAllowed(new Species(this.ItemID, SpeciesType.Worm, text));
                case SingleItemEditMode.AddPlasmidType:
                case SingleItemEditMode.EditPlasmidType:
                    return !PlasmidTypeManager.IsUpsertAllowed(new PlasmidType(this.ItemID, text));
                default:
                    // Modes with no case, such as sample types, units of measurement and the
                    // "Other" descriptions, are never checked for duplicates.
                    return false;
            }
        }

        private void txtText_TextChanged(object sender, EventArgs e)
        {
            // Whitespace-only input keeps OK disabled.
            this.cmdOK.Enabled = !string.IsNullOrWhiteSpace(this.txtText.Text);
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // The comparison and the stored result both use the trimmed text, so " Box A " against
            // a TextToEdit of "Box A" counts as unchanged and skips the check.
            string text = this.txtText.Text.Trim();
            // Keeping the text being edited is no clash, except for a duplicated location.
            bool check = text != this.TextToEdit || this.Mode == SingleItemEditMode.DuplicateLocation;
            if (check && TextExists(text))
            {
                Messaging.ShowExclamation("The name you entered already exists.", "Duplicate Name", "NAME_EXISTS", "DUPLICATE_NAME");
                // Returns without setting DialogResult, so the dialog stays open for another
                // entry.
                return;
            }
            this.TextToEdit = text;
            this.DialogResult = DialogResult.OK;
            Close();
        }
        #endregion
    }
}
