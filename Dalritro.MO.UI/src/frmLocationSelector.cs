/*
 * A modal picker for a storage location, and for locations that have sub-locations, for empty
 * cells in a box grid as well. Before showing it, the caller sets Mode and the related properties,
 * because Load reads them to set the mode labels and the type filter and then build the tree. Each
 * tree selection reloads the location into SelectedLocation, and in the sample modes it fills the
 * shared BoxGridView into pnlBoxView and widens the form. The grid's SelectedCellsChanged event
 * drives the OK button. OK copies the chosen cells into SelectedLocation.NewSampleSubLocations,
 * and Cancel sets SelectedLocation to null.
 */
using System;

namespace Dalritro.MO.UI
{
	public class frmLocationSelector : System.Windows.Forms.Form
	{
		/// <summary>
		/// Load, AfterSelect, SelectedCellsChanged and OK each branch on this value, so it must be
		/// set before the form is shown.
		/// </summary>
		public Dalritro.MO.BO.LocationSelectorMode Mode
		{ get; set; }

		/// <summary>
		/// This is the upper bound on TypeID for non-base locations added to the tree, compared in
		/// the enum's numeric order. Load sets it before FillLocationTree reads it.
		/// </summary>
		private Dalritro.MO.BO.LocationTypeID MaxTypeLevel
		{ get; set; }

		/// <summary>
		/// When this is true, base locations of every type are added to the tree, not only the
		/// Dalritro-type base.
		/// </summary>
		public bool ShowDisposed
		{ get; set; }

		/// <summary>
		/// This is compared with each location's FullPath by exact string match, and the matching
		/// node gets the " (Current location)" suffix.
		/// </summary>
		public string CurrentPath
		{ get; set; }

		/// <summary>
		/// This is replaced on every tree selection by a fresh object from GetGridViewLocation, and
		/// it carries the dialog's result back to the caller.
		/// </summary>
		public Dalritro.MO.BO.Location SelectedLocation
		{ get; set; }

		/// <summary>
		/// Load dereferences this in MoveLocation mode, so it must be set for that mode.
		/// AfterSelect compares its ParentPath with each selected target.
		/// </summary>
		public Dalritro.MO.BO.Location LocationToMove
		{ get; set; }

		/// <summary>
		/// Only the ID is compared. The matching node and its ancestors are expanded while the tree
		/// is being built.
		/// </summary>
		public Dalritro.MO.BO.Location ExpandToLocation
		{ get; set; }

		/// <summary>
		/// Only the ID is compared. The matching node is expanded and selected after sorting, which
		/// raises AfterSelect as if the user had clicked it.
		/// </summary>
		public Dalritro.MO.BO.Location SelectLocation
		{ get; set; }

		/// <summary>
		/// These are samples not yet stored. Those whose LocationID matches the selected box are
		/// attached to it, and in Store mode their count is subtracted from what the grid asks for.
		/// </summary>
		public Dalritro.MO.BO.SampleList PendingNewSamples
		{ get; set; }

		/// <summary>
		/// Split, MoveSample and the default grid case enable OK only when exactly this many cells
		/// are selected.
		/// </summary>
		public int SelectSampleCount
		{ get; set; }

		/// <summary>
		/// This is SelectSampleCount minus the pending samples, never below zero. For example, 10
		/// requested with 4 pending gives 6, and 12 pending gives 0. With no pending list it is 0,
		/// not SelectSampleCount.
		/// </summary>
		public int NewSampleRemainingCount
		{
			get
			{
				int count = 0;
				if (PendingNewSamples != null)
					count = SelectSampleCount - PendingNewSamples.Count;
				else
					count = 0;
				return (count < 0) ? 0 : count;
			}
		}

		/// <summary>
		/// These are the form widths without and with the box grid panel. The designer also uses
		/// COLLAPSED_WIDTH as the minimum width.
		/// </summary>
		private const int COLLAPSED_WIDTH = 418;
		private const int EXPANDED_WIDTH = 938;


		// CTOR

		public frmLocationSelector()
		{
			InitializeComponent();
		}

		// EVENT HANDLERS

		private void frmLocationSelector_Load(object sender, System.EventArgs e)
		{
			// The form starts without the grid panel and widens only when a location with
			// sub-locations is picked.
			this.Width = COLLAPSED_WIDTH;
			Common.SetForm(this);

			// One grid view serves every selection for the life of the form. Each grid it builds
			// is placed into pnlBoxView through GridCreated.
			LocationBoxGridView = new BoxGridView();
			LocationBoxGridView.GridCreated += new BoxGridView.GridCreatedHandler(BoxGridView_GridCreated);

			// By default all location types up to Other are listed. Move narrows this below.
			MaxTypeLevel = Dalritro.MO.BO.LocationTypeID.Other;

			// Only MoveLocation changes MaxTypeLevel. The other modes differ here only in the
			// label text.
			switch (this.Mode)
			{
				case Dalritro.MO.BO.LocationSelectorMode.MoveLocation:
					lblMode.Text = "Move location:";
					lblModeInfo.Text = this.LocationToMove.FullPathNoRoot;
					// Only types at or below MaxTypeLevel are shown as targets, so a location can
					// be moved only under a lower type. For example, a location of type 5 sees
					// types 0 to 4.
					MaxTypeLevel = (Dalritro.MO.BO.LocationTypeID)((int)(this.LocationToMove.TypeID) - 1);
					break;

				case Dalritro.MO.BO.LocationSelectorMode.AddSampleLocation:
					lblMode.Text = "Select location for new samples:";
					lblModeInfo.Text = null;
					break;

				case Dalritro.MO.BO.LocationSelectorMode.MoveSample:
					lblMode.Text = "Select new location for samples:";
					lblModeInfo.Text = null;
					break;

				case Dalritro.MO.BO.LocationSelectorMode.SplitSampleLocation:
					lblMode.Text = "Select location for new samples:";
					lblModeInfo.Text = null;
					break;

				case Dalritro.MO.BO.LocationSelectorMode.ImportSamplesLocation:
					lblMode.Text = "Select location for imported samples:";
					lblModeInfo.Text = null;
					break;

				case Dalritro.MO.BO.LocationSelectorMode.AuditLocation:
					lblMode.Text = "Select location to audit:";
					lblModeInfo.Text = null;
					break;

				case Dalritro.MO.BO.LocationSelectorMode.MobileUploadLocation:
					lblMode.Text = "Select location to upload:";
					lblModeInfo.Text = null;
					break;
			}

			// This runs after the switch because the tree filter reads MaxTypeLevel.
			FillLocationTree();
		}

		private void frmLocationSelector_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// This detaches the handler so the grid view no longer refers to this form after it
			// closes.
			LocationBoxGridView.GridCreated -= BoxGridView_GridCreated;
		}

		/// <summary>
		/// Load assigns this, and the tree, grid-event, OK and closing handlers all use the same
		/// instance.
		/// </summary>
		private BoxGridView LocationBoxGridView;

		private void FillLocationTree()
		{
			// The tree is built in one pass between BeginUpdate and EndUpdate, so the control
			// redraws once instead of on every added node.
			treLocations.BeginUpdate();

			// Every added node keyed by location ID, so it serves as the parent lookup. A repeated
			// ID makes Add throw.
			System.Collections.Generic.Dictionary<int, System.Windows.Forms.TreeNode> nodesByLocationID = new System.Collections.Generic.Dictionary<int, System.Windows.Forms.TreeNode>();
			System.Windows.Forms.TreeNode objNode = null;
			System.Windows.Forms.TreeNode objLastNode;
			// This holds the node matching SelectLocation, kept until the tree is sorted and
			// complete.
			System.Windows.Forms.TreeNode objExpandNode = null;

			Dalritro.MO.BO.LocationList locs = Dalritro.MO.BL.LocationManager.GetList();

			foreach (Dalritro.MO.BO.Location o in locs)
			{
				if (o.IsBase)
				{
					// A base node is shown only for the sample base, unless ShowDisposed asks for
					// the others too.
					if ((o.TypeID == Dalritro.MO.BO.LocationTypeID.Dalritro) || (this.ShowDisposed))
					{
						objNode = treLocations.Nodes.Add(o.Name);
						objNode.Name = o.ID.ToString();
						objNode.Tag = o;
						nodesByLocationID.Add(o.ID, objNode);

						// The image list from LocationTypeManager must be indexed by location type
						// ID.
						objNode.ImageIndex = (int)o.TypeID;
						objNode.SelectedImageIndex = (int)o.TypeID;
					}
				}
				else
				{
					if (o.TypeID <= this.MaxTypeLevel)
					{
						// Each parent must already be in the dictionary when a child is reached.
						// So the list has to yield parents before children, and a child whose
						// parent was filtered out (by base type or MaxTypeLevel) has no entry and
						// throws.
						objLastNode = nodesByLocationID[o.ParentID];

						string strNodeName = o.Name;

						// CurrentPath must be formatted exactly like FullPath for the suffix to
						// appear.
						if (o.FullPath == this.CurrentPath)
							strNodeName += " (Current location)";

						objNode = objLastNode.Nodes.Add(strNodeName);
						objNode.Name = o.ID.ToString();
						objNode.Tag = o;

						objNode.ImageIndex = (int)o.TypeID;
						objNode.SelectedImageIndex = (int)o.TypeID;

						nodesByLocationID.Add(o.ID, objNode);

						// Ancestors already exist at this point, so the whole path can be expanded
						// at once.
						if ((this.ExpandToLocation != null) && (this.ExpandToLocation.ID == o.ID))
							this.ExpandToRoot(objNode);

						if ((this.SelectLocation != null) && (this.SelectLocation.ID == o.ID))
						{
							objExpandNode = objNode;
						}
					}
				}
			}

			// This needs at least one base node to have been added.
			treLocations.Nodes[0].Expand();

			// ImageIndex equals TypeID, so this expands only the first-level nodes of type 0 or 1.
			foreach (System.Windows.Forms.TreeNode objBranchNode in treLocations.Nodes[0].Nodes)
				if (objBranchNode.ImageIndex <= 1)
					objBranchNode.Expand();

			// The image list is attached after the nodes are built. Each node's ImageIndex already
			// points into it by type ID.
			treLocations.ImageList = Dalritro.MO.BL.LocationTypeManager.GetImageList();
			// Setting the sorter sorts the tree. The remembered node is selected only afterwards,
			// once the whole tree is built.
			treLocations.TreeViewNodeSorter = new Common.AlphanumLocationNodeSorter();
			if (objExpandNode != null)
			{
				this.ExpandToRoot(objExpandNode);
				// Setting SelectedNode raises AfterSelect, which loads the location and may open
				// the box grid.
				treLocations.SelectedNode = objExpandNode;
			}

			treLocations.EndUpdate();
		}

		/// <summary>
		/// This expands the given node, then recurses through Parent until it reaches a root node,
		/// whose Parent is null.
		/// </summary>
		private void ExpandToRoot(System.Windows.Forms.TreeNode branchNode)
		{
			branchNode.Expand();

			if (branchNode.Parent != null)
				this.ExpandToRoot(branchNode.Parent);
		}

		private void cmdExpandAll_Click(object sender, System.EventArgs e)
		{
			treLocations.ExpandAll();
		}

		private void treLocations_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			this.lblStorageDisallowed.Visible = false;
			// WinForms has already updated SelectedNode when AfterSelect fires. The Tag holds the
			// Location from the list, and only its ID is used here.
			int LocationID = ((Dalritro.MO.BO.Location)treLocations.SelectedNode.Tag).ID;
			// The reloaded object for the current user, not the node's Tag, is what later steps
			// change and what OK returns.
			SelectedLocation = Dalritro.MO.BL.LocationManager.GetGridViewLocation(LocationID, Dalritro.MO.BO.Config.CurrentUser);

			switch (this.Mode)
			{
				case Dalritro.MO.BO.LocationSelectorMode.AddSampleLocation:
					this.lblStorageDisallowed.Visible = !SelectedLocation.AllowSampleStorage;
					// For a location with sub-locations, cells are picked instead of the location
					// alone, so OK stays off until SelectedCellsChanged turns it on.
					if (SelectedLocation.HasSubLocations)
					{
						// This must run before Fill, because it adds the pending samples of this
						// location to SelectedLocation, which Fill reads.
						this.AddPendingNewSamples();
						this.cmdOK.Enabled = false;
						this.SetNewSampleInfo();
						// Each selection gets a fresh empty list. OK replaces it only when grid
						// cells are selected.
						SelectedLocation.NewSampleSubLocations = new Dalritro.MO.BO.SubLocationList();
						// Store asks only for what is still left after the pending samples, while
						// Split and MoveSample ask for the full SelectSampleCount.
						this.LocationBoxGridView.MustSelectCount = this.NewSampleRemainingCount;
						this.LocationBoxGridView.Fill(SelectedLocation, this.pnlBoxView, BoxGridViewDisplayMode.SelectEmptyCells, null);
						this.LocationBoxGridView.SelectedCellsChanged += new BoxGridView.SelectedCellsChangedHandler(BoxGridView_SelectedCellsChanged);
						this.Width = EXPANDED_WIDTH;
					}
					else
					{
						// For a plain location the grid is cleared, and OK depends only on whether
						// storage is allowed there.
						this.Width = COLLAPSED_WIDTH;
						this.LocationBoxGridView.Clear();
						SelectedLocation.NewSampleSubLocations = null;

						this.cmdOK.Enabled = ((treLocations.SelectedNode != null) && (SelectedLocation.AllowSampleStorage));
					}

					break;

				case Dalritro.MO.BO.LocationSelectorMode.SplitSampleLocation:
					this.lblStorageDisallowed.Visible = !SelectedLocation.AllowSampleStorage;
					if (SelectedLocation.HasSubLocations)
					{
						this.AddPendingNewSamples();
						this.cmdOK.Enabled = false;
						this.SetNewSampleInfo();
						SelectedLocation.NewSampleSubLocations = new Dalritro.MO.BO.SubLocationList();
						// Split still attaches pending samples to the grid but does not subtract
						// them from the count asked for.
						this.LocationBoxGridView.MustSelectCount = this.SelectSampleCount;
						this.LocationBoxGridView.Fill(SelectedLocation, this.pnlBoxView, BoxGridViewDisplayMode.SelectEmptyCells, null);
						this.LocationBoxGridView.SelectedCellsChanged += new BoxGridView.SelectedCellsChangedHandler(BoxGridView_SelectedCellsChanged);
						this.Width = EXPANDED_WIDTH;
					}
					else
					{
						this.Width = COLLAPSED_WIDTH;
						this.LocationBoxGridView.Clear();
						SelectedLocation.NewSampleSubLocations = null;

						this.cmdOK.Enabled = ((treLocations.SelectedNode != null) && (SelectedLocation.AllowSampleStorage));
					}

					break;

				case Dalritro.MO.BO.LocationSelectorMode.MoveSample:
					this.lblStorageDisallowed.Visible = !SelectedLocation.AllowSampleStorage;
					if (SelectedLocation.HasSubLocations)
					{
						// OK waits until one empty cell per sample is ticked.
						this.cmdOK.Enabled = false;

						// This label shows a fixed count and is not updated as cells are ticked,
						// because SetNewSampleInfo has no case for MoveSample.
						this.lblBoxInfo.Text = "Select empty sub-locations  (" + this.SelectSampleCount.ToString() + ")";
						SelectedLocation.NewSampleSubLocations = new Dalritro.MO.BO.SubLocationList();
						this.LocationBoxGridView.MustSelectCount = this.SelectSampleCount;
						this.LocationBoxGridView.Fill(SelectedLocation, this.pnlBoxView, BoxGridViewDisplayMode.SelectEmptyCells, null);
						this.LocationBoxGridView.SelectedCellsChanged += new BoxGridView.SelectedCellsChangedHandler(BoxGridView_SelectedCellsChanged);
						this.Width = EXPANDED_WIDTH;
					}
					else
					{
						this.Width = COLLAPSED_WIDTH;
						this.LocationBoxGridView.Clear();
						SelectedLocation.NewSampleSubLocations = null;

						this.cmdOK.Enabled = ((treLocations.SelectedNode != null) && (SelectedLocation.AllowSampleStorage));
					}

					break;

				case Dalritro.MO.BO.LocationSelectorMode.MoveLocation:
					// Moving a location into its current parent would change nothing, so OK stays
					// off for that target.
					this.cmdOK.Enabled = ((treLocations.SelectedNode != null) && (SelectedLocation.FullPath != this.LocationToMove.ParentPath));
					break;

				default:
					// Every other mode, such as import, audit and upload, accepts any node without
					// checking AllowSampleStorage.
					this.cmdOK.Enabled = (treLocations.SelectedNode != null);
					break;
			}
		}

		/// <summary>
		/// This rewrites the counter label for Store and Split only, and other modes leave it as it
		/// is. The default of 0 is used for the first call, before any cell is ticked.
		/// </summary>
		private void SetNewSampleInfo(int newSelectedCount = 0)
		{
			switch (this.Mode)
			{
				case Dalritro.MO.BO.LocationSelectorMode.AddSampleLocation:
					// For example, with 10 requested, 4 pending and 2 ticked in the grid, this
					// shows "4 left from 10".
					int countInGrid = this.NewSampleRemainingCount - newSelectedCount;
					this.lblBoxInfo.Text = "Select empty sub-locations  (" + countInGrid.ToString() + " left from " + this.SelectSampleCount.ToString() + ")";
					break;
				case Dalritro.MO.BO.LocationSelectorMode.SplitSampleLocation:
					// Split counts down from the full SelectSampleCount. For example, 5 requested
					// with 2 ticked shows "3 left from 5".
					countInGrid = this.SelectSampleCount - newSelectedCount;
					this.lblBoxInfo.Text = "Select empty sub-locations  (" + countInGrid.ToString() + " left from " + this.SelectSampleCount.ToString() + ")";
					break;
			}
		}

		/// <summary>
		/// This attaches each pending sample for the selected location to both its Samples list and
		/// its matching sub-location, so the location object includes samples that are not stored
		/// yet.
		/// </summary>
		private void AddPendingNewSamples()
		{
			if (PendingNewSamples == null)
				return;

			foreach (Dalritro.MO.BO.Sample sample in PendingNewSamples)
			{
				// Only samples aimed at this exact location are attached. Others in the list are
				// left for other selections.
				if (sample.LocationID == this.SelectedLocation.ID)
				{
					SelectedLocation.Samples.Add(sample);
					// Each pending sample's SubLocationXY must match a sub-location here;
					// otherwise Find returns null and the next line throws.
					Dalritro.MO.BO.SubLocation subLocation = SelectedLocation.SubLocations.Find(o => o.XY == sample.SubLocationXY);
					subLocation.Sample = sample;
				}
			}
		}

		/// <summary>
		/// The grid raises this with its current selection after each change. In Store and Split
		/// the label counter is refreshed as well.
		/// </summary>
		private void BoxGridView_SelectedCellsChanged(System.Collections.Generic.List<BoxGridCell> SelectedItems)
		{
			switch (this.Mode)
			{
				case Dalritro.MO.BO.LocationSelectorMode.AddSampleLocation:
					// Store accepts any number of cells above zero, so a box may take only part of
					// the samples. Split and the other modes need exactly SelectSampleCount.
					this.cmdOK.Enabled = (SelectedItems.Count > 0);
					SetNewSampleInfo(SelectedItems.Count);
					break;
				case Dalritro.MO.BO.LocationSelectorMode.SplitSampleLocation:
					this.cmdOK.Enabled = (SelectedItems.Count == SelectSampleCount);
					SetNewSampleInfo(SelectedItems.Count);
					break;
				default:
					this.cmdOK.Enabled = (SelectedItems.Count == SelectSampleCount);
					break;
			}
		}

		private void BoxGridView_GridCreated(System.Windows.Forms.TableLayoutPanel tlpGrid)
		{
			// The grid built by BoxGridView is placed at the top left of the box panel.
			tlpGrid.Top = 0;
			tlpGrid.Left = 0;

			this.pnlBoxView.Controls.Add(tlpGrid);
		}

		/// <summary>
		/// In a grid location, OK can be enabled by cell selection even when AllowSampleStorage is
		/// false, so Store and MoveSample check storage again here.
		/// </summary>
		private void cmdOK_Click(object sender, System.EventArgs e)
		{
			switch (this.Mode)
			{
				case Dalritro.MO.BO.LocationSelectorMode.AddSampleLocation:
				case Dalritro.MO.BO.LocationSelectorMode.MoveSample:
					if (!this.SelectedLocation.AllowSampleStorage)
					{
						Messaging.ShowExclamation("You cannot store samples directly in the selected location.", "Sample Storage");
						return;
					}
					break;
			}

			// Without a grid selection, NewSampleSubLocations keeps what AfterSelect set: an empty
			// list for a box, null otherwise.
			if ((this.LocationBoxGridView.SelectedSubLocations != null) && (this.LocationBoxGridView.SelectedSubLocations.Count > 0))
				this.SelectedLocation.NewSampleSubLocations = this.LocationBoxGridView.SelectedSubLocations;

			// On DialogResult OK the caller reads SelectedLocation and its NewSampleSubLocations.
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			// Callers read a null SelectedLocation as no choice made.
			this.SelectedLocation = null;

			// Pressing Escape also runs this handler, because cmdCancel is the form's
			// CancelButton.
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// This has the same effect as cmdExpandAll_Click, triggered from the link above the tree.
		/// </summary>
		private void lblExpandAll_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			treLocations.ExpandAll();
		}

		/// <summary>
		/// The context menu items act only on the selected node and do nothing when no node is
		/// selected.
		/// </summary>
		private void cmsLocationTreeExpand_Click(object sender, System.EventArgs e)
		{
			if (treLocations.SelectedNode != null)
				treLocations.SelectedNode.ExpandAll();
		}

		private void cmsLocationTreeCollapse_Click(object sender, System.EventArgs e)
		{
			if (treLocations.SelectedNode != null)
				treLocations.SelectedNode.Collapse();
		}

		// DESIGNER

		internal System.Windows.Forms.Button cmdOK;
		internal System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.TreeView treLocations;
		private System.Windows.Forms.Label lblInfo;
		private System.Windows.Forms.Label lblMode;
		private System.Windows.Forms.Label lblModeInfo;
		private System.Windows.Forms.Panel pnlBoxView;
		private System.Windows.Forms.Label lblBoxInfo;
		private System.Windows.Forms.ToolTip toolTips;
		/// <summary>
		/// These two labels and two disabled checkboxes form a legend: white with an unticked box
		/// is "Empty", and black with a ticked box is "Selected".
		/// </summary>
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.CheckBox checkBox2;
		private System.Windows.Forms.LinkLabel lblExpandAll;
		private System.Windows.Forms.ContextMenuStrip cmsLocationTree;
		private System.Windows.Forms.ToolStripMenuItem cmsLocationTreeExpand;
		private System.Windows.Forms.ToolStripMenuItem cmsLocationTreeCollapse;
		private System.Windows.Forms.Label lblStorageDisallowed;
		/// <summary>
		/// The context menu and the tooltip are created with this container, so Dispose releases
		/// them.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The controls are laid out at full width here, and Load then narrows the form to
		/// COLLAPSED_WIDTH. cmdOK starts disabled, and as AcceptButton it also responds to Enter
		/// once enabled.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.cmdOK = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.lblTitle = new System.Windows.Forms.Label();
			this.treLocations = new System.Windows.Forms.TreeView();
			this.cmsLocationTree = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.cmsLocationTreeExpand = new System.Windows.Forms.ToolStripMenuItem();
			this.cmsLocationTreeCollapse = new System.Windows.Forms.ToolStripMenuItem();
			this.lblInfo = new System.Windows.Forms.Label();
			this.lblMode = new System.Windows.Forms.Label();
			this.lblModeInfo = new System.Windows.Forms.Label();
			this.pnlBoxView = new System.Windows.Forms.Panel();
			this.lblBoxInfo = new System.Windows.Forms.Label();
			this.toolTips = new System.Windows.Forms.ToolTip(this.components);
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.lblExpandAll = new System.Windows.Forms.LinkLabel();
			this.lblStorageDisallowed = new System.Windows.Forms.Label();
			this.cmsLocationTree.SuspendLayout();
			this.SuspendLayout();
			//
			// cmdOK
			//
			this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdOK.Enabled = false;
			this.cmdOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdOK.Location = new System.Drawing.Point(660, 625);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(122, 26);
			this.cmdOK.TabIndex = 21;
			this.cmdOK.Text = "OK";
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			//
			// cmdCancel
			//
			this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdCancel.Location = new System.Drawing.Point(788, 625);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(122, 26);
			this.cmdCancel.TabIndex = 22;
			this.cmdCancel.Text = "Cancel";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			//
			// lblTitle
			//
			this.lblTitle.BackColor = System.Drawing.Color.White;
			this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.lblTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblTitle.Location = new System.Drawing.Point(0, 0);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(922, 33);
			this.lblTitle.TabIndex = 94;
			this.lblTitle.Text = "Location Selector";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// treLocations
			//
			this.treLocations.ContextMenuStrip = this.cmsLocationTree;
			this.treLocations.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.treLocations.HideSelection = false;
			this.treLocations.Location = new System.Drawing.Point(12, 95);
			this.treLocations.Name = "treLocations";
			this.treLocations.Size = new System.Drawing.Size(378, 500);
			this.treLocations.TabIndex = 95;
			this.treLocations.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treLocations_AfterSelect);
			//
			// cmsLocationTree
			//
			this.cmsLocationTree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.cmsLocationTreeExpand,
			this.cmsLocationTreeCollapse});
			this.cmsLocationTree.Name = "cmsLocationTree";
			this.cmsLocationTree.Size = new System.Drawing.Size(120, 48);
			//
			// cmsLocationTreeExpand
			//
			this.cmsLocationTreeExpand.Name = "cmsLocationTreeExpand";
			this.cmsLocationTreeExpand.Size = new System.Drawing.Size(119, 22);
			this.cmsLocationTreeExpand.Text = "Expand";
			this.cmsLocationTreeExpand.Click += new System.EventHandler(this.cmsLocationTreeExpand_Click);
			//
			// cmsLocationTreeCollapse
			//
			this.cmsLocationTreeCollapse.Name = "cmsLocationTreeCollapse";
			this.cmsLocationTreeCollapse.Size = new System.Drawing.Size(119, 22);
			this.cmsLocationTreeCollapse.Text = "Collapse";
			this.cmsLocationTreeCollapse.Click += new System.EventHandler(this.cmsLocationTreeCollapse_Click);
			//
			// lblInfo
			//
			this.lblInfo.AutoSize = true;
			this.lblInfo.Location = new System.Drawing.Point(12, 79);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(164, 13);
			this.lblInfo.TabIndex = 96;
			this.lblInfo.Text = "Select a location from the tree:";
			//
			// lblMode
			//
			this.lblMode.AutoSize = true;
			this.lblMode.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMode.Location = new System.Drawing.Point(12, 40);
			this.lblMode.Name = "lblMode";
			this.lblMode.Size = new System.Drawing.Size(46, 13);
			this.lblMode.TabIndex = 98;
			this.lblMode.Text = "(Mode)";
			//
			// lblModeInfo
			//
			this.lblModeInfo.AutoSize = true;
			this.lblModeInfo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblModeInfo.Location = new System.Drawing.Point(12, 57);
			this.lblModeInfo.Name = "lblModeInfo";
			this.lblModeInfo.Size = new System.Drawing.Size(70, 13);
			this.lblModeInfo.TabIndex = 99;
			this.lblModeInfo.Text = "(Mode info)";
			//
			// pnlBoxView
			//
			this.pnlBoxView.Location = new System.Drawing.Point(410, 95);
			this.pnlBoxView.Name = "pnlBoxView";
			this.pnlBoxView.Size = new System.Drawing.Size(500, 500);
			this.pnlBoxView.TabIndex = 100;
			//
			// lblBoxInfo
			//
			this.lblBoxInfo.AutoSize = true;
			this.lblBoxInfo.Location = new System.Drawing.Point(407, 57);
			this.lblBoxInfo.Name = "lblBoxInfo";
			this.lblBoxInfo.Size = new System.Drawing.Size(144, 13);
			this.lblBoxInfo.TabIndex = 101;
			this.lblBoxInfo.Text = "Select empty sub-locations";
			//
			// label2
			//
			this.label2.BackColor = System.Drawing.Color.White;
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label2.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(808, 39);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(48, 48);
			this.label2.TabIndex = 103;
			this.label2.Text = "Empty";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// label1
			//
			this.label1.BackColor = System.Drawing.Color.Black;
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label1.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(862, 39);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(48, 48);
			this.label1.TabIndex = 104;
			this.label1.Text = "Selected";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// checkBox1
			//
			this.checkBox1.AutoSize = true;
			this.checkBox1.Enabled = false;
			this.checkBox1.Location = new System.Drawing.Point(840, 41);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(15, 14);
			this.checkBox1.TabIndex = 105;
			this.checkBox1.UseVisualStyleBackColor = true;
			//
			// checkBox2
			//
			this.checkBox2.AutoSize = true;
			this.checkBox2.BackColor = System.Drawing.Color.Black;
			this.checkBox2.Checked = true;
			this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox2.Enabled = false;
			this.checkBox2.Location = new System.Drawing.Point(895, 41);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.Size = new System.Drawing.Size(15, 14);
			this.checkBox2.TabIndex = 106;
			this.checkBox2.UseVisualStyleBackColor = false;
			//
			// lblExpandAll
			//
			this.lblExpandAll.ActiveLinkColor = System.Drawing.Color.Black;
			this.lblExpandAll.DisabledLinkColor = System.Drawing.Color.DarkGray;
			this.lblExpandAll.ForeColor = System.Drawing.Color.Black;
			this.lblExpandAll.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblExpandAll.LinkColor = System.Drawing.Color.Black;
			this.lblExpandAll.Location = new System.Drawing.Point(224, 79);
			this.lblExpandAll.Name = "lblExpandAll";
			this.lblExpandAll.Size = new System.Drawing.Size(166, 13);
			this.lblExpandAll.TabIndex = 149;
			this.lblExpandAll.TabStop = true;
			this.lblExpandAll.Text = "Expand All";
			this.lblExpandAll.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblExpandAll.VisitedLinkColor = System.Drawing.Color.Black;
			this.lblExpandAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblExpandAll_LinkClicked);
			//
			// lblStorageDisallowed
			//
			this.lblStorageDisallowed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lblStorageDisallowed.BackColor = System.Drawing.Color.Transparent;
			this.lblStorageDisallowed.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStorageDisallowed.ForeColor = System.Drawing.Color.Red;
			this.lblStorageDisallowed.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblStorageDisallowed.Location = new System.Drawing.Point(410, 598);
			this.lblStorageDisallowed.Name = "lblStorageDisallowed";
			this.lblStorageDisallowed.Size = new System.Drawing.Size(500, 20);
			this.lblStorageDisallowed.TabIndex = 150;
			this.lblStorageDisallowed.Text = "Samples cannot be stored in this location";
			this.lblStorageDisallowed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblStorageDisallowed.Visible = false;
			//
			// frmLocationSelector
			//
			this.AcceptButton = this.cmdOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(922, 663);
			this.Controls.Add(this.lblStorageDisallowed);
			this.Controls.Add(this.lblExpandAll);
			this.Controls.Add(this.checkBox2);
			this.Controls.Add(this.checkBox1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.lblBoxInfo);
			this.Controls.Add(this.pnlBoxView);
			this.Controls.Add(this.lblModeInfo);
			this.Controls.Add(this.lblMode);
			this.Controls.Add(this.lblInfo);
			this.Controls.Add(this.treLocations);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.cmdCancel);
			this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MinimumSize = new System.Drawing.Size(COLLAPSED_WIDTH, 650);
			this.Name = "frmLocationSelector";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "frmLocationSelector";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLocationSelector_FormClosing);
			this.Load += new System.EventHandler(this.frmLocationSelector_Load);
			this.cmsLocationTree.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
