/*
 * Shows one batch's samples in a grouped grid, with a toolbar and context menu for adding,
 * editing, moving, disposing, labelling and viewing history. A host calls Initialize, sets
 * SampleMode and the Allow flags, then calls FillGrid; that stores the batch in CurrentBatch,
 * which RefreshGrid and every action handler later reuse. Each fill loads the batch's list for the
 * current StatusFilter, binds it to grdSamples, groups it into tree nodes and writes the sample
 * count into the parent's caption. Selection changes re-enable toolbar and menu items from the
 * selected rows, and successful actions refresh the grid and raise the matching event for the
 * host.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using C1.Win.C1FlexGrid;
using Obledor.Globalizer;
using Dalritro.MO.BL;
using Dalritro.MO.BO;

namespace Dalritro.MO.UI
{
	public partial class SampleManagerControl : UserControl
	{
		#region Delegates
		/// <summary>
		/// Raised events pass the data each action produced, so the host can update its own views
		/// after a refill of this grid.
		/// </summary>
		public delegate void ViewLocationEventHandler(int sampleID);
		public delegate void SamplesAddedEventHandler(LocationList sampleLocations);
		public delegate void GStockAddedEventHandler(int newBatchID);
		public delegate void GStockSamplesAddedEventHandler(GlycerolStock gsBatch);
		public delegate void SamplesMovedEventHandler();
		public delegate void SamplesDisposedEventHandler();
		#endregion

		#region Enums
		/// <summary>
		/// Chooses between two layouts: a plain sample list grouped on one column, or glycerol
		/// stocks grouped three levels deep, with their own add, edit and details items.
		/// </summary>
		public enum SampleManagerMode
		{
			Normal,
			GlycerolStock
		}
		#endregion

		#region Fields
		/// <summary>
		/// Parent caption as it read before the first count was appended. Keeping it lets each fill
		/// write base plus count, so "Samples" becomes "Samples (10)" and never "Samples (10)
		/// (12)".
		/// </summary>
		private string _parentText;
		private SampleManagerMode _sampleMode = SampleManagerMode.Normal;
		private bool _allowAdd = false;
		private bool _allowEditing = false;
		private bool _allowMove = false;
		private bool _allowDispose = false;
		private bool _showRowCountAfterParentText = true;

		/// <summary>
		/// True only while Initialize fills tscShow, so the SelectedIndexChanged raised by setting
		/// SelectedIndex is ignored before a batch has been loaded.
		/// </summary>
		private bool Initializing = false;
		/// <summary>
		/// Drives both the data query and the in-memory filter; it changes only through tscShow.
		/// </summary>
		private SampleGridListFilter StatusFilter = SampleGridListFilter.Active;
		#endregion

		#region Constructors

		public SampleManagerControl()
		{
			InitializeComponent();
		}
		#endregion

		#region Events
		public event ViewLocationEventHandler ViewLocation;
		public event SamplesAddedEventHandler SamplesAdded;
		public event GStockAddedEventHandler GStock_Added;
		public event GStockSamplesAddedEventHandler GStockSamplesAdded;
		public event SamplesMovedEventHandler SamplesMoved;
		public event SamplesDisposedEventHandler SamplesDisposed;
		#endregion

		#region Properties

		/// <summary>
		/// Setting the mode shows the add and edit items for that mode and ignores AllowAdd and
		/// AllowEditing, so set the mode before those flags or they may be undone.
		/// </summary>
		public SampleManagerMode SampleMode
		{
			get { return _sampleMode; }
			set
			{
				_sampleMode = value;

				tsbAddSamples.Visible = (_sampleMode == SampleManagerMode.Normal);
				tsbAddDropDown.Visible = (_sampleMode == SampleManagerMode.GlycerolStock);

				tsbEditSamples.Visible = (_sampleMode == SampleManagerMode.Normal);
				tsbEditDropDown.Visible = (_sampleMode == SampleManagerMode.GlycerolStock);
			}
		}

		public bool ShowRowCountAfterParentText
		{
			get { return _showRowCountAfterParentText; }
			set { _showRowCountAfterParentText = value; }
		}

		/// <summary>
		/// Visibility needs both the flag and the mode, and the context menu items copy the toolbar
		/// result so both surfaces stay in step.
		/// </summary>
		public bool AllowAdd
		{
			get { return _allowAdd; }
			set
			{
				_allowAdd = value;
				tsbAddSamples.Visible = ((_allowAdd) && (_sampleMode == SampleManagerMode.Normal));
				tsbAddDropDown.Visible = ((_allowAdd) && (_sampleMode == SampleManagerMode.GlycerolStock));

				cmsSamplesAdd.Visible = tsbAddSamples.Visible;
				cmsAddNewDropDown.Visible = tsbAddDropDown.Visible;
			}
		}

		/// <summary>
		/// Besides the add and edit items, this swaps a pair of grid columns: with editing on,
		/// column 3 (or 5 for glycerol stock) shows and column 4 (or 6) hides, and the reverse when
		/// off. The column count checks skip the swap when the grid has not yet been configured
		/// with enough columns.
		/// </summary>
		public bool AllowEditing
		{
			get { return _allowEditing; }
			set
			{
				_allowEditing = value;
				tsbEditSamples.Visible = ((_allowEditing) && (_sampleMode == SampleManagerMode.Normal));
				tsbEditDropDown.Visible = ((_allowEditing) && (_sampleMode == SampleManagerMode.GlycerolStock));

				cmsSamplesEdit.Visible = tsbEditSamples.Visible;
				cmsEditDropDown.Visible = tsbEditDropDown.Visible;

				if (((_sampleMode == SampleManagerMode.Normal) && (grdSamples.Cols.Count > 5)))
				{
					grdSamples.Cols[3].Visible = _allowEditing;
					grdSamples.Cols[4].Visible = !_allowEditing;
				}
				else if (((_sampleMode == SampleManagerMode.GlycerolStock) && (grdSamples.Cols.Count > 7)))
				{
					grdSamples.Cols[5].Visible = _allowEditing;
					grdSamples.Cols[6].Visible = !_allowEditing;
				}
			}
		}

		public bool AllowMove
		{
			get { return _allowMove; }
			set
			{
				_allowMove = value;
				tsbSamples_Move.Visible = _allowMove;
				cmsSamplesMove.Visible = _allowMove;
			}
		}

		public bool AllowDispose
		{
			get { return _allowDispose; }
			set
			{
				_allowDispose = value;
				tsbSamples_Dispose.Visible = _allowDispose;
				cmsSamplesDispose.Visible = _allowDispose;
			}
		}

		/// <summary>
		/// Set by every fill; RefreshGrid, the filter combo and the toolbar handlers all read it,
		/// and most of them dereference it without a null check.
		/// </summary>
		public Entity CurrentBatch { get; set; }
		/// <summary>
		/// These three values are only passed through to the glycerol stock editor when a new stock
		/// is added.
		/// </summary>
		public FindOwnerOptions OwnerOption { get; set; }
		public int CurrentProjectID { get; set; }
		public Entity ConstructBatch { get; set; }

		#endregion

		#region Utility

		/// <summary>
		/// Applies the shared application style once the control is created.
		/// </summary>
		private void SampleManagerControl_Load(object sender, EventArgs e)
		{
			grdSamples.ApplyAppStyle();
		}

		/// <summary>
		/// Resets visibility from the mode alone, overriding any earlier AllowAdd or AllowEditing
		/// hiding, so those flags need to be set after this call. The details button is shown only
		/// in glycerol stock mode.
		/// </summary>
		public void Initialize(SystemUser currentUser)
		{
			Initializing = true;

			tscShow.ComboBox.Items.Clear();
			tscShow.ComboBox.Items.Add("Active".Translate("ACTIVE"));
			tscShow.ComboBox.Items.Add("Disposed".Translate("DISPOSED"));
			tscShow.ComboBox.SelectedIndex = 0;

			tsbAddSamples.Visible = ((_sampleMode == SampleManagerMode.Normal));
			tsbAddDropDown.Visible = ((_sampleMode == SampleManagerMode.GlycerolStock));

			tsbEditSamples.Visible = ((_sampleMode == SampleManagerMode.Normal));
			tsbEditDropDown.Visible = ((_sampleMode == SampleManagerMode.GlycerolStock));

			tsbSamples_Details.Visible = (_sampleMode == SampleManagerMode.GlycerolStock);

			cmsSamplesAdd.Visible = (_sampleMode == SampleManagerMode.Normal);
			cmsAddNewDropDown.Visible = (_sampleMode == SampleManagerMode.GlycerolStock);

			cmsSamplesEdit.Visible = (_sampleMode == SampleManagerMode.Normal);
			cmsEditDropDown.Visible = (_sampleMode == SampleManagerMode.GlycerolStock);

			Initializing = false;
		}

		/// <summary>
		/// In glycerol stock mode the batch's GStockSamplesGridList must already be loaded by the
		/// caller, whereas the normal path fetches SamplesGridList itself.
		/// </summary>
		public void FillGrid(Entity batch, bool collapseAll, int selectSampleID = 0)
		{
			if (_sampleMode == SampleManagerMode.GlycerolStock)
				FillGStockGrid(batch, collapseAll, selectSampleID);
			else
				FillNormalGrid(batch, collapseAll, selectSampleID);
		}

		/// <summary>
		/// BeginUpdate pairs with EndUpdate in finally, so even a failed load resizes and redraws
		/// the grid. The count shown is data rows only: with one header row, 3 group nodes and 10
		/// samples, Rows.Count is 14 and 14 - 1 - 3 gives 10.
		/// </summary>
		private void FillNormalGrid(Entity batch, bool collapseAll, int selectSampleID = 0)
		{
			grdSamples.BeginUpdate();
			try
			{
				CurrentBatch = batch;
				CurrentBatch.SamplesGridList = SampleManager.GetSampleGridList(CurrentBatch, StatusFilter);

				int sampleCount = 0;
				using (new DeferRefresh(grdSamples))
				{
					// An empty list clears the grid to "(None)" and leaves the count at 0, which
					// still gets written to the caption below.
					if (batch.SamplesGridList.Count == 0)
					{
						ClearNormalGrid();
					}
					else
					{
						UpdateNormalGrid();
						// Groups the rows on column 2; its return value is taken as the number of
						// node rows it inserted.
						int totalNodes = C1FlexGridColumnManager.GroupBy(grdSamples, 2, 0, -1, false);
						sampleCount = grdSamples.Rows.Count - 1 - totalNodes;
					}
				}

				if ((this.Parent != null) && (ShowRowCountAfterParentText))
				{
					if (string.IsNullOrEmpty(_parentText)) _parentText = this.Parent.Text;
					this.Parent.Text = _parentText + " (" + sampleCount.ToString() + ")";
				}

				// Runs after grouping so the row and node positions FindSample searches are final.
				if (selectSampleID > 0)
					FindSample(selectSampleID);
			}
			catch (Exception ex)
			{
				// Errors are reported rather than rethrown; the finally block still ends the
				// update.
				Messaging.ShowRuntimeError(ex, "SampleManagerControl.FillNormalGrid()");
			}
			finally
			{
				C1FlexGridExtensions.AutoSize(grdSamples);
				if (collapseAll)
					grdSamples.CollapseAllNodes();
				grdSamples.EndUpdate();
			}
		}

		/// <summary>
		/// Same flow as the normal fill, but the count comes from UpdateGStockGrid rather than from
		/// row arithmetic, because three grouping levels add nodes at several depths.
		/// </summary>
		private void FillGStockGrid(Entity batch, bool collapseAll, int selectSampleID = 0)
		{
			grdSamples.BeginUpdate();
			try
			{
				CurrentBatch = batch;

				int sampleCount = 0;
				using (new DeferRefresh(grdSamples))
				{
					if (batch.GStockSamplesGridList.Count == 0)
					{
						ClearGStockGrid();
					}
					else
					{
						sampleCount = UpdateGStockGrid();
						// Groups first on column 2, then nests groups on columns 3 and 4 beneath,
						// in that order.
						C1FlexGridColumnManager.GroupBy(grdSamples, 2, 0, 9, false);
						C1FlexGridColumnManager.GroupBy(grdSamples, 3, 1, -1, true);
						C1FlexGridColumnManager.GroupBy(grdSamples, 4, 2, -1, true);
					}
				}

				if ((this.Parent != null) && (ShowRowCountAfterParentText))
				{
					if (string.IsNullOrEmpty(_parentText)) _parentText = this.Parent.Text;
					this.Parent.Text = _parentText + " (" + sampleCount.ToString() + ")";
				}

				if (selectSampleID > 0)
					FindSample(selectSampleID);
			}
			catch (Exception ex)
			{
				Messaging.ShowRuntimeError(ex, "SampleManagerControl.FillGStockGrid()");
			}
			finally
			{
				C1FlexGridExtensions.AutoSize(grdSamples);
				if (collapseAll)
					grdSamples.CollapseAllNodes();
				grdSamples.EndUpdate();
			}
		}

		/// <summary>
		/// Does nothing until some fill has set CurrentBatch. It reloads the list for the current
		/// filter before refilling, and the fill is always called with collapseAll false so the
		/// user's expanded nodes are kept.
		/// </summary>
		public void RefreshGrid(bool collapseAll, int selectSampleID = 0)
		{
			if (CurrentBatch is null)
				return;

			if (_sampleMode == SampleManagerMode.GlycerolStock)
			{
				CurrentBatch.GStockSamplesGridList = SampleManager.GetGStockSamplesGridList(CurrentBatch.ID, StatusFilter);
				FillGStockGrid(CurrentBatch, false, selectSampleID);
			}
			else
			{
				CurrentBatch.SamplesGridList = SampleManager.GetSampleGridList(CurrentBatch, StatusFilter);
				FillNormalGrid(CurrentBatch, false, selectSampleID);
			}
		}

		/// <summary>
		/// With no rows, only Add can stay enabled, and only for an active batch viewed with a
		/// filter other than Disposed; every selection-based button is disabled.
		/// </summary>
		private void ClearNormalGrid()
		{
			grdSamples.Clear("(None)");

			tsbAddSamples.Enabled = ((CurrentBatch.Status == BatchStatus.Active) && (StatusFilter != SampleGridListFilter.Disposed));
			tsbEditSamples.Enabled = false;
			tsbSamples_Move.Enabled = false;
			tsbSamples_Dispose.Enabled = false;
			tsbSamples_PrintLabel.Enabled = false;
			tsbSamples_History.Enabled = false;
		}

		/// <summary>
		/// Unlike the normal clear, button states are left as they were.
		/// </summary>
		private void ClearGStockGrid()
		{
			grdSamples.Clear("(None)");
		}

		/// <summary>
		/// Filters the loaded list again in memory; with Active, a Disposed or any other status
		/// sample is dropped. If nothing survives, the grid is cleared instead of configured, so
		/// column setup only runs on a non-empty source.
		/// </summary>
		private void UpdateNormalGrid()
		{
			var sampleList = new SampleDisplayList();
			foreach (var sample in CurrentBatch.SamplesGridList)
			{
				// The Active filter shows only Active samples and Disposed shows only Disposed ones.
				// Any other status is never listed.
				if ((StatusFilter == SampleGridListFilter.Active) && (sample.Status == SampleStatus.Active))
					sampleList.Add(sample);
				else if ((StatusFilter == SampleGridListFilter.Disposed) && (sample.Status == SampleStatus.Disposed))
					sampleList.Add(sample);
			}

			grdSamples.DataSource = sampleList;

			if (sampleList.Count == 0)
				ClearNormalGrid();
			else
				grdSamples.ConfigureColumns(C1FlexGridColumnManager.GetSampleColumns(CurrentBatch, _allowEditing));
		}

		/// <summary>
		/// The returned count covers every list entry with a SampleID above 0, including entries
		/// the filter leaves out of sampleList; entries with SampleID 0 or less are never counted.
		/// </summary>
		private int UpdateGStockGrid()
		{
			int sampleCount = 0;
			var sampleList = new GStockSampleDisplayList();
			foreach (var sample in CurrentBatch.GStockSamplesGridList)
			{
				//Apply filter
				if ((StatusFilter == SampleGridListFilter.Active) && (sample.Status == SampleStatus.Active))
					sampleList.Add(sample);
				else if ((StatusFilter == SampleGridListFilter.Disposed) && (sample.Status == SampleStatus.Disposed))
					sampleList.Add(sample);

				//Count samples
				if (sample.SampleID > 0)
					sampleCount++;
			}

			grdSamples.DataSource = sampleList;

			if (sampleList.Count == 0)
				ClearGStockGrid();
			else
				grdSamples.ConfigureColumns(C1FlexGridColumnManager.GetGStockSampleColumns(_allowEditing));

			return sampleCount;
		}

		/// <summary>
		/// Selection is cleared first so only the match ends up selected. The scan keeps the first
		/// data row whose column 1 equals sampleID and the last node row seen before that match;
		/// both must be found, so a sample with no node above it is never selected.
		/// </summary>
		public void FindSample(int sampleID)
		{
			int nodeRow = 0;
			int sampleRow = 0;

			//Clear selection
			for (int rowNum = grdSamples.Rows.Fixed; rowNum < grdSamples.Rows.Count; rowNum++)
				grdSamples.Rows[rowNum].Selected = false;

			for (int rowNum = grdSamples.Rows.Fixed; rowNum < grdSamples.Rows.Count; rowNum++)
			{
				// Treeview node
				if (grdSamples.Rows[rowNum].IsNode)
				{
					// Node treeview row number
					if (sampleRow == 0)
						nodeRow = rowNum;
				}

				// Sample row
				else
				{
					// Column 1 of a data row holds the sample ID and is unboxed straight to int.
					int ID = (int)grdSamples[rowNum, 1];
					if (ID == sampleID)
					{
						// Row number
						if (sampleRow == 0)
							sampleRow = rowNum;
					}
				}
			}

			// Found row
			if ((sampleRow > 0) && (nodeRow > 0))
			{
				//Expand group node
				var theNode = grdSamples.Rows[nodeRow].Node;
				// Expanding the node makes the selected row visible; only this nearest node is
				// expanded.
				theNode.Expanded = true;

				//Select the grid row
				grdSamples.Rows[sampleRow].Selected = true;
			}
		}
		#endregion

		#region Toolstrip buttons
		/// <summary>
		/// Returns early while Initialize is filling the combo, since the rest dereferences
		/// CurrentBatch.
		/// </summary>
		private void tscShow_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (Initializing)
				return;

			// Index 0 is "Active" and maps to Active; every other index means Disposed. This depends
			// on the item order added in Initialize.
			StatusFilter = (tscShow.SelectedIndex == 0) ? SampleGridListFilter.Active : SampleGridListFilter.Disposed;
			// The list is reloaded from storage for the new filter before refilling, because the
			// fills only filter what is already loaded.
			if (_sampleMode == SampleManagerMode.GlycerolStock)
			{
				CurrentBatch.GStockSamplesGridList = SampleManager.GetGStockSamplesGridList(CurrentBatch.ID, StatusFilter);
				FillGStockGrid(CurrentBatch, false);
			}
			else
			{
				CurrentBatch.SamplesGridList = SampleManager.GetSampleGridList(CurrentBatch, StatusFilter);
				FillNormalGrid(CurrentBatch, false);
			}
		}

		/// <summary>
		/// On OK the grid is refreshed before GStock_Added is raised, so a host handler sees the
		/// new stock already listed; the event carries the batch ID the editor reports.
		/// </summary>
		private void AddGlycerolStock(object sender, EventArgs e)
		{
			using (frmGlycerol editor = new frmGlycerol())
			{
				editor.CurrentProjectID = this.CurrentProjectID;
				editor.OwnerOption = this.OwnerOption;
				editor.ConstructBatch = this.ConstructBatch;
				editor.ShowDialog();
				if (editor.DialogResult == DialogResult.OK)
				{
					RefreshGrid(false);
					if (GStock_Added != null)
						GStock_Added(editor.CurrentBatchID);
				}
			}
		}

		/// <summary>
		/// The results are copied out inside the using block so that label printing can run after
		/// the dialog has been disposed; nothing is printed on cancel.
		/// </summary>
		private void AddNormalSamples(object sender, EventArgs e)
		{
			bool printLabels = false;
			SampleList newSamples = null;

			using (frmNewSamples editor = new frmNewSamples())
			{
				editor.CurrentBatch = CurrentBatch;
				editor.ShowDialog();
				if (editor.DialogResult == DialogResult.OK)
				{
					RefreshGrid(false);
					printLabels = editor.PrintLabels;
					newSamples = editor.NewSamples;
					SamplesAdded?.Invoke(editor.NewSampleLocations);
				}
			}

			if (printLabels)
				Common.PrintSampleLabels(newSamples, CurrentBatch.EntityType.LabelID);
		}

		/// <summary>
		/// Takes the batch ID from UserData of the first selected row and opens the new-samples
		/// dialog for that stock rather than for CurrentBatch. With no selection it does nothing.
		/// </summary>
		private void AddGStockSamples(object sender, EventArgs e)
		{
			if (grdSamples.Rows.Selected.Count == 0)
				return;

			//Get selected batch
			int ID = (int)grdSamples.Rows.Selected[0].UserData;
			var glycerolStockBatch = EntityManager.GetBase(ID);

			//Add new samples to the selected stock
			bool printLabels = false;
			SampleList newSamples = null;

			using (frmNewSamples editor = new frmNewSamples())
			{
				editor.CurrentBatch = glycerolStockBatch;
				editor.ShowDialog();
				if (editor.DialogResult == DialogResult.OK)
				{
					RefreshGrid(false);
					printLabels = editor.PrintLabels;
					newSamples = editor.NewSamples;
					SamplesAdded?.Invoke(editor.NewSampleLocations);
				}
			}

			if (printLabels)
				Common.PrintSampleLabels(newSamples, CurrentBatch.EntityType.LabelID);
		}

		/// <summary>
		/// Opens the batch editor for the first selected row's stock ID and refreshes only on OK.
		/// </summary>
		private void EditGlycerolStock(object sender, EventArgs e)
		{
			if (grdSamples.Rows.Selected.Count == 0)
				return;

			//Get selected batch
			int ID = (int)grdSamples.Rows.Selected[0].UserData;
			var glycerolStockBatch = EntityManager.GetBase(ID);

			//Edit batch
			if (Common.EditBatch(EntityTypeID.GlycerolStock, ID) == DialogResult.OK)
				RefreshGrid(false);
		}

		/// <summary>
		/// The shared editor reads the selection straight from grdSamples; a refresh follows only
		/// an OK result.
		/// </summary>
		private void EditNormalSamples(object sender, EventArgs e)
		{
			if (Common.EditSamples(grdSamples) == DialogResult.OK)
				RefreshGrid(false);
		}

		private void EditGStockSamples(object sender, EventArgs e)
		{
			if (grdSamples.Rows.Selected.Count == 0)
				return;

			//Get selected batch
			int ID = (int)grdSamples.Rows.Selected[0].UserData;
			var glycerolStockBatch = EntityManager.GetBase(ID);

			//Edit selected samples
			if (Common.EditSamples(grdSamples) == DialogResult.OK)
				RefreshGrid(false);
		}

		/// <summary>
		/// The shared helper returns true only when samples were moved; only then are the grid
		/// refreshed and SamplesMoved raised.
		/// </summary>
		private void MoveSamples(object sender, EventArgs e)
		{
			if (Common.MoveSamples(grdSamples, null))
			{
				RefreshGrid(false);
				SamplesMoved?.Invoke();
			}
		}

		/// <summary>
		/// As with moving, the refresh and SamplesDisposed happen only when the helper reports
		/// success.
		/// </summary>
		private void DisposeSamples(object sender, EventArgs e)
		{
			if (Common.DisposeSamples(grdSamples))
			{
				RefreshGrid(false);
				SamplesDisposed?.Invoke();
			}
		}

		/// <summary>
		/// Labels use the label layout of CurrentBatch's entity type for every selected sample.
		/// </summary>
		private void PrintSampleLabels(object sender, EventArgs e)
		{
			Common.PrintSampleLabels(grdSamples, CurrentBatch.EntityType.LabelID);
		}

		private void ViewSampleHistory(object sender, EventArgs e)
		{
			Common.ViewSampleHistory(grdSamples);
		}

		/// <summary>
		/// Read-only view of the first selected stock; nothing is refreshed afterwards.
		/// </summary>
		private void ViewGStockDetails(object sender, EventArgs e)
		{
			if (grdSamples.Rows.Selected.Count == 0)
				return;

			//Get selected batch
			int ID = (int)grdSamples.Rows.Selected[0].UserData;

			//View batch
			using (frmGlycerol_View editor = new frmGlycerol_View())
			{
				editor.CurrentBatch = EntityManager.GetSingle(EntityTypeID.GlycerolStock, ID);
				editor.ShowDialog();
			}
		}
		#endregion

		#region Action permisions
		/// <summary>
		/// Loads the selected samples by their "SampleID" column and returns false when any is
		/// locked, after explaining why. With several samples the message depends on which lock
		/// kinds are present, and View is refused as well. With a single locked sample View is
		/// allowed; any other action shows who locked it and when.
		/// </summary>
		private bool ValidateAction(SampleEditAction action, out SampleList samples)
		{
			var sampleIDs = C1FlexGridColumnManager.GetSelectedGridIDs(grdSamples, "SampleID");
			samples = SampleManager.GetList(sampleIDs, false);
			if (samples.ContainsLocked)
			{
				if (samples.Count > 1)
				{
					var args = new[] { "\r\n" };
					if (samples.ContainsLockedEdit && samples.ContainsLockedAudit)
						Messaging.ShowExclamation("The requested operation cannot be completed.{0}{0}One or more of the selected samples is locked by another user.{0}One or more of the selected samples is locked for auditing.",
							"Record Lock Check", "CANT_ACTION_LOCKED_BOTH_MULTI", "RECORD_LOCK_CHECK", args);

					else if (samples.ContainsLockedEdit)
						Messaging.ShowExclamation("The requested operation cannot be completed.{0}{0}One or more of the selected samples is locked by another user.",
							"Record Lock Check", "CANT_ACTION_LOCKED_USER_MULTI", "RECORD_LOCK_CHECK", args);

					else if (samples.ContainsLockedAudit)
						Messaging.ShowExclamation("The requested operation cannot be completed.{0}{0}One or more of the selected samples is locked for auditing.",
							"Record Lock Check", "CANT_ACTION_LOCKED_AUDIT_MULTI", "RECORD_LOCK_CHECK", args);
				}
				else
				{
					if (action == SampleEditAction.View)
						return true;

					// Reached only for a locked sample, so LockDateTime is expected to hold a
					// value here.
					var lockDateTime = samples[0].LockDateTime.Value;
					var fp = Translator.CurrentFormatProvider;
					// {0} is a line break and {1} to {3} are the user, short date and short time
					// formatted for the current culture.
					var args = new[] { "\r\n", samples[0].LockUser, lockDateTime.ToString("d", fp), lockDateTime.ToString("t", fp) };
					if (samples.ContainsLockedEdit)
						Messaging.ShowExclamation("The requested operation cannot be completed.{0}{0}The selected sample was locked for editing by{0}{1} on {2} at {3}.",
							"Record Lock Check", "CANT_ACTION_LOCKED_USER", "RECORD_LOCK_CHECK", args);

					else if (samples.ContainsLockedAudit)
						Messaging.ShowExclamation("The requested operation cannot be completed.{0}{0}The selected sample was locked for auditing by{0}{1} on {2} at {3}.",
							"Record Lock Check", "CANT_ACTION_LOCKED_AUDIT", "RECORD_LOCK_CHECK", args);
				}
				return false;
			}
			return true;
		}
		#endregion

		#region Cell handling
		/// <summary>
		/// Group node rows are not counted, so selecting only a node enables nothing that needs a
		/// sample. A disposed batch disables everything; the Disposed filter leaves only History;
		/// History always requires exactly one sample.
		/// </summary>
		private void SetNormalToolbarButtons()
		{
			int totalSelected = 0;
			for (int i = 0; i < grdSamples.Rows.Selected.Count; i++)
			{
				if (!grdSamples.Rows.Selected[i].IsNode)
					totalSelected++;
			}
			bool anyRowSelected = totalSelected > 0;
			bool oneRowSelected = totalSelected == 1;

			if (CurrentBatch.Status == BatchStatus.Disposed)
			{
				tsbAddSamples.Enabled = false;
				tsbEditSamples.Enabled = false;
				tsbSamples_Move.Enabled = false;
				tsbSamples_Dispose.Enabled = false;
				tsbSamples_PrintLabel.Enabled = false;
				tsbSamples_History.Enabled = false;

				cmsSamplesAdd.Enabled = false;
				cmsSamplesEdit.Enabled = false;
				cmsSamplesMove.Enabled = false;
				cmsSamplesDispose.Enabled = false;
				cmsSamplesPrintLabels.Enabled = false;
				cmsSamplesHistory.Enabled = false;
			}
			else
			{
				if (StatusFilter == SampleGridListFilter.Active)
				{
					tsbAddSamples.Enabled = true;
					tsbEditSamples.Enabled = anyRowSelected;
					tsbSamples_Move.Enabled = anyRowSelected;
					tsbSamples_Dispose.Enabled = anyRowSelected;
					tsbSamples_PrintLabel.Enabled = anyRowSelected;
					tsbSamples_History.Enabled = oneRowSelected;

					cmsSamplesAdd.Enabled = true;
					cmsSamplesEdit.Enabled = anyRowSelected;
					cmsSamplesMove.Enabled = anyRowSelected;
					cmsSamplesDispose.Enabled = anyRowSelected;
					cmsSamplesPrintLabels.Enabled = anyRowSelected;
					cmsSamplesHistory.Enabled = oneRowSelected;
				}
				else if (StatusFilter == SampleGridListFilter.Disposed)
				{
					tsbAddSamples.Enabled = false;
					tsbEditSamples.Enabled = false;
					tsbSamples_Move.Enabled = false;
					tsbSamples_Dispose.Enabled = false;
					tsbSamples_PrintLabel.Enabled = false;
					tsbSamples_History.Enabled = oneRowSelected;

					cmsSamplesAdd.Enabled = false;
					cmsSamplesEdit.Enabled = false;
					cmsSamplesMove.Enabled = false;
					cmsSamplesDispose.Enabled = false;
					cmsSamplesPrintLabels.Enabled = false;
					cmsSamplesHistory.Enabled = oneRowSelected;
				}
			}
		}

		/// <summary>
		/// oneRowSelected counts every selected row, nodes included, while samples are counted only
		/// from data rows whose link in column 5 has text. stockRowSelected ends up reflecting the
		/// last row in the selection, which is enough because it is only used together with
		/// oneRowSelected.
		/// </summary>
		private void SetGStockToolbarButtons()
		{
			int totalSelected = 0;
			bool stockRowSelected = false;
			bool oneRowSelected = (grdSamples.Rows.Selected.Count == 1);
			bool anyRowSelected, oneSampleSelected;

			for (int i = 0; i < grdSamples.Rows.Selected.Count; i++)
			{
				//Add button availablity
				var stockName = grdSamples[grdSamples.Rows.Selected[i].Index, 2];
				// A value in column 2 marks the row as a stock row, which adding samples, editing
				// the stock and viewing details need.
				stockRowSelected = (stockName != null);

				//Other buttons availability
				if (!grdSamples.Rows.Selected[i].IsNode)
				{
					// Column 5 on data rows holds a Hyperlink; rows whose link text is blank are
					// stock entries without a sample and are not counted.
					var sampleNumberLink = (Hyperlink)grdSamples[grdSamples.Rows.Selected[i].Index, 5];
					if (!string.IsNullOrWhiteSpace(sampleNumberLink.Text))
						totalSelected++;
				}
			}
			anyRowSelected = totalSelected > 0;
			oneSampleSelected = totalSelected == 1;

			if (CurrentBatch.Status == BatchStatus.Disposed)
			{
				tsbEditDropDown.Enabled = false;
				tsbSamples_Move.Enabled = false;
				tsbSamples_Dispose.Enabled = false;
				tsbSamples_PrintLabel.Enabled = false;
				tsbSamples_History.Enabled = false;
				tsbSamples_Details.Enabled = (oneRowSelected & stockRowSelected);

				cmsEditDropDown.Enabled = false;
				cmsSamplesMove.Enabled = false;
				cmsSamplesDispose.Enabled = false;
				cmsSamplesPrintLabels.Enabled = false;
				cmsSamplesHistory.Enabled = false;
			}
			else
			{
				if (StatusFilter == SampleGridListFilter.Active)
				{
					tsbAddDropDown.Enabled = true;
					tsbEditDropDown.Enabled = true;
					// Adding samples and editing a stock both need exactly one selected row that
					// is a stock row.
					tsmAddGStockSamples.Enabled = oneRowSelected & stockRowSelected;
					tsmEditGStock.Enabled = oneRowSelected & stockRowSelected;
					tsmEditGStockSamples.Enabled = anyRowSelected;
					tsbSamples_Move.Enabled = anyRowSelected;
					tsbSamples_Dispose.Enabled = anyRowSelected;
					tsbSamples_PrintLabel.Enabled = anyRowSelected;
					tsbSamples_History.Enabled = oneSampleSelected;
					tsbSamples_Details.Enabled = (oneRowSelected & stockRowSelected);

					cmsAddGStockSamples.Enabled = tsmAddGStockSamples.Enabled;
					cmsEditGStock.Enabled = tsmEditGStock.Enabled;
					cmsEditGStockSamples.Enabled = tsmEditGStockSamples.Enabled;
					cmsSamplesMove.Enabled = anyRowSelected;
					cmsSamplesDispose.Enabled = anyRowSelected;
					cmsSamplesPrintLabels.Enabled = anyRowSelected;
					cmsSamplesHistory.Enabled = oneSampleSelected;
				}
				else if (StatusFilter == SampleGridListFilter.Disposed)
				{
					tsbAddDropDown.Enabled = false;
					tsbEditDropDown.Enabled = false;
					tsbSamples_Move.Enabled = false;
					tsbSamples_Dispose.Enabled = false;
					tsbSamples_PrintLabel.Enabled = false;
					tsbSamples_History.Enabled = oneSampleSelected;
					tsbSamples_Details.Enabled = (oneRowSelected & stockRowSelected);

					cmsEditDropDown.Enabled = false;
					cmsSamplesMove.Enabled = false;
					cmsSamplesDispose.Enabled = false;
					cmsSamplesPrintLabels.Enabled = false;
					cmsSamplesHistory.Enabled = oneSampleSelected;
				}
			}

			// Narrows the values set above: the edit drop-down stays enabled only while one of its
			// items is.
			tsbEditDropDown.Enabled = tsbEditDropDown.Enabled & (tsmEditGStock.Enabled | tsmEditGStockSamples.Enabled);
			// Keeps the context menu's edit drop-down identical to the toolbar's.
			cmsEditDropDown.Enabled = tsbEditDropDown.Enabled;
		}

		/// <summary>
		/// Rebuilds all enabled states on every selection change, so the item states always follow
		/// the current selection.
		/// </summary>
		private void grdSamples_AfterSelChange(object sender, RangeEventArgs e)
		{
			if (_sampleMode == SampleManagerMode.GlycerolStock)
				SetGStockToolbarButtons();
			else
				SetNormalToolbarButtons();
		}

		/// <summary>
		/// The cursor chosen here is later passed to Grid_MouseDown, so a click depends on the last
		/// mouse move over the grid.
		/// </summary>
		private void grid_MouseMove(object sender, MouseEventArgs e)
		{
			Cursor = C1FlexGridColumnManager.Grid_MouseMove(grdSamples, e);
		}

		/// <summary>
		/// A click on a sample link reloads the grid and selects that sample; other link targets
		/// are ignored here.
		/// </summary>
		private void grid_MouseDown(object sender, MouseEventArgs e)
		{
			//Select action
			var link = C1FlexGridColumnManager.Grid_MouseDown(grdSamples, this.Cursor, e);
			if (link != null)
			{
				if (link.Tag is Sample)
				{
					var sample = (Sample)link.Tag;
					RefreshGrid(false, sample.ID);
				}
			}
		}

		/// <summary>
		/// Only Hyperlink cells get the link style; all other cells keep the grid's normal drawing.
		/// </summary>
		private void grid_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
		{
			if (grdSamples[e.Row, e.Col] is Hyperlink)
				e.Style = C1FlexGridColumnManager.GetC1GridHyperlinkCellStyle(grdSamples);
		}
		#endregion
	}
}
