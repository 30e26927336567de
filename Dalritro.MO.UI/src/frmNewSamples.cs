/*
 * Collects a list of new samples for one batch (CurrentBatch) and, once confirmed, saves them
 * through SampleManager.Add. The user sets a quantity, an optional frozen date and a
 * concentration, then picks a location; AddSamplesToList builds Sample objects from those inputs
 * into NewSamples, and FillNewSampleList shows them in the grid. The DataChanged setter keeps Save
 * enabled only while the list size equals the quantity. Listed samples can be edited, moved or
 * removed before saving, and the form closes with DialogResult.OK only when every sample was
 * added.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using C1.Win.C1Ribbon;

using Dalritro.MO.BL;
using Dalritro.MO.BO;
using Dalritro.MO.UI;

namespace Dalritro.MO.UI
{
	public partial class frmNewSamples : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.NumericUpDown nudQuantity;
		private System.Windows.Forms.Label lblQuantity;
		internal System.Windows.Forms.Button cmdOK;
		internal System.Windows.Forms.Button cmdCancel;
		private C1.Win.C1FlexGrid.C1FlexGrid grdSamples;

		/// <summary>
		/// True while Load sets up controls; the DataChanged setter does nothing while it is set.
		/// </summary>
		private bool Loading;

		private System.Windows.Forms.DateTimePicker dtpFrozen;
		private System.Windows.Forms.Label lblDateFrozen;
		private System.Windows.Forms.Label lblConc;
		private System.Windows.Forms.NumericUpDown nudConcentration;
		private System.Windows.Forms.Button cmdLocation;
		private System.Windows.Forms.Label lblDataChanged;
		private System.Windows.Forms.Label lblConcNoValue;
		private System.Windows.Forms.ToolStrip tsEditNewSamples;
		private System.Windows.Forms.ToolStripLabel tslInfo;
		private System.Windows.Forms.ToolStripButton tsbEdit;
		private System.Windows.Forms.ToolStripButton tsbRemoveSelected;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton tsbRemoveAll;
		private System.Windows.Forms.Button cmdSaveEdit;
		private System.Windows.Forms.Panel pnlEditMode;
		private System.Windows.Forms.Button cmdCancelEdit;
		private System.Windows.Forms.Label lblWarnMultiple;

		private bool _dataChanged;

		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.ToolStripButton tsbMove;
		internal System.Windows.Forms.Button cmdOKPrintLabels;
		public frmNewSamples()
		{
			InitializeComponent();
		}


		/// <summary>
		/// Load reads this without a null check, so it must be set before the form is shown.
		/// </summary>
		public BO.Entity CurrentBatch { get; set; }
		public BO.Location SelectedLocation { get; set; }
		/// <summary>
		/// The location last used, handed to the location selector as its starting point.
		/// </summary>
		public BO.Location PreviousLocation { get; set; }
		/// <summary>
		/// Load replaces this with a new empty list; tsbRemoveSelected_Click swaps in a filtered
		/// list.
		/// </summary>
		public BO.SampleList NewSamples { get; set; }
		/// <summary>
		/// Each distinct location (by ID) that received new samples; created on first use and never
		/// cleared by the remove actions.
		/// </summary>
		public BO.LocationList NewSampleLocations { get; set; }
		/// <summary>
		/// Set by the "Save and Print Labels" button before saving and not reset here.
		/// </summary>
		public bool PrintLabels { get; set; }

		/// <summary>
		/// Every set, true or false, also recomputes the buttons. With quantity 4, a list of 4
		/// enables both Save buttons and disables cmdLocation; a list of 3 does the reverse.
		/// </summary>
		bool DataChanged {
			get { return _dataChanged; }
			set { 
				if (!this.Loading) {
					_dataChanged = value;
					lblDataChanged.Visible = _dataChanged;

					// enable OK button only when sample count equals quantity
					int quantity = (int)nudQuantity.Value;
					this.cmdOK.Enabled = (this.NewSamples.Count == quantity);
					this.cmdOKPrintLabels.Enabled = this.cmdOK.Enabled;
					this.cmdLocation.Enabled = (this.NewSamples.Count < quantity);
				}
			}
		}

		private void frmNewSamples_Load(object sender, System.EventArgs e)
		{
			Loading = true;

			Common.SetForm(this);

			// CurrentBatch must already be assigned, as noted on the property.
			lblTitle.Text = lblTitle.Text + " - " + CurrentBatch.EntityTypeAndNameText;

			C1FlexGridExtensions.ApplyAppStyle(this.grdSamples);

			this.NewSamples = new SampleList();
			C1FlexGridColumnManager.ClearGrid(this.grdSamples, "(None)", false);

			// Capping MaxDate at today keeps a frozen date in the future from being picked.
			this.dtpFrozen.MaxDate = System.DateTime.Today;
			this.dtpFrozen.Value = System.DateTime.Today;
			// Unchecked means new samples get no frozen date unless the user ticks the box.
			dtpFrozen.Checked = false;

			this.lblConc.Text = CurrentBatch.ConcentrationLabelText;
			// For batches without concentration the spinner stays at 0, which AddSamplesToList
			// stores as null.
			if (!CurrentBatch.HasConcentration)
			{
				this.lblConc.Enabled = false;
				this.nudConcentration.Enabled = false;
			}

			this.Loading = false;
		}

		/// <summary>
		/// Create the samples that will be added to this batch
		/// </summary>
		private void AddSamplesToList()
		{
			// if NewSampleSubLocations exists, then there are predetermined sublocations for each sample
			// these are chosen by the current user.
			bool newSampleSubLocationsExist = this.SelectedLocation.NewSampleSubLocations != null;

			// With preset sublocations, one sample is made per sublocation. Otherwise only the
			// shortfall is made: quantity 5 with 2 listed gives 3 new samples.
			int quantity;
			if (newSampleSubLocationsExist) quantity = this.SelectedLocation.NewSampleSubLocations.Count;
			else quantity = (int)nudQuantity.Value - this.NewSamples.Count;

			for (int i = 0; i < quantity; i++) {
				Sample newSample = new Sample();
				newSample.BatchID = this.CurrentBatch.ID;
				newSample.Entity = this.CurrentBatch;
				newSample.InCurrentUsersProject = true;
				// The frozen date, concentration and location are read here for each sample, so
				// all samples made in one call share them.
				if (this.dtpFrozen.Checked) newSample.FrozenDateTime = dtpFrozen.Value;
				else newSample.FrozenDateTime = null;

				// concentration, only if a value above zero was entered
				if (this.nudConcentration.Value > 0) newSample.Concentration = this.nudConcentration.Value;
				else newSample.Concentration = null;

				// location data
				newSample.LocationID = SelectedLocation.ID;
				newSample.Location = this.SelectedLocation;

				// Index i pairs each sample with the sublocation at the same position.
				newSample.SubLocationXY = (newSampleSubLocationsExist ? this.SelectedLocation.NewSampleSubLocations[i].XY : null);
				newSample.DisplayColor = newSample.Entity.EntityType.DisplayColor;
				this.NewSamples.Add(newSample);
				
				// Record location for marking it
				if (NewSampleLocations == null)
				{
					NewSampleLocations = new LocationList();
					NewSampleLocations.Add(SelectedLocation);
				}
				else
				{
					// Keeps NewSampleLocations free of duplicates when more samples go to a
					// location already recorded.
					Location loc = NewSampleLocations.Find(l => l.ID == SelectedLocation.ID);
					if (loc == null) NewSampleLocations.Add(SelectedLocation);
				}
			}

			FillNewSampleList();
			
			// Clearing SelectedLocation after use means each location choice adds samples only
			// once. Setting DataChanged then refreshes the Save and location buttons for the new
			// count.
			PreviousLocation = SelectedLocation;
			SelectedLocation = null;
			DataChanged = true;

		}

		/// <summary>
		/// Display the new samples in the grid
		/// </summary>
		private void FillNewSampleList()
		{
			this.grdSamples.BeginUpdate();
			if (this.NewSamples.Count > 0)
			{
				// The grid binds to a display list built from NewSamples, not to the samples
				// themselves.
				NewSampleDisplayList newSampleDisplayList = SampleManager.GetNewSampleGridList(this.NewSamples);
				this.grdSamples.DataSource = newSampleDisplayList;
				GridColumnInfo columnInfo = C1FlexGridColumnManager.GetNewSampleColumns(this.CurrentBatch);
				C1FlexGridColumnManager.ConfigureGridColumns(this.grdSamples, columnInfo);
				this.grdSamples.Cols[1].TextAlign = TextAlignEnum.CenterCenter;

				this.grdSamples.AutoSizeCols();
				this.grdSamples.AutoSizeRows();
				
				// toolstrips
				bool selected = (grdSamples.Rows.Selected.Count > 0);
				this.tsbEdit.Enabled = selected;
				this.tsbMove.Enabled = selected;
				this.tsbRemoveSelected.Enabled = selected;
				this.tsbRemoveAll.Enabled = selected;

				// Raising the minimum to the current count stops the quantity from going below the
				// samples already listed.
				this.nudQuantity.Minimum = this.NewSamples.Count;
			}
			else
			{
				C1FlexGridColumnManager.ClearGrid(this.grdSamples, "(None)", false);

				// toolstrips
				this.tsbEdit.Enabled = false;
				this.tsbMove.Enabled = false;
				this.tsbRemoveSelected.Enabled = false;
				this.tsbRemoveAll.Enabled = false;

				// With an empty list the quantity may go back down to its design-time minimum of
				// 1.
				nudQuantity.Minimum = 1;
			}
			this.grdSamples.EndUpdate();
		}

		private void SaveEditedSamples()
		{
			// One frozen date and one concentration are applied to every selected sample; 0
			// concentration or an unticked date clears the value.
			Nullable<DateTime> frozenDate = null;
			if (dtpFrozen.Checked) frozenDate = dtpFrozen.Value;
			Nullable<decimal> concentration = null;
			if (nudConcentration.Value > 0) concentration = nudConcentration.Value;

			List<int> ids = C1FlexGridColumnManager.GetSelectedGridIDs(grdSamples, "SampleID");
			foreach (int id in ids)
			{
				Sample s = this.NewSamples.Find(s2 => s2.ID == id);
				// Selected IDs with no matching sample are skipped.
				if (s != null) 
				{
					s.FrozenDateTime = frozenDate;
					s.Concentration = concentration;
				}
			}

			FillNewSampleList();
		}

		/// <summary>
		/// Save new sample to the server and close
		/// </summary>
		private void AddSamples()
		{


			string msg = "Are you sure you want to add the new samples now?";
			DialogResult result = Messaging.ShowYesNo(msg, "Add New Samples", 
				"CONFIRM_ADD_SAMPLES", "ADD_NEW_SAMPLES");
			// Only an explicit No cancels; any other result goes on to save.
			if (result == DialogResult.No) return;

			int ret = SampleManager.Add(this.NewSamples, this.CurrentBatch);

			// SampleManager.Add returns a count; anything other than the full list size is treated
			// as failure. The form then stays open and the list is kept, so the user can retry.
			if (ret == this.NewSamples.Count)
			{
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
			else
			{
				Messaging.ShowCriticalStop("Save new samples failed.", "System Error");
			}
		}

		private void nudQuantity_ValueChanged(object sender, System.EventArgs e)
		{
			DataChanged = true;
		}

		private void cmdLocation_Click(object sender, System.EventArgs e)
		{
			// The selector is passed the total quantity and the current list, not just the number
			// still needed.
			int quantity = (int)nudQuantity.Value;

			SelectedLocation = Common.GetLocation(LocationSelectorMode.AddSampleLocation,
					null
					, null
					, null
					, false
					, quantity
					, PreviousLocation
					, NewSamples
				);
			// A null result means the user cancelled the selector, and nothing is added.
			if (SelectedLocation != null) AddSamplesToList();
		}

		private void tsbEdit_Click(object sender, System.EventArgs e)
		{
			// readonly controls outside edit panel (but not on the panel (concentration/frozendate)
			this.nudQuantity.Enabled = false;
			this.cmdLocation.Visible = false;
			this.tsbEdit.Enabled = false;
			this.tsbRemoveSelected.Enabled = false;
			this.tsbRemoveAll.Enabled = false;
			this.grdSamples.Enabled = false;

			// Edit mode - warn multiples
			lblWarnMultiple.Visible = false;

			// set edit panel mode
			this.pnlEditMode.BackColor = System.Drawing.Color.Bisque;
			this.cmdSaveEdit.Visible = true;
			this.cmdCancelEdit.Visible = true;

			// init controls
			List<int> selectedIDs = C1FlexGridColumnManager.GetSelectedGridIDs(grdSamples, "SampleID");
			// With several rows selected the editors start blank (no date, concentration 0), so
			// saving applies these blank values to all of them unless changed. With none selected,
			// the editors keep their current values.
			if (selectedIDs.Count > 1)
			{
				// leave with default values for multi-select
				this.dtpFrozen.Value = System.DateTime.Today;
				this.dtpFrozen.Checked = false;
				this.nudConcentration.Value = 0;

				// warn
				lblWarnMultiple.Visible = true;
			}
			else if (selectedIDs.Count == 1)
			{
				Sample s = NewSamples.Find(s2 => s2.ID == selectedIDs[0]);
				if (s != null)
				{
					if (s.FrozenDateTime.HasValue) 
					{
						this.dtpFrozen.Value = s.FrozenDateTime.Value;
						this.dtpFrozen.Checked = true;
					}
					else
					{
						this.dtpFrozen.Value = System.DateTime.Today;
						this.dtpFrozen.Checked = false;
					}
					if (s.Concentration.HasValue) this.nudConcentration.Value = s.Concentration.Value;
					else this.nudConcentration.Value = 0;
				}
			}
		}

		private void tsbMove_Click(object sender, EventArgs e)
		{
			// move the selected samples to a new sublocation
			// to do this...treat all selected as new samples
			List<int> ids = C1FlexGridColumnManager.GetSelectedGridIDs(grdSamples, "SampleID");
			// SplitSampleLocation mode asks for one sublocation per selected sample.
			this.SelectedLocation = Common.GetLocation(LocationSelectorMode.SplitSampleLocation,
					null
					, null
					, null
					, false
					, ids.Count
					, PreviousLocation
					, NewSamples
				);

			if (SelectedLocation == null) return;

			bool newSampleSubLocationsExist = this.SelectedLocation.NewSampleSubLocations != null;

			int subLocationCounter = 0;
			foreach (int id in ids)
			{
				Sample s = NewSamples.Find(s2 => s2.ID == id);

				// set new location details
				if (s != null) {
					s.Location = this.SelectedLocation;
					s.LocationID = SelectedLocation.ID;
					s.SubLocationXY = (newSampleSubLocationsExist ? this.SelectedLocation.NewSampleSubLocations[subLocationCounter].XY : null);
					// The counter advances only for samples actually found, so sublocations are
					// handed out in the order of the selected IDs.
					++subLocationCounter;
				}
			}

			FillNewSampleList();

			PreviousLocation = SelectedLocation;
			SelectedLocation = null;
			DataChanged = true;
		}

		private void tsbRemoveSelected_Click(object sender, System.EventArgs e)
		{
			List<int> ids = C1FlexGridColumnManager.GetSelectedGridIDs(grdSamples, "SampleID");

			// remove from NewSamples those samples that apply
			SampleList newList = new SampleList();
			foreach (Sample sample in this.NewSamples)
			{
				// List<int>.Find returns 0 when no ID matches, so 0 here means the sample was not
				// selected and is kept.
				int matchedID = ids.Find(i => i == sample.ID);
				if (matchedID == 0) newList.Add(sample);
			}
			this.NewSamples = newList;

			// refill grid
			FillNewSampleList();
			// Setting false still runs the setter, hiding the change notice and re-evaluating the
			// buttons for the smaller list.
			DataChanged = false;
		}

		private void tsbRemoveAll_Click(object sender, System.EventArgs e)
		{
			// Clears the list in place, unlike the filtered copy made by tsbRemoveSelected_Click.
			this.NewSamples.Clear();
			FillNewSampleList();
			DataChanged = false;
		}

		private void cmdOK_Click(object sender, System.EventArgs e)
		{
			// save and close
			this.AddSamples();
		}

		private void cmdOKPrintLabels_Click(object sender, EventArgs e)
		{
			// Set before AddSamples, so it stays true even if the user answers No or the save
			// fails.
			this.PrintLabels = true;

			// save and close
			this.AddSamples();
		}

		private void cmdSaveEdit_Click(object sender, EventArgs e)
		{
			// Applies the editor values to the selected samples before edit mode is left.
			SaveEditedSamples();

			// readonly controls outside edit panel (but not on the panel (concentration/frozendate)
			this.nudQuantity.Enabled = true;
			this.cmdLocation.Visible = true;
			this.tsbEdit.Enabled = true;
			this.tsbRemoveSelected.Enabled = true;
			this.tsbRemoveAll.Enabled = true;
			this.grdSamples.Enabled = true;

			// set edit panel mode
			this.pnlEditMode.BackColor = System.Drawing.Color.WhiteSmoke;
			this.cmdSaveEdit.Visible = false;
			this.cmdCancelEdit.Visible = false;

			// disable editing warning
			lblWarnMultiple.Visible = false;
		}

		private void cmdCancelEdit_Click(object sender, EventArgs e)
		{
			// readonly controls outside edit panel (but not on the panel (concentration/frozendate)
			this.nudQuantity.Enabled = true;
			this.cmdLocation.Visible = true;
			this.tsbEdit.Enabled = true;
			this.tsbRemoveSelected.Enabled = true;
			this.tsbRemoveAll.Enabled = true;
			this.grdSamples.Enabled = true;

			// set edit panel mode
			this.pnlEditMode.BackColor = System.Drawing.Color.WhiteSmoke;
			this.cmdSaveEdit.Visible = false;
			this.cmdCancelEdit.Visible = false;

			// disable editing warning
			lblWarnMultiple.Visible = false;

		}
	}
}
