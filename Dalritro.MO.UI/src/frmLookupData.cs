/*
 * Lets the user maintain eight lookup lists, one per tab: markers, DNA source types, PCR template
 * types, concentration units, disposal reasons, bacteria species, worm species and plasmid types.
 * On load, each tab's Fill method pulls its list from the matching manager and sets the Edit and
 * Delete buttons. Each Add, Edit or Delete click takes its text from Common.GetEditText, asks for
 * confirmation where needed, and calls the manager. It then calls the same Fill method again, so
 * the list is rebuilt from stored data. The DNA source and PCR template tabs also show every
 * entity type as a checkbox row. Any checkbox change enables a Save button, which writes all flags
 * in one update and shows a "saved" label that the shared timer hides.
 */
using System;
using System.Windows.Forms;
using Dalritro.MO.BO;
using Dalritro.MO.BL;
using System.Collections.Generic;


namespace Dalritro.MO.UI
{
	/// <summary>
	/// Dialog for maintaining the shared lookup lists. Each tab reloads its own list after a
	/// successful add, edit or delete, so what is shown always comes back from the manager rather
	/// than from local edits.
	/// </summary>
	public class frmLookupData : Form
	{
		/// <summary>
		/// Only builds the controls. No list is filled until the Load event, wired in
		/// InitializeComponent, runs frmLookupData_Load.
		/// </summary>
		public frmLookupData()
			: base()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}
		
		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool Disposing)
		{
		    // Only the Dispose path, where Disposing is true, releases managed components such as
		    // the timer held in the components container. The finalizer path skips this step.
		    if (Disposing)
		    {
		        if (! (components == null))
		        {
		            components.Dispose();
		        }
		    }
		    // Runs on both paths so the Form can release its own resources and child controls.
		    base.Dispose(Disposing);
		}
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private System.Windows.Forms.TabControl tabLookupDataPages;
		private System.Windows.Forms.TabPage tabDNASourceTypes;
		private System.Windows.Forms.TabPage tabPCRTemplateTypes;
		internal System.Windows.Forms.Label lblTitle;
		internal System.Windows.Forms.Button cmdClose;
		private TabPage tabMarkers;
		private TabPage tabDisposalReasons;
		private ListBox lstReasons;
		internal Button cmdDeleteDisposalReason;
		internal Button cmdAddNewDisposalReason;
		private ListBox lstMarkers;
		internal Button cmdDeleteMarker;
		internal Button cmdAddNewMarker;
		internal Button cmdEditMarker;
		/// <summary>
		/// Checkbox rows, one per entity type. Each Tag holds the EntityType it was built from, and
		/// the checked state is what the DNA source Save writes as AllowDNASourceType.
		/// </summary>
		private ListView lvwWFDNASourceTypes;
		private ColumnHeader colEntitySource;
		/// <summary>
		/// Rows for DNA source types without InternalSelect. The Tag holds the DNASourceType that
		/// the Edit and Delete handlers cast back.
		/// </summary>
		private ListView lvwExternalDNASourceTypes;
		private ColumnHeader colName;
		internal Button cmdEditDNASourceType;
		internal Button cmdDeleteDNASourceType;
		internal Button cmdAddDNASourceType;
		private TabPage tabConcUnits;
		internal Button cmdEditPCRTemplateType;
		internal Button cmdDeletePCRTemplateType;
		internal Button cmdAddPCRTemplateType;
		/// <summary>
		/// Rows for PCR template types without InternalSelect. The Tag holds the PCRTemplateType
		/// used by Edit and Delete.
		/// </summary>
		private ListView lvwExternalPCRTemplateTypes;
		private ColumnHeader columnHeader1;
		/// <summary>
		/// Checkbox rows of entity types whose checked state the PCR Save writes as
		/// AllowPCRTemplate.
		/// </summary>
		private ListView lvwWFPCRTemplateTypes;
		private ColumnHeader columnHeader2;
		private ListBox lstConcUnits;
		internal Button cmdEditConcUnit;
		internal Button cmdDeleteConcUnit;
		internal Button cmdAddConcUnit;
		private GroupBox gbExternalPCRTemplateTypes;
		private GroupBox gbWFPCRTemplateTypes;
        internal Button cmdSaveWFPCRTemplateTypes;
		private GroupBox groupBox2;
		private GroupBox groupBox1;
        internal Button cmdSaveWFDNASourceTypes;
		private Label lblWFPCRTemplateTypesSaved;
		/// <summary>
		/// Started by either Save handler after a successful update and stopped by its own Tick
		/// handler, so one timer covers both tabs.
		/// </summary>
		private Timer tmrSaved;
		private Label lblWFDNASourceTypesSaved;
        private TabPage tabSpecies_Bacteria;
        private TabPage tabSpecies_Worm;
        internal Button cmdDelSpecies_Bacteria;
        internal Button cmdAddNewSpecies_Bacteria;
        private ListBox lstSpecies_Bacteria;
        internal Button cmdDelSpecies_Worm;
        internal Button cmdAddNewSpecies_Worm;
        private ListBox lstSpecies_Worm;
        internal Button cmdEditSpecies_Bacteria;
        internal Button cmdEditSpecies_Worm;
		private TabPage tabPlasmidTypes;
		internal Button cmdEditPlasmidType;
		internal Button cmdDelPlasmidType;
		internal Button cmdAddPlasmidType;
		private ListBox lstPlasmidTypes;
		
		/// <summary>
		/// True only while the form's Load handler fills the lists. The checkbox list views raise
		/// ItemChecked as each pre-checked item is added, and this flag stops those events from
		/// enabling the Save buttons as if the user had changed something.
		/// </summary>
		private bool Loading
		{
			get;
			set;
		}

		/// <summary>
		/// The flag is set before any list is filled and cleared only after all of them, because
		/// both checkbox lists are filled inside this window.
		/// </summary>
		private void frmLookupData_Load(Object sender, EventArgs e)
		{
			Loading = true;
			// The shared form setup from Common runs before any list is bound.
			Common.SetForm(this);
			FillMarkerList();
			FillReasonList();
			// This fill and the next add checked rows to the two checkbox list views, and those
			// rows raise ItemChecked while Loading is still true.
			FillDNASourceLists();
			FillPCRTemplateLists();
			FillConcUnitList();
            FillSpeciesBacteriaList();
            FillSpeciesWormList();
			FillPlasmidTypeList();
			// From here on, every ItemChecked on either checkbox list counts as a user change and
			// enables that tab's Save button.
			Loading = false;
		}
		
		/// <summary>
		/// Binds the markers to the list box, then sets Edit and Delete to match whether there is
		/// an entry and a selection. Every Fill method repeats this so the buttons stay in step
		/// after an add, edit or delete.
		/// </summary>
		private void FillMarkerList()
		{
			// A new DataSource replaces the previous binding, so the box shows exactly what
			// GetList returns. The button checks come after it because binding can change the
			// selection.
			lstMarkers.DataSource = MarkerManager.GetList();
			// Both conditions are checked so that an empty list leaves the buttons disabled even
			// if a selection count is reported.
			cmdEditMarker.Enabled = lstMarkers.Items.Count > 0 && (lstMarkers.SelectedItems.Count > 0);
			cmdDeleteMarker.Enabled = lstMarkers.Items.Count > 0 && (lstMarkers.SelectedItems.Count > 0);
		}
		
		private void cmdAddNewMarker_Click(System.Object sender, System.EventArgs e)
		{
			// ID 0 is passed because the entry does not exist yet. An empty or whitespace-only
			// result is treated as cancel and nothing is added.
			string markerName = Common.GetEditText(SingleItemEditMode.AddMarker, 0);
			if (!string.IsNullOrWhiteSpace(markerName))
			{
				// The list is reloaded after Add without testing the returned ID. The disposal
				// reason add, by contrast, reloads only on a positive ID.
				int MarkerID = MarkerManager.Add(markerName);
				FillMarkerList();
			}
		}
		
		private void cmdEditMarker_Click(System.Object sender, System.EventArgs e)
		{
			// Only FillMarkerList sets this button's state. This check stops a click with no
			// selection from reaching the cast below.
			if (lstMarkers.SelectedItems == null || lstMarkers.SelectedItems.Count == 0)
			    return;
			// The list box is bound to the marker objects, so the selected item is the Marker
			// itself and needs no Tag lookup.
			Marker SelectedMarker = (Marker) lstMarkers.SelectedItems[0];
			// The marker's ID and current description are passed so the edit box opens with the
			// existing text. A blank or whitespace answer ends the edit with nothing saved.
			string text = Common.GetEditText(SingleItemEditMode.EditMarker, SelectedMarker.ID, null, SelectedMarker.Description);	            	
			if (!string.IsNullOrWhiteSpace(text))
			{
                // The rename is confirmed only when the text actually changed. Accepting the
                // dialog with the same text goes straight to the update with no prompt.
                if (text != SelectedMarker.Description)
				{
					string msg = "Are you sure you want to change the selected marker name?\r\n\r\n";
					msg += "This will also change the marker name for all\r\nentities to which it has been assigned.";
					// Choosing No leaves both the store and the bound Marker untouched, because
					// the description is only assigned after this point.
					if (Messaging.ShowYesNo(msg, "Edit Marker", "CONFIRM_EDIT_MARKER", "EDIT_MARKER", null, null, null, null, MessageBoxIcon.Question) == DialogResult.No)
						return;
				}
				// The bound object is changed before the update call. The list is reloaded only
				// when the update reports at least one row affected.
				SelectedMarker.Description = text;
				// If Update returns 0, the list is not reloaded. The bound Marker then keeps the
				// new text in memory until the next fill.
				if (MarkerManager.Update(SelectedMarker) > 0)
					FillMarkerList();
			}
		}
		
		private void cmdDeleteMarker_Click(System.Object sender, System.EventArgs e)
		{
			if (lstMarkers.SelectedItems == null || lstMarkers.SelectedItems.Count == 0)
			    return;
			// Only the first selected marker is checked and deleted.
			Marker SelectedMarker = (Marker) lstMarkers.SelectedItems[0];
			// The in-use check runs before the confirmation, so the user is never asked to confirm
			// a delete that will be refused.
			if (!MarkerManager.CanDelete(SelectedMarker.ID))
			{
				Messaging.ShowExclamation("The selected marker is in use and cannot be deleted.", "Delete Marker");
				return;
			}
			string msg = "Are you sure you want to delete the selected marker?";
			if (Messaging.ShowYesNo(msg, "Delete Marker", "CONFIRM_DELETE_MARKER", "DELETE_MARKER", null, null, null, null, MessageBoxIcon.Question) == DialogResult.No)
				return;
			// A row count of 0 leaves the list as it is, so the marker stays visible.
			if (MarkerManager.Delete(SelectedMarker.ID) > 0)
				FillMarkerList();
		}
		
		/// <summary>
		/// Disposal reasons share the reason store with other reason types, so the list is always
		/// filtered to ReasonType.Disposal.
		/// </summary>
		private void FillReasonList()
		{
			ReasonType Type = ReasonType.Disposal;
            // Binding again after each add or delete replaces the list with the current disposal
            // reasons only.
            lstReasons.DataSource = ReasonManager.GetList(Type);
			// This tab has no Edit button, so only Delete follows the selection.
			cmdDeleteDisposalReason.Enabled = lstReasons.Items.Count > 0 && (lstReasons.SelectedItems.Count > 0);
		}
		
		private void cmdAddNewDisposalReason_Click(System.Object sender, System.EventArgs e)
		{
			ReasonType Type = ReasonType.Disposal;
			string text = Common.GetEditText(SingleItemEditMode.DisposalReason, 0);
			if (!string.IsNullOrWhiteSpace(text))
			{
				// Only a positive ID counts as a successful add. A result of 0 or less leaves the
				// list unchanged.
				int ReasonID = ReasonManager.Add(Type, text);
                if (ReasonID > 0)
                    FillReasonList();
			}
		}
		
		private void cmdDeleteDisposalReason_Click(System.Object sender, System.EventArgs e)
		{
			if (lstReasons.SelectedItems == null || lstReasons.SelectedItems.Count == 0)
			    return;
			// The prompt is shown before the IDs are gathered. Every selected reason is then
			// removed in a single Delete call, and no in-use check is made first.
			string msg = "Are you sure you want to delete the selected Reasons?";
			if (Messaging.ShowYesNo(msg, "Delete Reasons", "CONFIRM_DELETE_REASON", "DELETE_REASONS", null, null, null, null, MessageBoxIcon.Question) == DialogResult.No)
				return;
			// IDs are read from the bound Reason objects. This must happen before FillReasonList
			// rebinds the list and the selection is lost.
			List<int> selectedItems = new List<int>();
			foreach (Reason SelectedReason in lstReasons.SelectedItems)
				selectedItems.Add(SelectedReason.ID);
            // Any positive count reloads the list. For example, three selected and one deleted
            // still triggers a reload.
            if (ReasonManager.Delete(selectedItems) > 0)
                FillReasonList();
		}
		
		/// <summary>
		/// Fills both lists on the DNA source tab: every entity type as a checkbox row carrying its
		/// AllowDNASourceType flag, and below it the DNA source types that can be edited.
		/// </summary>
		private void FillDNASourceLists()
		{
			// Both list views are cleared first because this method runs again after each add,
			// edit and delete, and rows would otherwise be duplicated.
			lvwWFDNASourceTypes.Items.Clear();
			// Entity types are fetched fresh on each fill, and rows follow the order GetList
			// returns.
			EntityTypeList EnTypes = EntityTypeManager.GetList();
			foreach (EntityType EnType in EnTypes)
			{
				ListViewItem ListItem = new ListViewItem(EnType.Name);
				// The Tag keeps the EntityType so Save can later read its ID for the fresh fetch.
				ListItem.Tag = EnType;
				ListItem.Checked = EnType.AllowDNASourceType;
				lvwWFDNASourceTypes.Items.Add(ListItem);
			}

			lvwExternalDNASourceTypes.Items.Clear();
			DNASourceTypeList Types = DNASourceTypeManager.GetList();
			// Only types with InternalSelect false reach the lower list.
			foreach (DNASourceType Type in Types)
			{
				// Types with InternalSelect set are left out, so they cannot be edited or deleted
				// from this tab.
				if (!Type.InternalSelect)
				{
					ListViewItem ListItem = new ListViewItem(Type.Description);
					ListItem.Tag = Type;
					lvwExternalDNASourceTypes.Items.Add(ListItem);
				}
			}
			// After a refill no list view row is selected, because the old rows were cleared and
			// new rows start unselected. These lines therefore leave Edit and Delete disabled
			// until SelectedIndexChanged enables them.
			cmdEditDNASourceType.Enabled = lvwExternalDNASourceTypes.Items.Count > 0 && (lvwExternalDNASourceTypes.SelectedItems.Count > 0);
			cmdDeleteDNASourceType.Enabled = lvwExternalDNASourceTypes.Items.Count > 0 && (lvwExternalDNASourceTypes.SelectedItems.Count > 0);
		}
		
		/// <summary>
		/// Writes the checkbox state of every row, not only the changed ones, in a single Update
		/// call.
		/// </summary>
		private void cmdSaveWFDNASourceTypes_Click(System.Object sender, System.EventArgs e)
		{
			// A new list is built so Update receives one fresh EntityType per row, in row order.
			EntityTypeList types = new EntityTypeList();
			foreach (ListViewItem LvwItem in lvwWFDNASourceTypes.Items)
			{
				EntityType Type = (EntityType)(LvwItem.Tag);
				// Each entity type is fetched again by ID, and only the one flag is set on that
				// fresh copy. The object held in the Tag dates from the last fill, and saving it
				// could overwrite other fields changed since.
				Type = EntityTypeManager.GetSingle(Type.ID);
				Type.AllowDNASourceType = LvwItem.Checked;
				types.Add(Type);
			}
			// For example, with five rows and one box changed, all five entity types are sent. The
			// label shows if Update reports any row affected.
			if (EntityTypeManager.Update(types) > 0)
			{
				lblWFDNASourceTypesSaved.Visible = true;
				// The timer hides the "saved" label again after one tick. The label appears only
				// when the update affects at least one row.
				tmrSaved.Enabled = true;
			}
			// Save is disabled whether or not the update succeeded. Another checkbox change
			// enables it again.
			cmdSaveWFDNASourceTypes.Enabled = false;
		}
		
		private void cmdAddDNASourceType_Click(System.Object sender, System.EventArgs e)
		{
			string text = Common.GetEditText(SingleItemEditMode.AddDNASourceType, 0);
			if (!string.IsNullOrWhiteSpace(text))
			{
				// The list is reloaded whatever Add returns. The new type appears in the lower
				// list only if it is not flagged InternalSelect.
				int TypeID = DNASourceTypeManager.Add(text);
                FillDNASourceLists();
			}
		}
		
		private void cmdEditDNASourceType_Click(System.Object sender, System.EventArgs e)
		{
			if (lvwExternalDNASourceTypes.SelectedItems == null || lvwExternalDNASourceTypes.SelectedItems.Count == 0)
			    return;
			// The Tag set in FillDNASourceLists gives back the DNASourceType itself. The row text
			// is not read.
			DNASourceType SelectedType = (DNASourceType) lvwExternalDNASourceTypes.SelectedItems[0].Tag;
			string text = Common.GetEditText(SingleItemEditMode.EditDNASourceType, 0, null, SelectedType.Description);
			if (!string.IsNullOrWhiteSpace(text))
			{
				if (text != SelectedType.Description)
				{
					string msg = "Are you sure you want to change the selected source type name?\r\n\r\n";
					msg += "This will also change the source type name for all\r\nentities to which it has been assigned.";
					if (Messaging.ShowYesNo(msg, "Edit DNA Source Type", "CONFIRM_EDIT_DNA_SOURCE_TYPE", "EDIT_DNA_SOURCE_TYPE", null, null, null, null, MessageBoxIcon.Question) == DialogResult.No)
						return;
				}
				// The Tag object is changed in place, so the row text stays old until the reload
				// that follows a positive Update.
				SelectedType.Description = text;
                if (DNASourceTypeManager.Update(SelectedType) > 0)
					FillDNASourceLists();
			}
		}
		
		private void cmdDeleteDNASourceType_Click(System.Object sender, System.EventArgs e)
		{
			if (lvwExternalDNASourceTypes.SelectedItems == null || lvwExternalDNASourceTypes.SelectedItems.Count == 0)
			    return;
			// Only the first selected row is used, which matches the single-selection list view.
			DNASourceType SelectedDNASourceType = (DNASourceType) lvwExternalDNASourceTypes.SelectedItems[0].Tag;
			// The ID is cast to int because CanDelete and Delete take an int.
			if (!DNASourceTypeManager.CanDelete((int)SelectedDNASourceType.ID))
			{
				Messaging.ShowExclamation("The selected source type is in use and cannot be deleted.", "Delete DNA Source Type");
				return;
			}
			string msg = "Are you sure you want to delete the selected source type?";
			// This prompt passes null for the four string arguments that the marker and reason
			// prompts fill in.
			if (Messaging.ShowYesNo(msg, "Delete DNA Source Type", null, null, null, null, null, null, MessageBoxIcon.Question) == DialogResult.No)
				return;
            if (DNASourceTypeManager.Delete((int)SelectedDNASourceType.ID) > 0)
                FillDNASourceLists();
		}

        /// <summary>
        /// The list view allows only one selection, so Edit and Delete act on SelectedItems[0].
        /// </summary>
        private void lvwExternalDNASourceTypes_SelectedIndexChanged(Object sender, EventArgs e)
		{
			cmdEditDNASourceType.Enabled = lvwExternalDNASourceTypes.Items.Count > 0 && (lvwExternalDNASourceTypes.SelectedItems.Count > 0);
			cmdDeleteDNASourceType.Enabled = lvwExternalDNASourceTypes.Items.Count > 0 && (lvwExternalDNASourceTypes.SelectedItems.Count > 0);
		}
		
		/// <summary>
		/// Any checkbox change after loading marks the list as unsaved. Unchecking a box back to
		/// its stored value still leaves Save enabled.
		/// </summary>
		private void lvwWFDNASourceTypes_ItemChecked(System.Object sender, System.Windows.Forms.ItemCheckedEventArgs e)
		{
			// Save stays enabled until the next Save click. Refilling the list after an add, edit
			// or delete does not disable it.
			if (!Loading)
				cmdSaveWFDNASourceTypes.Enabled = true;
		}

		/// <summary>
		/// Same structure as FillDNASourceLists, using the AllowPCRTemplate flag and the PCR
		/// template type list.
		/// </summary>
		private void FillPCRTemplateLists()
		{
			lvwWFPCRTemplateTypes.Items.Clear();
			// Entity types are read again here rather than shared with FillDNASourceLists, so each
			// tab's rows carry their own EntityType objects.
			EntityTypeList EnTypes = EntityTypeManager.GetList();
			foreach (EntityType EnType in EnTypes)
			{
				ListViewItem ListItem = new ListViewItem(EnType.Name);
				ListItem.Tag = EnType;
				ListItem.Checked = EnType.AllowPCRTemplate;
				lvwWFPCRTemplateTypes.Items.Add(ListItem);
			}

			lvwExternalPCRTemplateTypes.Items.Clear();
			PCRTemplateTypeList Types = PCRTemplateTypeManager.GetList();
			foreach (PCRTemplateType Type in Types)
			{
				// As on the DNA tab, InternalSelect types are kept out of the editable list.
				if (!Type.InternalSelect)
				{
					ListViewItem ListItem = new ListViewItem(Type.Description);
					ListItem.Tag = Type;
					lvwExternalPCRTemplateTypes.Items.Add(ListItem);
				}
			}
			cmdEditPCRTemplateType.Enabled = lvwExternalPCRTemplateTypes.Items.Count > 0 && (lvwExternalPCRTemplateTypes.SelectedItems.Count > 0);
			cmdDeletePCRTemplateType.Enabled = lvwExternalPCRTemplateTypes.Items.Count > 0 && (lvwExternalPCRTemplateTypes.SelectedItems.Count > 0);
		}
		
		/// <summary>
		/// Same as the DNA source save. Each entity type is re-read by ID and only AllowPCRTemplate
		/// is set from the checkbox.
		/// </summary>
		private void cmdSaveWFPCRTemplateTypes_Click(System.Object sender, System.EventArgs e)
		{
			EntityTypeList types = new EntityTypeList();
			foreach (ListViewItem LvwItem in lvwWFPCRTemplateTypes.Items)
			{
				EntityType Type = (EntityType)(LvwItem.Tag);
				// Fetching by ID again means an AllowDNASourceType value saved from the other tab
				// is kept, rather than overwritten by this tab's older Tag copy.
				Type = EntityTypeManager.GetSingle(Type.ID);
				Type.AllowPCRTemplate = LvwItem.Checked;
				types.Add(Type);
			}
            // The saved label on this tab appears only when Update reports at least one row. Save
            // is disabled below in either case.
            if (EntityTypeManager.Update(types) > 0)
			{
				lblWFPCRTemplateTypesSaved.Visible = true;
				tmrSaved.Enabled = true;
			}
			cmdSaveWFPCRTemplateTypes.Enabled = false;
		}
		
		private void cmdAddPCRTemplateType_Click(System.Object sender, System.EventArgs e)
		{
			string text = Common.GetEditText(SingleItemEditMode.AddPCRTemplateType, 0);
			if (!string.IsNullOrWhiteSpace(text))
			{
				// The list is reloaded whatever Add returns, so a failed add just shows the
				// unchanged list.
				int TypeID = PCRTemplateTypeManager.Add(text);
                FillPCRTemplateLists();
			}
		}
		
		private void cmdEditPCRTemplateType_Click(System.Object sender, System.EventArgs e)
		{
			if (lvwExternalPCRTemplateTypes.SelectedItems == null || lvwExternalPCRTemplateTypes.SelectedItems.Count == 0)
			    return;
			// The Tag set in FillPCRTemplateLists is cast back to the PCRTemplateType that Update
			// will receive.
			PCRTemplateType SelectedType = (PCRTemplateType) lvwExternalPCRTemplateTypes.SelectedItems[0].Tag;
			string text = Common.GetEditText(SingleItemEditMode.EditPCRTemplateType, 0, null, SelectedType.Description);
			if (!string.IsNullOrWhiteSpace(text))
			{
				if (text != SelectedType.Description)
				{
					string msg = "Are you sure you want to change the selected template type name?\r\n\r\n";
					msg += "This will also change the template type name for all\r\nentities to which it has been assigned.";
					if (Messaging.ShowYesNo(msg, "Edit PCR Template Type", "CONFIRM_EDIT_PCR_TEMPLATE_TYPE", "EDIT_PCR_TEMPLATE_TYPE", null, null, null, null, MessageBoxIcon.Question) == DialogResult.No)
						return;
				}
				// The description is changed on the Tag object before Update. The list is refilled
				// only on a positive row count.
				SelectedType.Description = text;
                if (PCRTemplateTypeManager.Update(SelectedType) > 0)
                    FillPCRTemplateLists();
			}
		}
		
		private void cmdDeletePCRTemplateType_Click(System.Object sender, System.EventArgs e)
		{
			if (lvwExternalPCRTemplateTypes.SelectedItems == null || lvwExternalPCRTemplateTypes.SelectedItems.Count == 0)
			    return;
			PCRTemplateType SelectedPCRTemplateType = (PCRTemplateType) lvwExternalPCRTemplateTypes.SelectedItems[0].Tag;
			// The in-use check comes before the confirmation, as in the DNA source type delete.
			if (!PCRTemplateTypeManager.CanDelete((int)SelectedPCRTemplateType.ID))
			{
				Messaging.ShowExclamation("The selected template type is in use and cannot be deleted.", "Delete PCR Template Type");
				return;
			}
			string msg = "Are you sure you want to delete the selected template type?";
			if (Messaging.ShowYesNo(msg, "Delete PCR Template Type", null, null, null, null, null, null, MessageBoxIcon.Question) == DialogResult.No)
				return;
            if (PCRTemplateTypeManager.Delete((int)SelectedPCRTemplateType.ID) > 0)
                FillPCRTemplateLists();
		}
		
		private void lvwExternalPCRTemplateTypes_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			// With MultiSelect off, SelectedItems holds at most one row, so the two buttons follow
			// whether any row is selected.
			cmdEditPCRTemplateType.Enabled = lvwExternalPCRTemplateTypes.Items.Count > 0 && (lvwExternalPCRTemplateTypes.SelectedItems.Count > 0);
			cmdDeletePCRTemplateType.Enabled = lvwExternalPCRTemplateTypes.Items.Count > 0 && (lvwExternalPCRTemplateTypes.SelectedItems.Count > 0);
		}
		
		private void lvwWFPCRTemplateTypes_ItemChecked(System.Object sender, System.Windows.Forms.ItemCheckedEventArgs e)
		{
			// This enables only the PCR Save button, so the two checkbox tabs are saved
			// independently.
			if (!Loading)
				cmdSaveWFPCRTemplateTypes.Enabled = true;
		}

		private void FillConcUnitList()
		{
			// Units are bound as objects, so SelectedItems[0] casts straight to ConcentrationUnit
			// in the edit and delete handlers.
			lstConcUnits.DataSource = ConcentrationUnitManager.GetList();
			cmdEditConcUnit.Enabled = lstConcUnits.Items.Count > 0 && (lstConcUnits.SelectedItems.Count > 0);
			cmdDeleteConcUnit.Enabled = lstConcUnits.Items.Count > 0 && (lstConcUnits.SelectedItems.Count > 0);
		}
		
		private void cmdAddConcUnit_Click(System.Object sender, System.EventArgs e)
		{
			string text = Common.GetEditText(SingleItemEditMode.AddConcentrationUnit, 0);
			if (!string.IsNullOrWhiteSpace(text))
			{
				// The list is reloaded after Add without testing the returned ID.
				int UnitID = ConcentrationUnitManager.Add(text);
                FillConcUnitList();
			}
		}
		
		/// <summary>
		/// A rename of a concentration unit is applied without the confirmation used for markers
		/// and species.
		/// </summary>
		private void cmdEditConcUnit_Click(System.Object sender, System.EventArgs e)
		{
			if (lstConcUnits.SelectedItems == null || lstConcUnits.SelectedItems.Count == 0)
			    return;
			ConcentrationUnit SelectedConcUnit = (ConcentrationUnit) lstConcUnits.SelectedItems[0];
			// The unit's ID and current Text are passed so the edit box opens with the existing
			// value.
			string text = Common.GetEditText(SingleItemEditMode.EditConcentrationUnit, SelectedConcUnit.ID, null, SelectedConcUnit.Text);
			if (!string.IsNullOrWhiteSpace(text))
			{
				// Any non-blank answer is written, even one equal to the current text, because
				// there is no change test here.
				SelectedConcUnit.Text = text;
                if (ConcentrationUnitManager.Update(SelectedConcUnit) > 0)
                    FillConcUnitList();
			}
		}
		
		private void cmdDeleteConcUnit_Click(System.Object sender, System.EventArgs e)
		{
			if (lstConcUnits.SelectedItems == null || lstConcUnits.SelectedItems.Count == 0)
			    return;
			// The unit is deleted after confirmation alone; no in-use check is made first.
			ConcentrationUnit SelectedConcUnit = (ConcentrationUnit) lstConcUnits.SelectedItems[0];
			string msg = "Are you sure you want to delete the selected unit?";
			if (Messaging.ShowYesNo(msg, "Delete Concentration Unit", "CONFIRM_DELETE_CONC_UNIT", "DELETE_CONC_UNIT", null, null, null, null, MessageBoxIcon.Question) == DialogResult.No)
				return;
            // A row count of 0 leaves the list as it is.
            if (ConcentrationUnitManager.Delete(SelectedConcUnit.ID) > 0)
                FillConcUnitList();
		}

		private void FillSpeciesBacteriaList()
		{
			// Only bacteria species are requested, so this list never shows worm species even
			// though both come from SpeciesManager.
			lstSpecies_Bacteria.DataSource = SpeciesManager.GetList(SpeciesType.Bacteria);
			cmdEditSpecies_Bacteria.Enabled = lstSpecies_Bacteria.Items.Count > 0 && (lstSpecies_Bacteria.SelectedItems.Count > 0);
			cmdDelSpecies_Bacteria.Enabled = lstSpecies_Bacteria.Items.Count > 0 && (lstSpecies_Bacteria.SelectedItems.Count > 0);
		}

		private void cmdAddNewSpecies_Bacteria_Click(System.Object sender, System.EventArgs e)
		{
			string text = Common.GetEditText(SingleItemEditMode.AddBacteriaSpecies, 0);
			if (!string.IsNullOrWhiteSpace(text))
			{
				// A new species is built with ID 0 and the fixed SpeciesType of this tab, so the
				// bacteria and worm tabs never mix entries.
				int SpeciesID = SpeciesManager.Add(new Species(0, SpeciesType.Bacteria, text));
				FillSpeciesBacteriaList();
			}
		}

		private void cmdEditSpecies_Bacteria_Click(System.Object sender, System.EventArgs e)
		{
			if (lstSpecies_Bacteria.SelectedItems == null || lstSpecies_Bacteria.SelectedItems.Count == 0)
			    return;
			// The list box is bound to Species objects, so the selected item casts directly.
			Species SelectedSpecies = (Species) lstSpecies_Bacteria.SelectedItems[0];
			string text = Common.GetEditText(SingleItemEditMode.EditBacteriaSpecies, SelectedSpecies.ID, null, SelectedSpecies.Name);
			if (!string.IsNullOrWhiteSpace(text))
			{
				// As with markers, the confirmation is shown only when the name actually changed.
				if (text != SelectedSpecies.Name)
				{
					string msg = "Are you sure you want to change the selected species name?\r\n\r\n";
					msg += "This will change the species name for all\r\nentities to which it has been assigned.";
					if (Messaging.ShowYesNo(msg, "Edit Bacteria Species", null, null, null, null, null, null, MessageBoxIcon.Question) == DialogResult.No)
						return;
				}
				// Name is set on the bound object before Update. A result of 0 leaves the list
				// unreloaded with the new name in memory.
				SelectedSpecies.Name = text;
				if (SpeciesManager.Update(SelectedSpecies) > 0)
					FillSpeciesBacteriaList();
			}
		}

		private void cmdDelSpecies_Bacteria_Click(System.Object sender, System.EventArgs e)
		{
			if (lstSpecies_Bacteria.SelectedItems == null || lstSpecies_Bacteria.SelectedItems.Count == 0)
			    return;
			Species SelectedSpecies = (Species) lstSpecies_Bacteria.SelectedItems[0];
			// The in-use check takes the whole Species object, not just its ID as the marker and
			// source type checks do.
			if (!SpeciesManager.IsDeleteAllowed(SelectedSpecies))
			{
				Messaging.ShowExclamation("The selected species is in use and cannot be deleted.", "Delete Bacteria Species");
				return;
			}
			string msg = "Are you sure you want to delete the selected species?";
			if (Messaging.ShowYesNo(msg, "Delete Bacteria Species", null, null, null, null, null, null, MessageBoxIcon.Question) == DialogResult.No)
				return;
			// Deletion is by ID alone, once IsDeleteAllowed has passed and the user chose Yes.
			if (SpeciesManager.Delete(SelectedSpecies.ID) > 0)
				FillSpeciesBacteriaList();
		}

		private void FillSpeciesWormList()
		{
			// Same as the bacteria fill, but with SpeciesType.Worm.
			lstSpecies_Worm.DataSource = SpeciesManager.GetList(SpeciesType.Worm);
			cmdEditSpecies_Worm.Enabled = lstSpecies_Worm.Items.Count > 0 && (lstSpecies_Worm.SelectedItems.Count > 0);
			cmdDelSpecies_Worm.Enabled = lstSpecies_Worm.Items.Count > 0 && (lstSpecies_Worm.SelectedItems.Count > 0);
		}

		private void cmdAddNewSpecies_Worm_Click(System.Object sender, System.EventArgs e)
		{
			string text = Common.GetEditText(SingleItemEditMode.AddWormSpecies, 0);
			if (!string.IsNullOrWhiteSpace(text))
			{
				// New worm species are built with ID 0 and SpeciesType.Worm, so they only ever
				// appear on this tab.
				int SpeciesID = SpeciesManager.Add(new Species(0, SpeciesType.Worm, text));
				FillSpeciesWormList();
			}
		}

		private void cmdEditSpecies_Worm_Click(System.Object sender, System.EventArgs e)
		{
			if (lstSpecies_Worm.SelectedItems == null || lstSpecies_Worm.SelectedItems.Count == 0)
			    return;
			Species SelectedSpecies = (Species) lstSpecies_Worm.SelectedItems[0];
			string text = Common.GetEditText(SingleItemEditMode.EditWormSpecies, SelectedSpecies.ID, null, SelectedSpecies.Name);
			if (!string.IsNullOrWhiteSpace(text))
			{
				if (text != SelectedSpecies.Name)
				{
					string msg = "Are you sure you want to change the selected species name?\r\n\r\n";
					msg += "This will change the species name for all\r\nentities to which it has been assigned.";
					if (Messaging.ShowYesNo(msg, "Edit Worm Species", null, null, null, null, null, null, MessageBoxIcon.Question) == DialogResult.No)
						return;
				}
				SelectedSpecies.Name = text;
				// The worm list is refilled only when Update reports a changed row.
				if (SpeciesManager.Update(SelectedSpecies) > 0)
					FillSpeciesWormList();
			}
		}

		private void cmdDelSpecies_Worm_Click(System.Object sender, System.EventArgs e)
		{
			if (lstSpecies_Worm.SelectedItems == null || lstSpecies_Worm.SelectedItems.Count == 0)
			    return;
			Species SelectedSpecies = (Species) lstSpecies_Worm.SelectedItems[0];
			// The whole Species object is passed for the in-use check, as on the bacteria tab.
			if (!SpeciesManager.IsDeleteAllowed(SelectedSpecies))
			{
				Messaging.ShowExclamation("The selected species is in use and cannot be deleted.", "Delete Worm Species");
				return;
			}
			string msg = "Are you sure you want to delete the selected species?";
			if (Messaging.ShowYesNo(msg, "Delete Worm Species", null, null, null, null, null, null, MessageBoxIcon.Question) == DialogResult.No)
				return;
			if (SpeciesManager.Delete(SelectedSpecies.ID) > 0)
				FillSpeciesWormList();
		}

		private void FillPlasmidTypeList()
		{
			// Plasmid types are bound as objects, so the edit and delete handlers cast the
			// selected item straight to PlasmidType.
			lstPlasmidTypes.DataSource = PlasmidTypeManager.GetList();
			cmdEditPlasmidType.Enabled = lstPlasmidTypes.Items.Count > 0 && (lstPlasmidTypes.SelectedItems.Count > 0);
			cmdDelPlasmidType.Enabled = lstPlasmidTypes.Items.Count > 0 && (lstPlasmidTypes.SelectedItems.Count > 0);
		}

		private void cmdAddPlasmidType_Click(System.Object sender, System.EventArgs e)
		{
			string text = Common.GetEditText(SingleItemEditMode.AddPlasmidType, 0);
			if (!string.IsNullOrWhiteSpace(text))
			{
				// The type is built with ID 0 and the entered name, and the list is reloaded
				// whatever Add returns.
				int TypeID = PlasmidTypeManager.Add(new PlasmidType(0, text));
				FillPlasmidTypeList();
			}
		}

		private void cmdEditPlasmidType_Click(System.Object sender, System.EventArgs e)
		{
			if (lstPlasmidTypes.SelectedItems == null || lstPlasmidTypes.SelectedItems.Count == 0)
			    return;
			PlasmidType SelectedType = (PlasmidType) lstPlasmidTypes.SelectedItems[0];
			string text = Common.GetEditText(SingleItemEditMode.EditPlasmidType, SelectedType.ID, null, SelectedType.Name);
			if (!string.IsNullOrWhiteSpace(text))
			{
				// As with the concentration unit edit, the rename is saved with no confirmation
				// and no change test.
				SelectedType.Name = text;
				if (PlasmidTypeManager.Update(SelectedType) > 0)
					FillPlasmidTypeList();
			}
		}

		private void cmdDelPlasmidType_Click(System.Object sender, System.EventArgs e)
		{
			if (lstPlasmidTypes.SelectedItems == null || lstPlasmidTypes.SelectedItems.Count == 0)
			    return;
			PlasmidType SelectedType = (PlasmidType) lstPlasmidTypes.SelectedItems[0];
			// The in-use check takes the whole PlasmidType, as the species delete does, and runs
			// before the confirmation prompt.
			if (!PlasmidTypeManager.IsDeleteAllowed(SelectedType))
			{
				Messaging.ShowExclamation("The selected plasmid type is in use and cannot be deleted.", "Delete Plasmid Type");
				return;
			}
			string msg = "Are you sure you want to delete the selected plasmid type?";
			if (Messaging.ShowYesNo(msg, "Delete Plasmid Type", null, null, null, null, null, null, MessageBoxIcon.Question) == DialogResult.No)
				return;
			// A row count of 0 leaves the list as it is.
			if (PlasmidTypeManager.Delete(SelectedType.ID) > 0)
				FillPlasmidTypeList();
		}

		/// <summary>
		/// The Interval is 1000 ms, and the timer disables itself on the first tick, so the "saved"
		/// label shows for about one second. Both labels are hidden together because one timer
		/// serves both tabs.
		/// </summary>
		private void tmrSaved_Tick(System.Object sender, System.EventArgs e)
		{
			// Stopping the timer here makes it one-shot. It starts again only on the next
			// successful Save on either tab.
			tmrSaved.Enabled = false;
			// A label that was not shown stays hidden, so clearing both covers whichever tab
			// saved.
			lblWFDNASourceTypesSaved.Visible = false;
			lblWFPCRTemplateTypesSaved.Visible = false;
		}
		
		//Required by the Windows Form Designer
		private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
            tabLookupDataPages = new System.Windows.Forms.TabControl();
            tabMarkers = new System.Windows.Forms.TabPage();
            cmdEditMarker = new System.Windows.Forms.Button();
            cmdDeleteMarker = new System.Windows.Forms.Button();
            cmdAddNewMarker = new System.Windows.Forms.Button();
            lstMarkers = new System.Windows.Forms.ListBox();
            tabDNASourceTypes = new System.Windows.Forms.TabPage();
            groupBox2 = new System.Windows.Forms.GroupBox();
            lvwExternalDNASourceTypes = new System.Windows.Forms.ListView();
            colName = new System.Windows.Forms.ColumnHeader();
            cmdDeleteDNASourceType = new System.Windows.Forms.Button();
            cmdEditDNASourceType = new System.Windows.Forms.Button();
            cmdAddDNASourceType = new System.Windows.Forms.Button();
            groupBox1 = new System.Windows.Forms.GroupBox();
            lblWFDNASourceTypesSaved = new System.Windows.Forms.Label();
            cmdSaveWFDNASourceTypes = new System.Windows.Forms.Button();
            lvwWFDNASourceTypes = new System.Windows.Forms.ListView();
            colEntitySource = new System.Windows.Forms.ColumnHeader();
            tabPCRTemplateTypes = new System.Windows.Forms.TabPage();
            gbWFPCRTemplateTypes = new System.Windows.Forms.GroupBox();
            lblWFPCRTemplateTypesSaved = new System.Windows.Forms.Label();
            cmdSaveWFPCRTemplateTypes = new System.Windows.Forms.Button();
            lvwWFPCRTemplateTypes = new System.Windows.Forms.ListView();
            columnHeader2 = new System.Windows.Forms.ColumnHeader();
            gbExternalPCRTemplateTypes = new System.Windows.Forms.GroupBox();
            lvwExternalPCRTemplateTypes = new System.Windows.Forms.ListView();
            columnHeader1 = new System.Windows.Forms.ColumnHeader();
            cmdEditPCRTemplateType = new System.Windows.Forms.Button();
            cmdDeletePCRTemplateType = new System.Windows.Forms.Button();
            cmdAddPCRTemplateType = new System.Windows.Forms.Button();
            tabConcUnits = new System.Windows.Forms.TabPage();
            cmdEditConcUnit = new System.Windows.Forms.Button();
            cmdDeleteConcUnit = new System.Windows.Forms.Button();
            cmdAddConcUnit = new System.Windows.Forms.Button();
            lstConcUnits = new System.Windows.Forms.ListBox();
            tabDisposalReasons = new System.Windows.Forms.TabPage();
            cmdDeleteDisposalReason = new System.Windows.Forms.Button();
            cmdAddNewDisposalReason = new System.Windows.Forms.Button();
            lstReasons = new System.Windows.Forms.ListBox();
            tabSpecies_Bacteria = new System.Windows.Forms.TabPage();
            cmdEditSpecies_Bacteria = new System.Windows.Forms.Button();
            cmdDelSpecies_Bacteria = new System.Windows.Forms.Button();
            cmdAddNewSpecies_Bacteria = new System.Windows.Forms.Button();
            lstSpecies_Bacteria = new System.Windows.Forms.ListBox();
            tabSpecies_Worm = new System.Windows.Forms.TabPage();
            cmdEditSpecies_Worm = new System.Windows.Forms.Button();
            cmdDelSpecies_Worm = new System.Windows.Forms.Button();
            cmdAddNewSpecies_Worm = new System.Windows.Forms.Button();
            lstSpecies_Worm = new System.Windows.Forms.ListBox();
            lblTitle = new System.Windows.Forms.Label();
            cmdClose = new System.Windows.Forms.Button();
            tmrSaved = new System.Windows.Forms.Timer(components);
            tabPlasmidTypes = new System.Windows.Forms.TabPage();
            cmdEditPlasmidType = new System.Windows.Forms.Button();
            cmdDelPlasmidType = new System.Windows.Forms.Button();
            cmdAddPlasmidType = new System.Windows.Forms.Button();
            lstPlasmidTypes = new System.Windows.Forms.ListBox();
            tabLookupDataPages.SuspendLayout();
            tabMarkers.SuspendLayout();
            tabDNASourceTypes.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox1.SuspendLayout();
            tabPCRTemplateTypes.SuspendLayout();
            gbWFPCRTemplateTypes.SuspendLayout();
            gbExternalPCRTemplateTypes.SuspendLayout();
            tabConcUnits.SuspendLayout();
            tabDisposalReasons.SuspendLayout();
            tabSpecies_Bacteria.SuspendLayout();
            tabSpecies_Worm.SuspendLayout();
            tabPlasmidTypes.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabLookupDataPages
            // 
            tabLookupDataPages.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            tabLookupDataPages.Controls.Add(this.tabMarkers);
            tabLookupDataPages.Controls.Add(this.tabDNASourceTypes);
            tabLookupDataPages.Controls.Add(this.tabPCRTemplateTypes);
            tabLookupDataPages.Controls.Add(this.tabConcUnits);
            tabLookupDataPages.Controls.Add(this.tabDisposalReasons);
            tabLookupDataPages.Controls.Add(this.tabSpecies_Bacteria);
            tabLookupDataPages.Controls.Add(this.tabSpecies_Worm);
            tabLookupDataPages.Controls.Add(this.tabPlasmidTypes);
            tabLookupDataPages.ItemSize = new System.Drawing.Size(112, 24);
            tabLookupDataPages.Location = new System.Drawing.Point(12, 48);
            tabLookupDataPages.Multiline = true;
            tabLookupDataPages.Name = "tabLookupDataPages";
            tabLookupDataPages.Padding = new System.Drawing.Point(20, 3);
            tabLookupDataPages.SelectedIndex = 0;
            tabLookupDataPages.Size = new System.Drawing.Size(518, 532);
            tabLookupDataPages.TabIndex = 0;
            // 
            // tabMarkers
            // 
            tabMarkers.BackColor = System.Drawing.SystemColors.Control;
            tabMarkers.Controls.Add(this.cmdEditMarker);
            tabMarkers.Controls.Add(this.cmdDeleteMarker);
            tabMarkers.Controls.Add(this.cmdAddNewMarker);
            tabMarkers.Controls.Add(this.lstMarkers);
            tabMarkers.Location = new System.Drawing.Point(4, 52);
            tabMarkers.Name = "tabMarkers";
            tabMarkers.Padding = new System.Windows.Forms.Padding(3);
            tabMarkers.Size = new System.Drawing.Size(510, 476);
            tabMarkers.TabIndex = 2;
            tabMarkers.Text = "Markers";
            // 
            // cmdEditMarker
            // 
            cmdEditMarker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            cmdEditMarker.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdEditMarker.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cmdEditMarker.Location = new System.Drawing.Point(246, 432);
            cmdEditMarker.Name = "cmdEditMarker";
            cmdEditMarker.Size = new System.Drawing.Size(122, 26);
            cmdEditMarker.TabIndex = 101;
            cmdEditMarker.Text = "Edit Selected";
            cmdEditMarker.Click += new System.EventHandler(this.cmdEditMarker_Click);
            // 
            // cmdDeleteMarker
            // 
            cmdDeleteMarker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            cmdDeleteMarker.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdDeleteMarker.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cmdDeleteMarker.Location = new System.Drawing.Point(374, 432);
            cmdDeleteMarker.Name = "cmdDeleteMarker";
            cmdDeleteMarker.Size = new System.Drawing.Size(122, 26);
            cmdDeleteMarker.TabIndex = 102;
            cmdDeleteMarker.Text = "Delete Selected";
            cmdDeleteMarker.Click += new System.EventHandler(this.cmdDeleteMarker_Click);
            // 
            // cmdAddNewMarker
            // 
            cmdAddNewMarker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            cmdAddNewMarker.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdAddNewMarker.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cmdAddNewMarker.Location = new System.Drawing.Point(118, 432);
            cmdAddNewMarker.Name = "cmdAddNewMarker";
            cmdAddNewMarker.Size = new System.Drawing.Size(122, 26);
            cmdAddNewMarker.TabIndex = 100;
            cmdAddNewMarker.Text = "Add New";
            cmdAddNewMarker.Click += new System.EventHandler(this.cmdAddNewMarker_Click);
            // 
            // lstMarkers
            // 
            lstMarkers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            lstMarkers.DisplayMember = "Description";
            lstMarkers.FormattingEnabled = true;
            lstMarkers.Location = new System.Drawing.Point(15, 15);
            lstMarkers.Name = "lstMarkers";
            lstMarkers.Size = new System.Drawing.Size(481, 394);
            lstMarkers.TabIndex = 98;
            lstMarkers.ValueMember = "ID";
            // 
            // tabDNASourceTypes
            // 
            tabDNASourceTypes.BackColor = System.Drawing.SystemColors.Control;
            tabDNASourceTypes.Controls.Add(this.groupBox2);
            tabDNASourceTypes.Controls.Add(this.groupBox1);
            tabDNASourceTypes.Location = new System.Drawing.Point(4, 52);
            tabDNASourceTypes.Name = "tabDNASourceTypes";
            tabDNASourceTypes.Padding = new System.Windows.Forms.Padding(3);
            tabDNASourceTypes.Size = new System.Drawing.Size(510, 476);
            tabDNASourceTypes.TabIndex = 0;
            tabDNASourceTypes.Text = "DNA Source Types";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(this.lvwExternalDNASourceTypes);
            groupBox2.Controls.Add(this.cmdDeleteDNASourceType);
            groupBox2.Controls.Add(this.cmdEditDNASourceType);
            groupBox2.Controls.Add(this.cmdAddDNASourceType);
            groupBox2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            groupBox2.Location = new System.Drawing.Point(15, 262);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(409, 193);
            groupBox2.TabIndex = 232;
            groupBox2.TabStop = false;
            groupBox2.Text = "Other Entity Types";
            // 
            // lvwExternalDNASourceTypes
            // 
            lvwExternalDNASourceTypes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            lvwExternalDNASourceTypes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName});
            lvwExternalDNASourceTypes.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lvwExternalDNASourceTypes.FullRowSelect = true;
            lvwExternalDNASourceTypes.GridLines = true;
            lvwExternalDNASourceTypes.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            lvwExternalDNASourceTypes.HideSelection = false;
            lvwExternalDNASourceTypes.Location = new System.Drawing.Point(17, 21);
            lvwExternalDNASourceTypes.MultiSelect = false;
            lvwExternalDNASourceTypes.Name = "lvwExternalDNASourceTypes";
            lvwExternalDNASourceTypes.Size = new System.Drawing.Size(378, 123);
            lvwExternalDNASourceTypes.TabIndex = 227;
            lvwExternalDNASourceTypes.UseCompatibleStateImageBehavior = false;
            lvwExternalDNASourceTypes.View = System.Windows.Forms.View.Details;
            lvwExternalDNASourceTypes.SelectedIndexChanged += new System.EventHandler(this.lvwExternalDNASourceTypes_SelectedIndexChanged);
            // 
            // colName
            // 
            colName.Text = "Other entity types";
            colName.Width = 300;
            // 
            // cmdDeleteDNASourceType
            // 
            cmdDeleteDNASourceType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            cmdDeleteDNASourceType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdDeleteDNASourceType.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cmdDeleteDNASourceType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cmdDeleteDNASourceType.Location = new System.Drawing.Point(273, 152);
            cmdDeleteDNASourceType.Name = "cmdDeleteDNASourceType";
            cmdDeleteDNASourceType.Size = new System.Drawing.Size(122, 26);
            cmdDeleteDNASourceType.TabIndex = 230;
            cmdDeleteDNASourceType.Text = "Delete Selected";
            cmdDeleteDNASourceType.Click += new System.EventHandler(this.cmdDeleteDNASourceType_Click);
            // 
            // cmdEditDNASourceType
            // 
            cmdEditDNASourceType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            cmdEditDNASourceType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdEditDNASourceType.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cmdEditDNASourceType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cmdEditDNASourceType.Location = new System.Drawing.Point(145, 152);
            cmdEditDNASourceType.Name = "cmdEditDNASourceType";
            cmdEditDNASourceType.Size = new System.Drawing.Size(122, 26);
            cmdEditDNASourceType.TabIndex = 229;
            cmdEditDNASourceType.Text = "Edit Selected";
            cmdEditDNASourceType.Click += new System.EventHandler(this.cmdEditDNASourceType_Click);
            // 
            // cmdAddDNASourceType
            // 
            cmdAddDNASourceType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            cmdAddDNASourceType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdAddDNASourceType.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cmdAddDNASourceType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cmdAddDNASourceType.Location = new System.Drawing.Point(17, 152);
            cmdAddDNASourceType.Name = "cmdAddDNASourceType";
            cmdAddDNASourceType.Size = new System.Drawing.Size(122, 26);
            cmdAddDNASourceType.TabIndex = 228;
            cmdAddDNASourceType.Text = "Add New";
            cmdAddDNASourceType.Click += new System.EventHandler(this.cmdAddDNASourceType_Click);
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(this.lblWFDNASourceTypesSaved);
            groupBox1.Controls.Add(this.cmdSaveWFDNASourceTypes);
            groupBox1.Controls.Add(this.lvwWFDNASourceTypes);
            groupBox1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            groupBox1.Location = new System.Drawing.Point(15, 6);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(409, 250);
            groupBox1.TabIndex = 231;
            groupBox1.TabStop = false;
            groupBox1.Text = "Wormflow Entity Types";
            // 
            // lblWFDNASourceTypesSaved
            // 
            lblWFDNASourceTypesSaved.AutoSize = true;
            lblWFDNASourceTypesSaved.ForeColor = System.Drawing.Color.SeaGreen;
            lblWFDNASourceTypesSaved.Location = new System.Drawing.Point(163, 216);
            lblWFDNASourceTypesSaved.Name = "lblWFDNASourceTypesSaved";
            lblWFDNASourceTypesSaved.Size = new System.Drawing.Size(104, 13);
            lblWFDNASourceTypesSaved.TabIndex = 236;
            lblWFDNASourceTypesSaved.Text = "Saved successfully.";
            lblWFDNASourceTypesSaved.Visible = false;
            // 
            // cmdSaveWFDNASourceTypes
            // 
            cmdSaveWFDNASourceTypes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            cmdSaveWFDNASourceTypes.Enabled = false;
            cmdSaveWFDNASourceTypes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdSaveWFDNASourceTypes.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cmdSaveWFDNASourceTypes.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cmdSaveWFDNASourceTypes.Location = new System.Drawing.Point(273, 209);
            cmdSaveWFDNASourceTypes.Name = "cmdSaveWFDNASourceTypes";
            cmdSaveWFDNASourceTypes.Size = new System.Drawing.Size(122, 26);
            cmdSaveWFDNASourceTypes.TabIndex = 235;
            cmdSaveWFDNASourceTypes.Text = "Save";
            cmdSaveWFDNASourceTypes.Click += new System.EventHandler(this.cmdSaveWFDNASourceTypes_Click);
            // 
            // lvwWFDNASourceTypes
            // 
            lvwWFDNASourceTypes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            lvwWFDNASourceTypes.CheckBoxes = true;
            lvwWFDNASourceTypes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colEntitySource});
            lvwWFDNASourceTypes.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lvwWFDNASourceTypes.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            lvwWFDNASourceTypes.Location = new System.Drawing.Point(17, 21);
            lvwWFDNASourceTypes.MultiSelect = false;
            lvwWFDNASourceTypes.Name = "lvwWFDNASourceTypes";
            lvwWFDNASourceTypes.Size = new System.Drawing.Size(378, 182);
            lvwWFDNASourceTypes.TabIndex = 226;
            lvwWFDNASourceTypes.UseCompatibleStateImageBehavior = false;
            lvwWFDNASourceTypes.View = System.Windows.Forms.View.Details;
            lvwWFDNASourceTypes.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvwWFDNASourceTypes_ItemChecked);
            // 
            // colEntitySource
            // 
            colEntitySource.Text = "Wormflow entity types";
            colEntitySource.Width = 300;
            // 
            // tabPCRTemplateTypes
            // 
            tabPCRTemplateTypes.BackColor = System.Drawing.SystemColors.Control;
            tabPCRTemplateTypes.Controls.Add(this.gbWFPCRTemplateTypes);
            tabPCRTemplateTypes.Controls.Add(this.gbExternalPCRTemplateTypes);
            tabPCRTemplateTypes.Location = new System.Drawing.Point(4, 52);
            tabPCRTemplateTypes.Name = "tabPCRTemplateTypes";
            tabPCRTemplateTypes.Padding = new System.Windows.Forms.Padding(3);
            tabPCRTemplateTypes.Size = new System.Drawing.Size(510, 476);
            tabPCRTemplateTypes.TabIndex = 1;
            tabPCRTemplateTypes.Text = "PCR Template Types";
            // 
            // gbWFPCRTemplateTypes
            // 
            gbWFPCRTemplateTypes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            gbWFPCRTemplateTypes.Controls.Add(this.lblWFPCRTemplateTypesSaved);
            gbWFPCRTemplateTypes.Controls.Add(this.cmdSaveWFPCRTemplateTypes);
            gbWFPCRTemplateTypes.Controls.Add(this.lvwWFPCRTemplateTypes);
            gbWFPCRTemplateTypes.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gbWFPCRTemplateTypes.Location = new System.Drawing.Point(15, 6);
            gbWFPCRTemplateTypes.Name = "gbWFPCRTemplateTypes";
            gbWFPCRTemplateTypes.Size = new System.Drawing.Size(479, 250);
            gbWFPCRTemplateTypes.TabIndex = 237;
            gbWFPCRTemplateTypes.TabStop = false;
            gbWFPCRTemplateTypes.Text = "Wormflow Entity Types";
            // 
            // lblWFPCRTemplateTypesSaved
            // 
            lblWFPCRTemplateTypesSaved.AutoSize = true;
            lblWFPCRTemplateTypesSaved.ForeColor = System.Drawing.Color.SeaGreen;
            lblWFPCRTemplateTypesSaved.Location = new System.Drawing.Point(163, 189);
            lblWFPCRTemplateTypesSaved.Name = "lblWFPCRTemplateTypesSaved";
            lblWFPCRTemplateTypesSaved.Size = new System.Drawing.Size(104, 13);
            lblWFPCRTemplateTypesSaved.TabIndex = 235;
            lblWFPCRTemplateTypesSaved.Text = "Saved successfully.";
            lblWFPCRTemplateTypesSaved.Visible = false;
            // 
            // cmdSaveWFPCRTemplateTypes
            // 
            cmdSaveWFPCRTemplateTypes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            cmdSaveWFPCRTemplateTypes.Enabled = false;
            cmdSaveWFPCRTemplateTypes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdSaveWFPCRTemplateTypes.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cmdSaveWFPCRTemplateTypes.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cmdSaveWFPCRTemplateTypes.Location = new System.Drawing.Point(343, 209);
            cmdSaveWFPCRTemplateTypes.Name = "cmdSaveWFPCRTemplateTypes";
            cmdSaveWFPCRTemplateTypes.Size = new System.Drawing.Size(122, 26);
            cmdSaveWFPCRTemplateTypes.TabIndex = 234;
            cmdSaveWFPCRTemplateTypes.Text = "Save";
            cmdSaveWFPCRTemplateTypes.Click += new System.EventHandler(this.cmdSaveWFPCRTemplateTypes_Click);
            // 
            // lvwWFPCRTemplateTypes
            // 
            lvwWFPCRTemplateTypes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            lvwWFPCRTemplateTypes.CheckBoxes = true;
            lvwWFPCRTemplateTypes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            lvwWFPCRTemplateTypes.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lvwWFPCRTemplateTypes.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            lvwWFPCRTemplateTypes.Location = new System.Drawing.Point(17, 21);
            lvwWFPCRTemplateTypes.MultiSelect = false;
            lvwWFPCRTemplateTypes.Name = "lvwWFPCRTemplateTypes";
            lvwWFPCRTemplateTypes.Size = new System.Drawing.Size(448, 182);
            lvwWFPCRTemplateTypes.TabIndex = 231;
            lvwWFPCRTemplateTypes.UseCompatibleStateImageBehavior = false;
            lvwWFPCRTemplateTypes.View = System.Windows.Forms.View.Details;
            lvwWFPCRTemplateTypes.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvwWFPCRTemplateTypes_ItemChecked);
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "Wormflow entity types";
            columnHeader2.Width = 372;
            // 
            // gbExternalPCRTemplateTypes
            // 
            gbExternalPCRTemplateTypes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            gbExternalPCRTemplateTypes.Controls.Add(this.lvwExternalPCRTemplateTypes);
            gbExternalPCRTemplateTypes.Controls.Add(this.cmdEditPCRTemplateType);
            gbExternalPCRTemplateTypes.Controls.Add(this.cmdDeletePCRTemplateType);
            gbExternalPCRTemplateTypes.Controls.Add(this.cmdAddPCRTemplateType);
            gbExternalPCRTemplateTypes.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gbExternalPCRTemplateTypes.Location = new System.Drawing.Point(15, 262);
            gbExternalPCRTemplateTypes.Name = "gbExternalPCRTemplateTypes";
            gbExternalPCRTemplateTypes.Size = new System.Drawing.Size(479, 196);
            gbExternalPCRTemplateTypes.TabIndex = 236;
            gbExternalPCRTemplateTypes.TabStop = false;
            gbExternalPCRTemplateTypes.Text = "Other Entity Types";
            // 
            // lvwExternalPCRTemplateTypes
            // 
            lvwExternalPCRTemplateTypes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            lvwExternalPCRTemplateTypes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            lvwExternalPCRTemplateTypes.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lvwExternalPCRTemplateTypes.FullRowSelect = true;
            lvwExternalPCRTemplateTypes.GridLines = true;
            lvwExternalPCRTemplateTypes.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            lvwExternalPCRTemplateTypes.HideSelection = false;
            lvwExternalPCRTemplateTypes.Location = new System.Drawing.Point(17, 21);
            lvwExternalPCRTemplateTypes.MultiSelect = false;
            lvwExternalPCRTemplateTypes.Name = "lvwExternalPCRTemplateTypes";
            lvwExternalPCRTemplateTypes.Size = new System.Drawing.Size(448, 126);
            lvwExternalPCRTemplateTypes.TabIndex = 232;
            lvwExternalPCRTemplateTypes.UseCompatibleStateImageBehavior = false;
            lvwExternalPCRTemplateTypes.View = System.Windows.Forms.View.Details;
            lvwExternalPCRTemplateTypes.SelectedIndexChanged += new System.EventHandler(this.lvwExternalPCRTemplateTypes_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "Other entity types";
            columnHeader1.Width = 341;
            // 
            // cmdEditPCRTemplateType
            // 
            cmdEditPCRTemplateType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            cmdEditPCRTemplateType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdEditPCRTemplateType.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cmdEditPCRTemplateType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cmdEditPCRTemplateType.Location = new System.Drawing.Point(215, 155);
            cmdEditPCRTemplateType.Name = "cmdEditPCRTemplateType";
            cmdEditPCRTemplateType.Size = new System.Drawing.Size(122, 26);
            cmdEditPCRTemplateType.TabIndex = 234;
            cmdEditPCRTemplateType.Text = "Edit Selected";
            cmdEditPCRTemplateType.Click += new System.EventHandler(this.cmdEditPCRTemplateType_Click);
            // 
            // cmdDeletePCRTemplateType
            // 
            cmdDeletePCRTemplateType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            cmdDeletePCRTemplateType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdDeletePCRTemplateType.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cmdDeletePCRTemplateType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cmdDeletePCRTemplateType.Location = new System.Drawing.Point(343, 155);
            cmdDeletePCRTemplateType.Name = "cmdDeletePCRTemplateType";
            cmdDeletePCRTemplateType.Size = new System.Drawing.Size(122, 26);
            cmdDeletePCRTemplateType.TabIndex = 235;
            cmdDeletePCRTemplateType.Text = "Delete Selected";
            cmdDeletePCRTemplateType.Click += new System.EventHandler(this.cmdDeletePCRTemplateType_Click);
            // 
            // cmdAddPCRTemplateType
            // 
            cmdAddPCRTemplateType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            cmdAddPCRTemplateType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdAddPCRTemplateType.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cmdAddPCRTemplateType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cmdAddPCRTemplateType.Location = new System.Drawing.Point(87, 155);
            cmdAddPCRTemplateType.Name = "cmdAddPCRTemplateType";
            cmdAddPCRTemplateType.Size = new System.Drawing.Size(122, 26);
            cmdAddPCRTemplateType.TabIndex = 233;
            cmdAddPCRTemplateType.Text = "Add New";
            cmdAddPCRTemplateType.Click += new System.EventHandler(this.cmdAddPCRTemplateType_Click);
            // 
            // tabConcUnits
            // 
            tabConcUnits.BackColor = System.Drawing.SystemColors.Control;
            tabConcUnits.Controls.Add(this.cmdEditConcUnit);
            tabConcUnits.Controls.Add(this.cmdDeleteConcUnit);
            tabConcUnits.Controls.Add(this.cmdAddConcUnit);
            tabConcUnits.Controls.Add(this.lstConcUnits);
            tabConcUnits.Location = new System.Drawing.Point(4, 52);
            tabConcUnits.Name = "tabConcUnits";
            tabConcUnits.Padding = new System.Windows.Forms.Padding(3);
            tabConcUnits.Size = new System.Drawing.Size(510, 476);
            tabConcUnits.TabIndex = 4;
            tabConcUnits.Text = "Concentration Units";
            // 
            // cmdEditConcUnit
            // 
            cmdEditConcUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            cmdEditConcUnit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdEditConcUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cmdEditConcUnit.Location = new System.Drawing.Point(176, 432);
            cmdEditConcUnit.Name = "cmdEditConcUnit";
            cmdEditConcUnit.Size = new System.Drawing.Size(122, 26);
            cmdEditConcUnit.TabIndex = 104;
            cmdEditConcUnit.Text = "Edit Selected";
            cmdEditConcUnit.Click += new System.EventHandler(this.cmdEditConcUnit_Click);
            // 
            // cmdDeleteConcUnit
            // 
            cmdDeleteConcUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            cmdDeleteConcUnit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdDeleteConcUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cmdDeleteConcUnit.Location = new System.Drawing.Point(304, 432);
            cmdDeleteConcUnit.Name = "cmdDeleteConcUnit";
            cmdDeleteConcUnit.Size = new System.Drawing.Size(122, 26);
            cmdDeleteConcUnit.TabIndex = 105;
            cmdDeleteConcUnit.Text = "Delete Selected";
            cmdDeleteConcUnit.Click += new System.EventHandler(this.cmdDeleteConcUnit_Click);
            // 
            // cmdAddConcUnit
            // 
            cmdAddConcUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            cmdAddConcUnit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdAddConcUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cmdAddConcUnit.Location = new System.Drawing.Point(48, 432);
            cmdAddConcUnit.Name = "cmdAddConcUnit";
            cmdAddConcUnit.Size = new System.Drawing.Size(122, 26);
            cmdAddConcUnit.TabIndex = 103;
            cmdAddConcUnit.Text = "Add New";
            cmdAddConcUnit.Click += new System.EventHandler(this.cmdAddConcUnit_Click);
            // 
            // lstConcUnits
            // 
            lstConcUnits.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            lstConcUnits.DisplayMember = "Text";
            lstConcUnits.FormattingEnabled = true;
            lstConcUnits.Location = new System.Drawing.Point(15, 15);
            lstConcUnits.Name = "lstConcUnits";
            lstConcUnits.Size = new System.Drawing.Size(411, 383);
            lstConcUnits.TabIndex = 98;
            lstConcUnits.ValueMember = "ID";
            // 
            // tabDisposalReasons
            // 
            tabDisposalReasons.BackColor = System.Drawing.SystemColors.Control;
            tabDisposalReasons.Controls.Add(this.cmdDeleteDisposalReason);
            tabDisposalReasons.Controls.Add(this.cmdAddNewDisposalReason);
            tabDisposalReasons.Controls.Add(this.lstReasons);
            tabDisposalReasons.Location = new System.Drawing.Point(4, 52);
            tabDisposalReasons.Name = "tabDisposalReasons";
            tabDisposalReasons.Padding = new System.Windows.Forms.Padding(3);
            tabDisposalReasons.Size = new System.Drawing.Size(510, 476);
            tabDisposalReasons.TabIndex = 3;
            tabDisposalReasons.Text = "Disposal Reasons";
            // 
            // cmdDeleteDisposalReason
            // 
            cmdDeleteDisposalReason.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            cmdDeleteDisposalReason.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdDeleteDisposalReason.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cmdDeleteDisposalReason.Location = new System.Drawing.Point(374, 432);
            cmdDeleteDisposalReason.Name = "cmdDeleteDisposalReason";
            cmdDeleteDisposalReason.Size = new System.Drawing.Size(122, 26);
            cmdDeleteDisposalReason.TabIndex = 100;
            cmdDeleteDisposalReason.Text = "Delete Selected";
            cmdDeleteDisposalReason.Click += new System.EventHandler(this.cmdDeleteDisposalReason_Click);
            // 
            // cmdAddNewDisposalReason
            // 
            cmdAddNewDisposalReason.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            cmdAddNewDisposalReason.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdAddNewDisposalReason.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cmdAddNewDisposalReason.Location = new System.Drawing.Point(246, 432);
            cmdAddNewDisposalReason.Name = "cmdAddNewDisposalReason";
            cmdAddNewDisposalReason.Size = new System.Drawing.Size(122, 26);
            cmdAddNewDisposalReason.TabIndex = 99;
            cmdAddNewDisposalReason.Text = "Add New";
            cmdAddNewDisposalReason.Click += new System.EventHandler(this.cmdAddNewDisposalReason_Click);
            // 
            // lstReasons
            // 
            lstReasons.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            lstReasons.DisplayMember = "Text";
            lstReasons.FormattingEnabled = true;
            lstReasons.Location = new System.Drawing.Point(15, 15);
            lstReasons.Name = "lstReasons";
            lstReasons.Size = new System.Drawing.Size(481, 407);
            lstReasons.TabIndex = 97;
            lstReasons.ValueMember = "ID";
            // 
            // tabSpecies_Bacteria
            // 
            tabSpecies_Bacteria.BackColor = System.Drawing.SystemColors.Control;
            tabSpecies_Bacteria.Controls.Add(this.cmdEditSpecies_Bacteria);
            tabSpecies_Bacteria.Controls.Add(this.cmdDelSpecies_Bacteria);
            tabSpecies_Bacteria.Controls.Add(this.cmdAddNewSpecies_Bacteria);
            tabSpecies_Bacteria.Controls.Add(this.lstSpecies_Bacteria);
            tabSpecies_Bacteria.Location = new System.Drawing.Point(4, 52);
            tabSpecies_Bacteria.Name = "tabSpecies_Bacteria";
            tabSpecies_Bacteria.Size = new System.Drawing.Size(510, 476);
            tabSpecies_Bacteria.TabIndex = 5;
            tabSpecies_Bacteria.Text = "Bacteria Species";
            // 
            // cmdEditSpecies_Bacteria
            // 
            cmdEditSpecies_Bacteria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            cmdEditSpecies_Bacteria.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdEditSpecies_Bacteria.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cmdEditSpecies_Bacteria.Location = new System.Drawing.Point(246, 432);
            cmdEditSpecies_Bacteria.Name = "cmdEditSpecies_Bacteria";
            cmdEditSpecies_Bacteria.Size = new System.Drawing.Size(122, 26);
            cmdEditSpecies_Bacteria.TabIndex = 104;
            cmdEditSpecies_Bacteria.Text = "Edit Selected";
            cmdEditSpecies_Bacteria.Click += new System.EventHandler(this.cmdEditSpecies_Bacteria_Click);
            // 
            // cmdDelSpecies_Bacteria
            // 
            cmdDelSpecies_Bacteria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            cmdDelSpecies_Bacteria.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdDelSpecies_Bacteria.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cmdDelSpecies_Bacteria.Location = new System.Drawing.Point(374, 432);
            cmdDelSpecies_Bacteria.Name = "cmdDelSpecies_Bacteria";
            cmdDelSpecies_Bacteria.Size = new System.Drawing.Size(122, 26);
            cmdDelSpecies_Bacteria.TabIndex = 103;
            cmdDelSpecies_Bacteria.Text = "Delete Selected";
            cmdDelSpecies_Bacteria.Click += new System.EventHandler(this.cmdDelSpecies_Bacteria_Click);
            // 
            // cmdAddNewSpecies_Bacteria
            // 
            cmdAddNewSpecies_Bacteria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            cmdAddNewSpecies_Bacteria.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdAddNewSpecies_Bacteria.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cmdAddNewSpecies_Bacteria.Location = new System.Drawing.Point(118, 432);
            cmdAddNewSpecies_Bacteria.Name = "cmdAddNewSpecies_Bacteria";
            cmdAddNewSpecies_Bacteria.Size = new System.Drawing.Size(122, 26);
            cmdAddNewSpecies_Bacteria.TabIndex = 102;
            cmdAddNewSpecies_Bacteria.Text = "Add New";
            cmdAddNewSpecies_Bacteria.Click += new System.EventHandler(this.cmdAddNewSpecies_Bacteria_Click);
            // 
            // lstSpecies_Bacteria
            // 
            lstSpecies_Bacteria.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            lstSpecies_Bacteria.DisplayMember = "Name";
            lstSpecies_Bacteria.FormattingEnabled = true;
            lstSpecies_Bacteria.Location = new System.Drawing.Point(15, 15);
            lstSpecies_Bacteria.Name = "lstSpecies_Bacteria";
            lstSpecies_Bacteria.Size = new System.Drawing.Size(481, 407);
            lstSpecies_Bacteria.TabIndex = 101;
            lstSpecies_Bacteria.ValueMember = "ID";
            // 
            // tabSpecies_Worm
            // 
            tabSpecies_Worm.BackColor = System.Drawing.SystemColors.Control;
            tabSpecies_Worm.Controls.Add(this.cmdEditSpecies_Worm);
            tabSpecies_Worm.Controls.Add(this.cmdDelSpecies_Worm);
            tabSpecies_Worm.Controls.Add(this.cmdAddNewSpecies_Worm);
            tabSpecies_Worm.Controls.Add(this.lstSpecies_Worm);
            tabSpecies_Worm.Location = new System.Drawing.Point(4, 52);
            tabSpecies_Worm.Name = "tabSpecies_Worm";
            tabSpecies_Worm.Size = new System.Drawing.Size(510, 476);
            tabSpecies_Worm.TabIndex = 6;
            tabSpecies_Worm.Text = "Worm Species";
            // 
            // cmdEditSpecies_Worm
            // 
            cmdEditSpecies_Worm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            cmdEditSpecies_Worm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdEditSpecies_Worm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cmdEditSpecies_Worm.Location = new System.Drawing.Point(246, 432);
            cmdEditSpecies_Worm.Name = "cmdEditSpecies_Worm";
            cmdEditSpecies_Worm.Size = new System.Drawing.Size(122, 26);
            cmdEditSpecies_Worm.TabIndex = 107;
            cmdEditSpecies_Worm.Text = "Edit Selected";
            cmdEditSpecies_Worm.Click += new System.EventHandler(this.cmdEditSpecies_Worm_Click);
            // 
            // cmdDelSpecies_Worm
            // 
            cmdDelSpecies_Worm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            cmdDelSpecies_Worm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdDelSpecies_Worm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cmdDelSpecies_Worm.Location = new System.Drawing.Point(374, 432);
            cmdDelSpecies_Worm.Name = "cmdDelSpecies_Worm";
            cmdDelSpecies_Worm.Size = new System.Drawing.Size(122, 26);
            cmdDelSpecies_Worm.TabIndex = 106;
            cmdDelSpecies_Worm.Text = "Delete Selected";
            cmdDelSpecies_Worm.Click += new System.EventHandler(this.cmdDelSpecies_Worm_Click);
            // 
            // cmdAddNewSpecies_Worm
            // 
            cmdAddNewSpecies_Worm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            cmdAddNewSpecies_Worm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdAddNewSpecies_Worm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cmdAddNewSpecies_Worm.Location = new System.Drawing.Point(118, 432);
            cmdAddNewSpecies_Worm.Name = "cmdAddNewSpecies_Worm";
            cmdAddNewSpecies_Worm.Size = new System.Drawing.Size(122, 26);
            cmdAddNewSpecies_Worm.TabIndex = 105;
            cmdAddNewSpecies_Worm.Text = "Add New";
            cmdAddNewSpecies_Worm.Click += new System.EventHandler(this.cmdAddNewSpecies_Worm_Click);
            // 
            // lstSpecies_Worm
            // 
            lstSpecies_Worm.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            lstSpecies_Worm.DisplayMember = "Name";
            lstSpecies_Worm.FormattingEnabled = true;
            lstSpecies_Worm.Location = new System.Drawing.Point(15, 15);
            lstSpecies_Worm.Name = "lstSpecies_Worm";
            lstSpecies_Worm.Size = new System.Drawing.Size(481, 407);
            lstSpecies_Worm.TabIndex = 104;
            lstSpecies_Worm.ValueMember = "ID";
            // 
            // lblTitle
            // 
            lblTitle.BackColor = System.Drawing.Color.White;
            lblTitle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            lblTitle.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTitle.Location = new System.Drawing.Point(0, 0);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new System.Drawing.Size(542, 36);
            lblTitle.TabIndex = 87;
            lblTitle.Text = "Lookup Data Manager";
            lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmdClose
            // 
            cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdClose.Location = new System.Drawing.Point(378, 586);
            cmdClose.Name = "cmdClose";
            cmdClose.Size = new System.Drawing.Size(152, 28);
            cmdClose.TabIndex = 88;
            cmdClose.Text = "Close";
            // 
            // tmrSaved
            // 
            tmrSaved.Interval = 1000;
            tmrSaved.Tick += new System.EventHandler(this.tmrSaved_Tick);
            // 
            // tabPlasmidTypes
            // 
            tabPlasmidTypes.BackColor = System.Drawing.SystemColors.Control;
            tabPlasmidTypes.Controls.Add(this.cmdEditPlasmidType);
            tabPlasmidTypes.Controls.Add(this.cmdDelPlasmidType);
            tabPlasmidTypes.Controls.Add(this.cmdAddPlasmidType);
            tabPlasmidTypes.Controls.Add(this.lstPlasmidTypes);
            tabPlasmidTypes.Location = new System.Drawing.Point(4, 52);
            tabPlasmidTypes.Name = "tabPlasmidTypes";
            tabPlasmidTypes.Size = new System.Drawing.Size(510, 476);
            tabPlasmidTypes.TabIndex = 7;
            tabPlasmidTypes.Text = "Plasmid Types";
            // 
            // cmdEditPlasmidType
            // 
            cmdEditPlasmidType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            cmdEditPlasmidType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdEditPlasmidType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cmdEditPlasmidType.Location = new System.Drawing.Point(246, 432);
            cmdEditPlasmidType.Name = "cmdEditPlasmidType";
            cmdEditPlasmidType.Size = new System.Drawing.Size(122, 26);
            cmdEditPlasmidType.TabIndex = 111;
            cmdEditPlasmidType.Text = "Edit Selected";
            cmdEditPlasmidType.Click += new System.EventHandler(this.cmdEditPlasmidType_Click);
            // 
            // cmdDelPlasmidType
            // 
            cmdDelPlasmidType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            cmdDelPlasmidType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdDelPlasmidType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cmdDelPlasmidType.Location = new System.Drawing.Point(374, 432);
            cmdDelPlasmidType.Name = "cmdDelPlasmidType";
            cmdDelPlasmidType.Size = new System.Drawing.Size(122, 26);
            cmdDelPlasmidType.TabIndex = 110;
            cmdDelPlasmidType.Text = "Delete Selected";
            cmdDelPlasmidType.Click += new System.EventHandler(this.cmdDelPlasmidType_Click);
            // 
            // cmdAddPlasmidType
            // 
            cmdAddPlasmidType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            cmdAddPlasmidType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdAddPlasmidType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cmdAddPlasmidType.Location = new System.Drawing.Point(118, 432);
            cmdAddPlasmidType.Name = "cmdAddPlasmidType";
            cmdAddPlasmidType.Size = new System.Drawing.Size(122, 26);
            cmdAddPlasmidType.TabIndex = 109;
            cmdAddPlasmidType.Text = "Add New";
            cmdAddPlasmidType.Click += new System.EventHandler(this.cmdAddPlasmidType_Click);
            // 
            // lstPlasmidTypes
            // 
            lstPlasmidTypes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            lstPlasmidTypes.DisplayMember = "Name";
            lstPlasmidTypes.FormattingEnabled = true;
            lstPlasmidTypes.Location = new System.Drawing.Point(15, 15);
            lstPlasmidTypes.Name = "lstPlasmidTypes";
            lstPlasmidTypes.Size = new System.Drawing.Size(481, 407);
            lstPlasmidTypes.TabIndex = 108;
            lstPlasmidTypes.ValueMember = "ID";
            // 
            // frmLookupData
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(542, 622);
            Controls.Add(this.cmdClose);
            Controls.Add(this.lblTitle);
            Controls.Add(tabLookupDataPages);
            Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            Name = "frmLookupData";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "frmLookupData";
            Load += new System.EventHandler(this.frmLookupData_Load);
            tabLookupDataPages.ResumeLayout(false);
            tabMarkers.ResumeLayout(false);
            tabDNASourceTypes.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            tabPCRTemplateTypes.ResumeLayout(false);
            gbWFPCRTemplateTypes.ResumeLayout(false);
            gbWFPCRTemplateTypes.PerformLayout();
            gbExternalPCRTemplateTypes.ResumeLayout(false);
            tabConcUnits.ResumeLayout(false);
            tabDisposalReasons.ResumeLayout(false);
            tabSpecies_Bacteria.ResumeLayout(false);
            tabSpecies_Worm.ResumeLayout(false);
            tabPlasmidTypes.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
