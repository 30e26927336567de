/*
 * Shows a host entity's inserts or transgenes in a grid and lets the user add, delete and open
 * them. Each add handler maps the clicked menu item to an entity type and builds a display item.
 * It may save that item through InsertManager or TransgeneManager, appends it to
 * InsertDisplayItems or TransgeneDisplayItems, and refills the grid through FillGrid. Each delete
 * handler rebuilds the list without the selected rows, refills the grid and may delete the rows
 * from the store. HostBatchStatus and the grid selection together decide which toolbar buttons are
 * enabled.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using C1.Win.C1FlexGrid;
using Obledor.Globalizer;
using Dalritro.MO.BO;
using Dalritro.MO.BL;

namespace Dalritro.MO.UI {
	public partial class DependencyManagerControl: UserControl {
		/// <summary>
		/// Parent caption without the row count. It is captured on the first FillGrid that has a
		/// parent, so later calls replace the count instead of appending another one.
		/// </summary>
		private string _parentText = string.Empty;
		private bool _showToolbar = true;
		/// <summary>
		/// Adding and deleting are allowed only while this is None; both the setter below and
		/// grdDep_AfterSelChange check it.
		/// </summary>
		private BatchStatus _hostBatchStatus = BatchStatus.None;
		public bool ShowInsertHyperlinks { get; set; } = true;
		public bool ShowTransgeneHyperlinks { get; set; } = true;
		public bool ShowRowCountAfterParentText { get; set; } = true;
		public DependencyManagerControl() {
			InitializeComponent();
		}
		/// <summary>
		/// The open handler passes only the batch ID, so subscribers always receive sampleID as 0.
		/// </summary>
		public delegate void OpenSelectedEventHandler(Int32 batchID, Int32 sampleID = 0);
		public event OpenSelectedEventHandler OpenSelected_Click;
		public delegate void InsertsChangedEventHandler();
		public event InsertsChangedEventHandler InsertsChanged;
		public delegate void TransgenesChangedEventHandler();
		public event TransgenesChangedEventHandler TransgenesChanged;

		public EntityTypeID CurrentEntityTypeID { get; set; }
		public Int32 HostEntityID { get; set; }
		public BatchStatus HostBatchStatus {
			get { return _hostBatchStatus; }
			// Recomputes the add and delete buttons at once. Delete also needs exactly one
			// selected row. The Open button is handled only in grdDep_AfterSelChange.
			set {
				_hostBatchStatus = value;
				bool canAdd = (_hostBatchStatus == BatchStatus.None);
				bool optionSelected = (grdDep.Rows.Selected.Count == 1);
				this.tsbAddInsert.Enabled = (canAdd);
				this.tsbAddTransgene.Enabled = (canAdd);
				this.tsbDeleteInsert.Enabled = (optionSelected && canAdd);
				this.tsbDeleteTransgene.Enabled = (optionSelected && canAdd);
			}
		}
		public InsertDisplayList InsertDisplayItems { get; set; }
		public TransgeneDisplayList TransgeneDisplayItems { get; set; }
		public Boolean SaveInsertsOnChange { get; set; }
		public Boolean ShowToolbar {
			get { return _showToolbar; }
			set {
				_showToolbar = value;
				this.tsDep.Visible = _showToolbar;
			}
		}
		public Boolean SaveTransgenesOnChange { get; set; }
		public Boolean ShowInsertButtons { get; set; }
		public Boolean ShowTransgeneButtons { get; set; }
		public Boolean ShowOpenButton { get; set; }
		/// <summary>
		/// The Show*Buttons flags are read only here, so they must be set before the control loads;
		/// changing them later does not change visibility.
		/// </summary>
		private void DependencyManagerControl_Load(System.Object sender, System.EventArgs e) {
			grdDep.ApplyAppStyle();
			tsbAddInsert.Visible = (ShowInsertButtons);
			tsbDeleteInsert.Visible = (ShowInsertButtons);
			tsbAddTransgene.Visible = (ShowTransgeneButtons);
			tsbDeleteTransgene.Visible = (ShowTransgeneButtons);
			tsbOpen.Visible = (ShowOpenButton);
		}
		public void FillGrid(Object dataSource, GridColumnInfo columnInfo) {
			// Clears the grid first, so a null dataSource leaves only the "(None)" placeholder and
			// the parent caption is left as it was.
			this.grdDep.ClearGrid("(None)".Translate("NONE_BRACKETS"), false);
			if(dataSource != null) {
				this.grdDep.DataSource = dataSource;
				// The row count includes the header row, so more than 1 means at least one data
				// row. An empty list shows the placeholder instead of configured columns.
				if(grdDep.Rows.Count > 1)
					this.grdDep.ConfigureGridColumns(columnInfo);
				else
					this.grdDep.ClearGrid("(None)".Translate("NONE_BRACKETS"), false);
				// Reassigns the list from whatever was bound. This keeps the list that the add and
				// delete handlers edit the same object the grid shows.
				if(ShowInsertButtons)
					InsertDisplayItems = (InsertDisplayList)dataSource;
				if(ShowTransgeneButtons)
					TransgeneDisplayItems = (TransgeneDisplayList)dataSource;
				if((this.Parent != null) && (ShowRowCountAfterParentText)) {
					if(string.IsNullOrEmpty(_parentText))
						_parentText = this.Parent.Text;
					// Example: caption "T" and three items give Rows.Count 4, so the caption
					// becomes "T (3)". A later call with two items gives "T (2)", because it
					// starts again from _parentText.
					this.Parent.Text = _parentText + " (" + (grdDep.Rows.Count - 1).ToString() + ")";
				}
			}
		}
		/// <summary>
		/// Shared by every Add Insert menu item. The item's Name selects the entity type, and a
		/// name not listed leaves the Oligo defaults.
		/// </summary>
		private void tsAddInsert_Click(System.Object sender, System.EventArgs e) {
			ToolStripMenuItem selectedItem = (ToolStripMenuItem)sender;
			EntityTypeID entityTypeID = EntityTypeID.Oligo;
			string entityType = "Oligo";
			switch(selectedItem.Name) {
				case "tsAddInsert_Oligo":
					entityTypeID = EntityTypeID.Oligo;
					entityType = "Oligo";
					break;
				case "tsAddInsert_Vector":
					entityTypeID = EntityTypeID.Vector;
					entityType = "Vector";
					break;
				case "tsAddInsert_Plasmid":
					entityTypeID = EntityTypeID.Plasmid;
					entityType = "Plasmid";
					break;
				case "tsAddInsert_PCR":
					entityTypeID = EntityTypeID.PCRProduct;
					entityType = "PCR Product";
					break;
				case "tsAddInsert_Other":
					entityTypeID = EntityTypeID.None;
					entityType = "Other";
					break;
			}
			// Stays 0 for Other, and that 0 is what gets saved as InsertEntityID.
			int entityID = 0;
			Insert ins = new Insert();
			InsertDisplayItem insertItem = new InsertDisplayItem();
			if(InsertDisplayItems == null)
				InsertDisplayItems = new InsertDisplayList();
			// handle the Other option
			if(entityTypeID == EntityTypeID.None) {
				// An empty or whitespace description cancels the add without any change.
				string insertDesc = Common.GetEditText(SingleItemEditMode.AddInsertOtherDescription);
				if(string.IsNullOrWhiteSpace(insertDesc))
					return;
				insertItem.InsertEntityID = entityID;
				insertItem.InsertEntityType = entityType;
				insertItem.InsertEntityNameLink = null;
				insertItem.InsertEntityTrivialName = null;
				insertItem.InsertEntityDescription = insertDesc;
				ins.OtherDescription = insertDesc;
			} else {
				entityID = Common.GetBatchID(EntitySelectorMode.AddInsert, entityTypeID);
				// A 0 from the selector means nothing was picked, so the add stops here.
				if(entityID == 0) return;
				// make sure it doesn't already exist in the list of inserts
				foreach(InsertDisplayItem existingItem in InsertDisplayItems) {
					if(existingItem.InsertEntityID == entityID) {
						Messaging.ShowExclamation("Selected entity is already in the Insert list.", "Add Insert");
						return;
					}
				}
				// Name, trivial name and description are copied from the stored entity at add
				// time, and the name becomes an OpenBatch hyperlink to it.
				Entity getObj = EntityManager.GetSingle(entityTypeID, entityID);
				insertItem.InsertEntityID = entityID;
				insertItem.InsertEntityType = entityType;
				insertItem.InsertEntityNameLink = new Hyperlink(HyperlinkActionType.OpenBatch, getObj.Name, entityID);
				insertItem.InsertEntityTrivialName = getObj.TrivialName;
				insertItem.InsertEntityDescription = getObj.Description;
			}
			// Only when saving is on does the insert reach the store. The new ID is then copied to
			// the display item, so the "ID" grid column can drive a later store delete.
			if(SaveInsertsOnChange) {
				ins.HostEntityID = HostEntityID;
				ins.InsertEntityID = entityID;
				InsertManager.Add(ins);
				insertItem.ID = ins.ID; // the newly created guy
			}
			// The item is added even when it is not saved, in which case its ID keeps its default
			// value.
			InsertDisplayItems.Add(insertItem);
			this.FillGrid(InsertDisplayItems, C1FlexGridColumnManager.GetInsertColumns(ShowInsertHyperlinks));
			if(InsertsChanged != null)
				InsertsChanged();
		}
		private void tsbDeleteInsert_Click(System.Object sender, System.EventArgs e) {
			string message = "Are you sure you want to delete the selected inserts?";
			DialogResult result = Messaging.ShowYesNo(message, "Delete Insert");
			if(result == DialogResult.No) return;

			// Rows are matched by their bound item; the row "ID" column is used for the store delete.
			List<Int32> selectedOptions = grdDep.GetSelectedGridIDs("ID");
			// Collects the bound objects of the selected rows. Comparing them by reference tells
			// apart two items that hold the same values.
			List<Object> selectedItems = new List<Object>();
			foreach(Row row in grdDep.Rows.Selected)
				selectedItems.Add(row.DataSource);
			InsertDisplayList newList = new InsertDisplayList();
			foreach(InsertDisplayItem item in InsertDisplayItems) {
				if(!selectedItems.Exists(o => ReferenceEquals(o, item))) // not in selected rows = still exists
					newList.Add(item);
			}
			// A fresh list replaces the old one, and FillGrid then rebinds the grid to it.
			InsertDisplayItems = newList;
			this.FillGrid(InsertDisplayItems, C1FlexGridColumnManager.GetInsertColumns(ShowInsertHyperlinks));
			// The store delete runs after the grid refresh, using the IDs read before FillGrid
			// replaced the data source.
			if(SaveInsertsOnChange)
				InsertManager.Delete(selectedOptions);
			if(InsertsChanged != null)
				InsertsChanged();
		}
		/// <summary>
		/// Same flow as tsAddInsert_Click, with Plasmid, PCR Product and Other as the choices. A
		/// name not listed leaves the Plasmid defaults.
		/// </summary>
		private void tsAddTransgene_Click(System.Object sender, System.EventArgs e) {
			ToolStripMenuItem selectedItem = (ToolStripMenuItem)sender;
			EntityTypeID entityTypeID = EntityTypeID.Plasmid;
			string entityType = "Plasmid";
			switch(selectedItem.Name) {
				case "tsAddTransgene_Plasmid":
					entityTypeID = EntityTypeID.Plasmid;
					entityType = "Plasmid";
					break;
				case "tsAddTransgene_PCR":
					entityTypeID = EntityTypeID.PCRProduct;
					entityType = "PCR Product";
					break;
				case "tsAddTransgene_Other":
					entityTypeID = EntityTypeID.None;
					entityType = "Other";
					break;
			}
			// Stays 0 for Other, and that 0 is saved as TransgeneEntityID.
			int entityID = 0;
			Transgene trans = new Transgene();
			TransgeneDisplayItem transItem = new TransgeneDisplayItem();
			if(TransgeneDisplayItems == null)
				TransgeneDisplayItems = new TransgeneDisplayList();
			// handle the Other option
			if(entityTypeID == EntityTypeID.None) {
				string otherDesc = Common.GetEditText(SingleItemEditMode.AddTransgeneOtherDescription);
				if(string.IsNullOrWhiteSpace(otherDesc))
					return;
				transItem.TransgeneEntityID = entityID;
				transItem.TransgeneEntityType = entityType;
				transItem.TransgeneEntityNameLink = null;
				transItem.TransgeneEntityTrivialName = null;
				transItem.TransgeneEntityDescription = otherDesc;
				trans.OtherDescription = otherDesc;
			} else {
				// Transgenes use the same selector as inserts, but in AddTransgene mode.
				entityID = Common.GetBatchID(EntitySelectorMode.AddTransgene, entityTypeID);
				if(entityID == 0) return;
				// make sure it doesn't already exist in the list of Transgenes
				foreach(TransgeneDisplayItem existingItem in TransgeneDisplayItems) {
					// As with inserts, only selected entities are checked for duplicates; Other
					// items always have ID 0.
					if(existingItem.TransgeneEntityID == entityID) {
						Messaging.ShowExclamation("Selected entity is already in the Transgene list.", "Add Transgene");
						return;
					}
				}
				Entity getObj = EntityManager.GetSingle(entityTypeID, entityID);
				transItem = new TransgeneDisplayItem();
				transItem.TransgeneEntityID = entityID;
				transItem.TransgeneEntityType = entityType;
				transItem.TransgeneEntityNameLink = new Hyperlink(HyperlinkActionType.OpenBatch, getObj.Name, entityID);
				transItem.TransgeneEntityTrivialName = getObj.TrivialName;
				transItem.TransgeneEntityDescription = getObj.Description;
			}
			// The saved ID is copied back so the "ID" column can match this row when it is deleted
			// later.
			if(SaveTransgenesOnChange) {
				trans.HostEntityID = HostEntityID;
				trans.TransgeneEntityID = entityID;
				TransgeneManager.Add(trans);
				transItem.ID = trans.ID; // the newly created guy
			}
			TransgeneDisplayItems.Add(transItem);
			this.FillGrid(TransgeneDisplayItems, C1FlexGridColumnManager.GetTransgeneColumns(ShowTransgeneHyperlinks));
			TransgenesChanged?.Invoke();
		}
		/// <summary>
		/// Mirrors tsbDeleteInsert_Click for transgenes: the IDs are read first, the list is
		/// rebuilt by reference, and the store delete follows the grid refresh.
		/// </summary>
		private void tsbDeleteTransgene_Click(System.Object sender, System.EventArgs e) {
			string message = "Are you sure you want to delete the selected transgenes?";
			DialogResult result = Messaging.ShowYesNo(message, "Delete Transgene");
			if(result == DialogResult.No) return;

			List<Int32> selectedOptions = grdDep.GetSelectedGridIDs("ID");
			List<Object> selectedItems = new List<Object>();
			foreach(Row row in grdDep.Rows.Selected)
				selectedItems.Add(row.DataSource);
			TransgeneDisplayList newList = new TransgeneDisplayList();
			foreach(TransgeneDisplayItem item in TransgeneDisplayItems) {
				if(!selectedItems.Exists(o => ReferenceEquals(o, item))) // not in selected rows = still exists
					newList.Add(item);
			}
			TransgeneDisplayItems = newList;
			this.FillGrid(TransgeneDisplayItems, C1FlexGridColumnManager.GetTransgeneColumns(ShowTransgeneHyperlinks));
			if(SaveTransgenesOnChange)
				TransgeneManager.Delete(selectedOptions);
			if(TransgenesChanged != null)
				TransgenesChanged();
		}
		/// <summary>
		/// Raises OpenSelected_Click with only the first selected ID. Nothing happens when nothing
		/// is selected or no handler is attached.
		/// </summary>
		private void tsbOpen_Click(System.Object sender, System.EventArgs e) {
			List<Int32> selectedOptions = grdDep.GetSelectedGridIDs();
			if(selectedOptions != null) {
				if(selectedOptions.Count > 0) {
					if(OpenSelected_Click != null) {
						OpenSelected_Click(selectedOptions[0]);
					}
				}
			}
		}
		private void grdDep_AfterSelChange(System.Object sender, C1.Win.C1FlexGrid.RangeEventArgs e) {
			// Delete and Open are enabled only for a single selected row and only while the host
			// batch status is None.
			bool optionSelected = (this.grdDep.Rows.Selected.Count == 1);
			this.tsbDeleteInsert.Enabled = ((HostBatchStatus == BatchStatus.None) && optionSelected);
			this.tsbDeleteTransgene.Enabled = ((HostBatchStatus == BatchStatus.None) && optionSelected);
			this.tsbOpen.Enabled = ((HostBatchStatus == BatchStatus.None) && optionSelected);
		}
		private void grdDep_MouseMove(System.Object sender, System.Windows.Forms.MouseEventArgs e) {
			// The grid helper picks the cursor for the point under the mouse, and that cursor is
			// kept on the control.
			this.Cursor = grdDep.Grid_MouseMove(e);
		}
		private void grdDep_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e) {
			// Passes the cursor last set in grdDep_MouseMove, so click handling depends on what
			// the mouse was last over.
			grdDep.Grid_MouseDown(this.Cursor, e);
		}
		private void grdDep_OwnerDrawCell(System.Object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e) {
			// Cells whose value is a Hyperlink get the hyperlink style; other cells keep their
			// normal style.
			Hyperlink h = grdDep[e.Row, e.Col] as Hyperlink;
			if(h != null)
				e.Style = grdDep.GetC1GridHyperlinkCellStyle();
		}
	}
}
