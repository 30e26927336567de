/*
 * Drives the storage, alert and report panes of the main window. Selecting a location tree node
 * runs LoadLocation, which reloads the chosen Location into the shared SelectedLocation field,
 * sets ribbon and context-menu enablement by location type, and shows samples in a box grid for
 * box locations or in a grouped flat grid otherwise. The alert tree holds one root node per alert
 * with detail child nodes, and the grid fill and print handler map a selected detail back to its
 * parent alert. Reports read the filter controls and either open a preview dialog or export. A
 * minute timer refreshes the alert and message counts, while CheckTimeOut counts inactive minutes
 * toward auto-logout.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Drawing;
using System.Collections.Generic;
using System.Data;


using Obledor.Globalizer;
using Dalritro.MO.BL;
using Dalritro.MO.BO;
using Dalritro.MO.UI.controls;

using C1.Win.C1Ribbon;
using C1.Win.C1FlexGrid;
using System.Linq;

namespace Dalritro.MO.UI
{
	/// <summary>
	/// Summary description for frmMain.
	/// </summary>
	public partial class frmMain : C1RibbonForm
	{
		#region Context Menu Event Handlers

		/// <summary>
		/// Only the first selected sample's history is opened, so at least one sample must be
		/// selected when this runs, because index 0 is read unconditionally.
		/// </summary>
		private void ViewHistory(object sender, EventArgs e)
		{
			System.Collections.Generic.List<int> sampleIDs = GetSelectedSampleIDs();
			Common.ViewSampleHistory(sampleIDs[0]);
		}

		/// <summary>
		/// Every selected sample ID is passed, so labels are printed for the whole selection in one
		/// call.
		/// </summary>
		private void PrintSampleLabels(object sender, EventArgs e)
		{
            System.Collections.Generic.List<int> sampleIDs = GetSelectedSampleIDs();
			Common.PrintSampleLabels(sampleIDs);
		}

		#endregion

		#region Sample View Functions

		/// <summary>
		/// Re-renders SelectedLocation's samples with the same split LoadLocation uses: boxes go to
		/// the cell grid and everything else to the flat list. The context menu is reset afterwards
		/// because its items depend on the current selection in whichever view is shown.
		/// </summary>
		private void RefreshSampleView()
        {
            if ( SelectedLocation.Type.ID == LocationTypeID.Box )
                RefreshBoxGridView();
            else
            FillStorageSamplesGrid();
		   SetSampleContextMenu();
		}

		#endregion

		#region Localization

		private void Translate()
		{
           
		}

		#endregion

		#region Check Active Sync

		/// <summary>
		/// Walks tabs, then groups, then items, making every level of rbnMain visible, so nothing
		/// hidden by earlier calls stays hidden.
		/// </summary>
		private void EnableAll()
		{
			for (int t = 0; t < rbnMain.Tabs.Count; t++)
			{
				for (int g = 0; g < rbnMain.Tabs[t].Groups.Count; g++)
				{
					for (int i = 0; i < rbnMain.Tabs[t].Groups[g].Items.Count; i++)
					{
						rbnMain.Tabs[t].Groups[g].Items[i].Visible = true;
					}
					rbnMain.Tabs[t].Groups[g].Visible = true;
				}
				rbnMain.Tabs[t].Visible = true;
			}

		}

		/// <summary>
		/// Shows the mobile group and hides the no-ActiveSync group, and shows the opposite pair if
		/// a TypeInitializationException escapes the try body.
		/// </summary>
		private void CheckActiveSync()
		{
			try
			{
				rbnGrpNoActiveSync.Visible = false;
				rbnGrpMobile.Visible = true;
			}
			catch (TypeInitializationException)
			{
				rbnGrpNoActiveSync.Visible = true;
				rbnGrpMobile.Visible = false;
			}
		} 

		#endregion

		#region Reports Functions

		/// <summary>
		/// Refills the shared report filter combo with one button per project returned for the
		/// current user, and the button Tag holds the Project object. Loading is raised around the
		/// refill so LoadLocation, which checks it, returns early while the items change.
		/// </summary>
		private void FillReportsProjectCombo()
		{
			Loading = true;

			rbnCboReportsFilter.Items.Clear();

			ProjectList projectlist = ProjectManager.GetList(Config.CurrentUser.ID, null);

			foreach (Project each in projectlist)
			{
				RibbonButton btn = new RibbonButton(each.Name);
				btn.Tag = each;
				rbnCboReportsFilter.Items.Add(btn);
			}

			Loading = false;
		}

        /// <summary>
        /// Leaves the shared filter combo empty, under the same Loading guard as the other fills.
        /// </summary>
        private void FillReportsBatchNoCombo()
        {
            Loading = true;
            rbnCboReportsFilter.Items.Clear();
            Loading = false;
        }

		/// <summary>
		/// Button Tag holds the user's integer ID here, unlike the project fill, which stores the
		/// whole Project object.
		/// </summary>
		private void FillReportsUserCombo()
		{
			Loading = true;

			rbnCboReportsFilter.Items.Clear();

			UserList users = SecurityManager.GetUserList(UserListFilter.ConfigurationGroup, 0);

			foreach (SystemUser each in users)
			{
				RibbonButton btn = new RibbonButton(each.UserName);
				btn.Tag = each.ID;
				rbnCboReportsFilter.Items.Add(btn);
			}

			Loading = false;
		}

		#endregion


        private void ShowLocations()
        {
        }
        private void ShowAlerts()
        {
        }

        /// <summary>
        /// Returns the Location stored in the selected node's Tag. With no selection, it selects
        /// the first root node and returns that Location, so the tree must contain at least one
        /// node. Setting SelectedNode raises AfterSelect, which runs LoadLocation again.
        /// </summary>
        private Location GetSelectedLocation()
        {
            Location location = null;

            if (tvLocations.SelectedNode != null)
            {
                TreeNode node = tvLocations.SelectedNode;

                    location = (Location)node.Tag;

            }
            else
            {
                tvLocations.SelectedNode = tvLocations.Nodes[0];
                location =(Location) tvLocations.Nodes[0].Tag;
            }

            return location;
        }

		#region Location Tree

		/// <summary>
		/// Rebuilds the whole location tree from LocationManager.GetList. Base locations become
		/// root nodes, and every other location is added under the node found in locNodes by its
		/// ParentID. That means the list must give each parent before its children and every ID
		/// must be unique, because Dictionary.Add rejects duplicates. expandToLocID selects and
		/// reveals a node, expanding its subtree too when expandSelected is true, and
		/// duplicateSourceLocID expands that node's subtree. The default 0 matches no node unless a
		/// location has ID 0.
		/// </summary>
		private void FillLocationTree(int expandToLocID = 0, bool expandSelected = false, int duplicateSourceLocID = 0)
		{
			tvLocations.Nodes.Clear();
			tvLocations.BeginUpdate();

			TreeNode nodeNew;
			TreeNode node;
			TreeNode nodeExpand = null;
			TreeNode nodeDuplicate = null;
			Dictionary<int, TreeNode> locNodes = new Dictionary<int, TreeNode>();

			LocationList locations = LocationManager.GetList();

			// Translated once outside the loop, and each tooltip is this prefix plus ExternalRef,
			// or null when ExternalRef is empty so no tooltip appears.
			string extRef = Translator.GetString("EXTERNAL_REF", "External reference", "", ": ");
			foreach (Location each in locations)
			{
				string extRefTip = null;
				if (!string.IsNullOrEmpty(each.ExternalRef))
				{
					extRefTip = extRef + each.ExternalRef;
				}

				if (each.IsBase)
				{
					nodeNew = tvLocations.Nodes.Add(each.Name);
					nodeNew.ToolTipText = extRefTip;
					// The node Name is the location ID as text, so a node can be found by key
					// through the Nodes collection.
					nodeNew.Name = each.ID.ToString();
					nodeNew.Tag = each;
					locNodes.Add(each.ID, nodeNew);

					if (expandToLocID == each.ID)
					{
						nodeExpand = nodeNew;
					}

					if (duplicateSourceLocID == each.ID)
					{
						nodeDuplicate = nodeNew;
					}

					// The image index is the numeric LocationTypeID, and the root-expansion loop
					// below compares it with LocationTypeID.Project to recognise project roots.
					nodeNew.ImageIndex = (int)each.TypeID;
					nodeNew.SelectedImageIndex = (int)each.TypeID;
				}
				else
				{
					// The parent's node must already be in locNodes, otherwise the indexer throws
					// KeyNotFoundException, which is why the input order matters.
					node = locNodes[each.ParentID];
					nodeNew = node.Nodes.Add(each.Name);
					nodeNew.ToolTipText = extRefTip;
					nodeNew.Name = each.ID.ToString();
					nodeNew.Tag = each;
					nodeNew.ImageIndex = (int)each.TypeID;
					nodeNew.SelectedImageIndex = (int)each.TypeID;
					locNodes.Add(each.ID, nodeNew);

					if (expandToLocID == each.ID)
					{
						// Ancestors already exist because they were added earlier in the loop, so
						// ExpandToRoot can open the full path down to this node.
						ExpandToRoot(nodeNew);
						nodeExpand = nodeNew;
					}

					if (duplicateSourceLocID == each.ID)
					{
						nodeDuplicate = nodeNew;
					}
				}


			}


			// Only root nodes, and only those whose image marks them as a Project, are expanded,
			// and the other roots stay collapsed.
			foreach (TreeNode rootNode in tvLocations.Nodes)
			{
				if (rootNode.ImageIndex == (int)LocationTypeID.Project)
				{
					rootNode.Expand();
				}
			}

			tvLocations.ImageList = LocationTypeManager.GetImageList();
			// Assigning TreeViewNodeSorter sorts the tree, so nodes appear in alphanumeric order
			// even though they were added in list order.
			tvLocations.TreeViewNodeSorter = new Common.AlphanumLocationNodeSorter();
			if (nodeExpand != null)
			{
				if (expandSelected) nodeExpand.ExpandAll();
				// Setting SelectedNode raises AfterSelect, so the chosen location is loaded into
				// the panes right away.
				tvLocations.SelectedNode = nodeExpand;
				tvLocations.Focus();
			}

			if ( nodeDuplicate != null )
				nodeDuplicate.ExpandAll();


			tvLocations.EndUpdate();

            // FillAlertTree turns this timer off again, so it stays enabled only while the
            // location tree was the last tree filled.
            tmrRefreshLocations.Enabled = true;
		}

		/// <summary>
		/// Rebuilds the alert tree for the current user. Each alert becomes a root node, shown red
		/// when HasActive is true, with detail lines one level below it. The grid fill and print
		/// handler rely on that single level to find the alert through Parent. With no alerts, one
		/// untagged "No alerts" node is added and selected, and the alert grid and its commands are
		/// cleared.
		/// </summary>
		private void FillAlertTree()
		{
			tvAlerts.Nodes.Clear();
			tvAlerts.BeginUpdate();
			AlertList alerts = AlertManager.GetList(Config.CurrentUser, true);

			if (alerts.Count > 0)
			{
				foreach (Alert each in alerts)
				{
					TreeNode node = new TreeNode(each.Name);
					node.Name = each.ID.ToString();
					node.Tag = each;
					if ( each.HasActive )
						node.ForeColor = Color.Red;
				
					tvAlerts.Nodes.Add(node);
					// Each detail line gets its own image index from 0 to 4, and all of them use
					// image 0 when selected.
					node.Nodes.Add(new TreeNode("Type: " + each.TypeText, 0, 0));
					node.Nodes.Add(new TreeNode("Project: " + each.Project.Name, 1, 0));
					// Entity type and entity name lines are added only when their IDs are
					// positive, so alerts without an entity show three detail lines.
					if (each.EntityTypeID > 0) node.Nodes.Add(new TreeNode("Entity Type: " + each.EntityType.Name, 2, 0));
					if (each.EntityID > 0) node.Nodes.Add(new TreeNode("Entity Name: " + each.Entity.Name, 3, 0));

                    node.Nodes.Add(new TreeNode("Alert: " + each.ListDescription, 4, 0));
				}

				// The sorter is assigned only when real alerts exist, and assigning it sorts the
				// root nodes.
				tvAlerts.TreeViewNodeSorter = new AlertNodeSorter();
			}
			else
			{
				string noAlerts = "No alerts";
				TreeNode node = new TreeNode(noAlerts);
				tvAlerts.Nodes.Add(node);
				tvAlerts.SelectedNode = node;
				grdAlertSamples.Clear(noAlerts);
				cmdExportAlertGrid.Enabled = false;
				cmdPrintAlertGrid.Enabled = false;
			}
			
			tvAlerts.EndUpdate();

            tmrRefreshLocations.Enabled = false;
		}

		#region Load Location

		 
		/// <summary>
		/// Loads the selected location into the panes. While Loading is set it returns at once, but
		/// the finally block still restores the cursor. Both sample views are cleared and the flat
		/// grid hidden first, so stale samples from the previous location never remain on screen.
		/// </summary>
		private void LoadLocation()
		{
			this.Cursor = Cursors.WaitCursor;
			try
			{
				if (Loading) return;

				StorageBoxGridView.Clear();
				grdStorageSamples.Clear();
				grdStorageSamples.Visible = false;

				SelectedLocation = GetSelectedLocation();

                // Locations whose IsDisposed is true get no context menu at all.
                tvLocations.ContextMenuStrip = (SelectedLocation.IsDisposed) ? null : cmsLocations;

				bool gridLoc = SelectedLocation.TypeID == LocationTypeID.Box;
				bool isVirtualBase = SelectedLocation.TypeID == LocationTypeID.Virtual;
				bool isProject = SelectedLocation.TypeID == LocationTypeID.Project;
				bool isBase = SelectedLocation.TypeID == LocationTypeID.Dalritro;

				// notVirtual is false for virtual bases and projects. For example, a Box gets New
				// disabled (gridLoc) and every other command enabled, while the root base keeps
				// everything but Move.
				bool notVirtual = !(isVirtualBase || isProject);
				
				// New is allowed for projects and for real non-box locations. Move is not allowed
				// for the root base. Virtual bases and projects only get Print label and
				// Expand.
				rbnBtnLocationsNew.Enabled = (notVirtual && !gridLoc) || isProject;
				rbnBtnLocationsDuplicate.Enabled = (notVirtual);
				rbnBtnLocationsMove.Enabled = (notVirtual && !isBase);
				rbnBtnLocationsEdit.Enabled = (notVirtual);
				rbnBtnLocationsDelete.Enabled = (notVirtual);
				rbnBtnLocationsPrintLabel.Enabled = (notVirtual || isProject);

				// Context-menu items copy the ribbon button states so both stay in step, and
				// Expand follows the same rule as Print label.
				cmsLocationsExpand.Enabled = (notVirtual || isProject);
				cmsLocationsNewLoc.Enabled = rbnBtnLocationsNew.Enabled;
				cmsLocationsDuplicate.Enabled = rbnBtnLocationsDuplicate.Enabled;
				cmsLocationsMove.Enabled = rbnBtnLocationsMove.Enabled;
				cmsLocationsEdit.Enabled = rbnBtnLocationsEdit.Enabled;
				cmsLocationsDelete.Enabled = rbnBtnLocationsDelete.Enabled;
				cmsLocationsPrintLabel.Enabled = rbnBtnLocationsPrintLabel.Enabled;

				lblStorageFullPath.Text = SelectedLocation.FullPath.ToUpper(CultureInfo.CurrentCulture);

				// Counts are fetched fresh for this location and feed the child-count display, the
				// sample count label and the colour key.
				LocationInfo locationInfo = LocationManager.GetLocationInfo(SelectedLocation.ID);
				FillChildLocationCounts(locationInfo);
				lblLocationSampleCount.Text = locationInfo.SampleCount.ToString();
				ctlEntityColorKey.SetLocationInfo(locationInfo);

				// The flat grid is made visible only in the non-box case because it was hidden at
				// the start of the load.
				if (gridLoc)
				{
					RefreshBoxGridView();
				}
				else
				{
					FillStorageSamplesGrid();
					grdStorageSamples.Visible = true;
				}
				SetSampleContextMenu();
            }
			finally
			{
				this.Cursor = Cursors.Default;
			}
        }

        private void SetLocationLabel()
        {
            // SelectedLocation is a reloaded copy; the tree node's location holds the new path.
            lblStorageFullPath.Text = GetSelectedLocation().FullPath.ToUpper(CultureInfo.CurrentCulture);
        }

		#endregion

		private void ExpandAllAlerts(object sender, LinkLabelLinkClickedEventArgs e)
		{
			tvAlerts.ExpandAll();
		}

		/// <summary>
		/// Recursive function to expand all the parent nodes of a treenode.
		/// </summary>
		/// <param name="node">Tree node instance.</param>
		private void ExpandToRoot(TreeNode node)
		{
			// Expands this node, then recurses through Parent until it reaches a root, whose
			// Parent is null, so recursion depth equals the node's depth.
			node.Expand();
			if (node.Parent != null) ExpandToRoot(node.Parent);
		}

		/// <summary>
		/// Location tree node mouse click event handler.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
        private void NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        { 
            // A TreeView does not select a node on right-click by itself, so selecting on every
            // click makes the context menu act on the clicked node and triggers AfterSelect and
            // LoadLocation.
            tvLocations.SelectedNode = e.Node;
        }

		#endregion

		#region grdStorage Handlers

        /// <summary>
        /// Replaces SelectedLocation with the grid-view version for the current user, creates the
        /// BoxGridView on first use, caps cells at 70 by 70, and fills pnlBoxView in Storage mode.
        /// The disallowed label is hidden first and set from the reloaded location only after the
        /// fill.
        /// </summary>
        private void RefreshBoxGridView()
		{
            lblStorageDisallowed.Visible = false; 
			SelectedLocation = LocationManager.GetGridViewLocation(SelectedLocation.ID, Config.CurrentUser);

			if (StorageBoxGridView == null) StorageBoxGridView = new BoxGridView();
            StorageBoxGridView.MaxCellHeight = 70;
            StorageBoxGridView.MaxCellWidth = 70;
            StorageBoxGridView.Fill(SelectedLocation, pnlBoxView, BoxGridViewDisplayMode.Storage, null);
            lblStorageDisallowed.Visible = !SelectedLocation.AllowSampleStorage; 
		}

        private void BoxGridView_GridCreated(TableLayoutPanel tlpGrid)
        {
            // Pins the generated grid at the top-left corner of pnlBoxView before adding it.
            tlpGrid.Top = 0;
            tlpGrid.Left = 0;

           
            pnlBoxView.Controls.Add(tlpGrid);
        }

        private void BoxGridView_CellLink_Click(BoxGridCell cell)
        {
            // Opens the sample's batch with that sample, then switches the ribbon to the first
            // tab.
            OpenEntity(cell.Sample.BatchID, cell.Sample.ID, false);
            rbnMain.SelectedTabIndex = 0;
        }

        private void BoxGridView_CellSelectionChanged(List<BoxGridCell> selectedCells)
        {
            SetSampleContextMenu();
        }

        /// <summary>
        /// Moves dragged samples within the current box. The i-th moved cell is sent to the i-th
        /// target's sub-location, so bgcTargets needs at least as many entries as bgcMove. Sample
        /// IDs come from GetSelectedSampleIDs rather than from bgcMove, and SelectedLocation is
        /// both source and destination. The view is refreshed only when the move succeeds.
        /// </summary>
        private void BoxGridView_MoveSamplesDrop(List<BoxGridCell> bgcMove, List<BoxGridCell> bgcTargets)
        {
            List<int> SampleIDList = GetSelectedSampleIDs();
            SelectedLocation.NewSampleSubLocations = new SubLocationList();
            for (int i = 0; i < bgcMove.Count; i++)
                SelectedLocation.NewSampleSubLocations.Add(bgcTargets[i].SubLocation);
            bool result = Common.MoveSamples(SampleIDList, SelectedLocation, SelectedLocation);
            if (result) RefreshSampleView();
            SetSampleContextMenu();
            
        }

		public bool CheckLocationListCount()
		{
           return false;
		}

		/// <summary>
		/// Fills the non-grid view of storage samples.
		/// </summary>
		private void FillStorageSamplesGrid()
		{
			// Reloads SelectedLocation with its samples for the current user. There are three
			// outcomes: storage not allowed shows a message, no samples shows another, otherwise
			// the grid is bound and grouped by column 2 at level 0 and column 3 at level 1.
			// BeginUpdate and EndUpdate are paired inside the allowed branch only.
			SelectedLocation = LocationManager.GetSingle(SelectedLocation.ID, Config.CurrentUser);

        	lblStorageDisallowed.Visible = !SelectedLocation.AllowSampleStorage;  

			if (!SelectedLocation.AllowSampleStorage)
			{
				grdStorageSamples.Clear("Samples cannot be stored in this location.");
			}
			else
			{
				grdStorageSamples.BeginUpdate();

				if (SelectedLocation.Samples.Count == 0)
				{
					grdStorageSamples.Clear("There are no samples in this location.");
				}
				else
				{
					StorageSampleDisplayItemList storageSamples = SampleManager.GetStorageSampleDisplayItems(SelectedLocation.Samples);

					//Show the grid
					grdStorageSamples.DataSource = storageSamples;
					grdStorageSamples.ConfigureColumns(C1FlexGridColumnManager.GetStorageSampleColumns());
					C1FlexGridColumnManager.GroupBy(grdStorageSamples, 2, 0);
					C1FlexGridColumnManager.GroupBy(grdStorageSamples, 3, 1);
				}

				//NOTE: autosize works either really bad with our fancy grids or fine
				C1FlexGridExtensions.AutoSize(grdStorageSamples);

				grdStorageSamples.EndUpdate();
			}
		}

		#endregion

		#region Alert Grid

		/// <summary>
		/// Shows the samples of the alert behind the selected tree node. A detail line resolves to
		/// its parent alert, and the alert is reloaded before its sample list is fetched. A null
		/// list leaves the grid as it was, and an empty list shows a message and disables export
		/// and print. Rows are coloured before grouping, and Deviation alerts get a second grouping
		/// level on column 3. Exceptions are reported through ShowRuntimeError.
		/// </summary>
		private void FillAlertGrid()
		{
			try
			{
				// Falls back to the first root node, and when that is the "No alerts" placeholder
				// its null Tag ends the method below.
				if (tvAlerts.SelectedNode == null) tvAlerts.SelectedNode = tvAlerts.Nodes[0];
				Alert alert;
				if (tvAlerts.SelectedNode.Parent != null)
					alert = (Alert)tvAlerts.SelectedNode.Parent.Tag;
				else
					alert = (Alert)tvAlerts.SelectedNode.Tag;

				//null when clicked on "No alerts"
				if (alert == null) return;

				alert = AlertManager.GetSingle(alert.ID);
				AlertSampleViewList samples = AlertManager.GetGridList(Config.CurrentUser, alert);

				if (samples == null) return;

				grdAlertSamples.BeginUpdate();
				grdAlertSamples.DataSource = samples;
				
				if (samples.Count == 0)
				{
					grdAlertSamples.Clear("(No samples match the current criteria)");
					cmdExportAlertGrid.Enabled = false;
					cmdPrintAlertGrid.Enabled = false;
				}
				else
				{
					grdAlertSamples.ConfigureColumns(C1FlexGridColumnManager.GetAlertSampleColumns());

					ColourAlertRows();
					C1FlexGridColumnManager.GroupBy(grdAlertSamples, 2, 0);
					// Only Deviation alerts group by column 3 as well, and the other types keep a
					// single group level.
					if (alert.Type == AlertType.Deviation)
						C1FlexGridColumnManager.GroupBy(grdAlertSamples, 3, 1);

					cmdExportAlertGrid.Enabled = true;
					cmdPrintAlertGrid.Enabled = true;
				}

				//NOTE: autosize works either really bad with our fancy grids or fine
				C1FlexGridExtensions.AutoSize(grdAlertSamples);

				grdAlertSamples.EndUpdate();
			}
			catch (Exception f)
			{
				Messaging.ShowRuntimeError(f, "frmMain.FillAlertGrid()");
			}
		}

		/// <summary>
		/// Registers three named styles, then walks every non-fixed row and skips group node rows.
		/// Each data row gets green, salmon or khaki by its Status value, OK, Active or Unknown.
		/// Any other status leaves the row's style unchanged, and an empty grid returns before any
		/// style is added.
		/// </summary>
		private void ColourAlertRows()
		{
			if (grdAlertSamples.Rows.Count == 0) return;
			CellStyle OK = grdAlertSamples.Styles.Add("AlertOK");
			OK.BackColor = Color.LightGreen;
			CellStyle Unknown = grdAlertSamples.Styles.Add("AlertUnknown");
			Unknown.BackColor = Color.Khaki;
			CellStyle Active = grdAlertSamples.Styles.Add("AlertActive");
			Active.BackColor = Color.Salmon;
			try
			{
				int row = grdAlertSamples.Rows.Fixed;
				while (row < grdAlertSamples.Rows.Count)
				{
					if (grdAlertSamples.Rows[row].IsNode)
					{
						//Don't hit grdAlertSamples.Rows[row][] on a header row, as it can crash it
					}
					else
					{
						CellStyle cellStyle = null;
						// The Status cell is unboxed as int before the enum cast, so it must hold
						// a boxed int, and any other type throws and is caught below.
						AlertItemStatus status = (AlertItemStatus)(int)grdAlertSamples[row, "Status"];
						if (status == AlertItemStatus.OK)
							cellStyle = grdAlertSamples.Styles["AlertOK"];
						else if (status == AlertItemStatus.Active)
							cellStyle = grdAlertSamples.Styles["AlertActive"];
						else if (status == AlertItemStatus.Unknown)
							cellStyle = grdAlertSamples.Styles["AlertUnknown"];

						SampleLockStatus lockStatus = SampleLockStatus.Unlocked;
						if (lockStatus > SampleLockStatus.Unlocked)
						{
							if (cellStyle != null)
								cellStyle.ForeColor = Color.Red;
							else
								cellStyle = grdAlertSamples.Styles["Locked"];

							grdAlertSamples.Rows[row].Style = cellStyle;
						}
						else
						{
							if (cellStyle != null)
								grdAlertSamples.Rows[row].Style = cellStyle;
						}
					}
					row += 1;
				}
			}
			catch (Exception f)
			{
				// Errors are both shown to the user and written to the error log.
				Messaging.ShowRuntimeError(f, "frmMain.ColourAlertRows()");
				LogManager.WriteErrorLog(f, "frmMain.ColourAlertRows()");
			}
		}

		private void cmdPrintAlertGrid_Click(object sender, EventArgs e)
		{
			//Handle root node
			Alert selAlert;
			// If a detail line is selected, its parent alert is printed. The "No alerts"
			// placeholder has a null Tag and stops the print; so does no selection (the tree was refilled).
			if (tvAlerts.SelectedNode == null) return;
			if (tvAlerts.SelectedNode.Parent != null) selAlert = (Alert)tvAlerts.SelectedNode.Parent.Tag;
			else selAlert = (Alert)tvAlerts.SelectedNode.Tag;
			if (selAlert == null) return;

			// The alert name fills the {0} placeholder in the translated print title.
			string s = Translator.GetString("ALERT_SAMPLES", "Alert Samples for alert {0}", selAlert.Name);
			grdAlertSamples.Print(s);
		}

		#endregion

		#region Show Long List Warning

		public DialogResult ShowLongListWarning(int rowCount)
		{
			return DialogResult.No;
		}

		#endregion

		#region grdStorage Handlers

        private void grdStorage_MouseMove(object sender, MouseEventArgs e)
        {
            // The column manager picks the cursor from the mouse position, and MouseDown passes
            // that current cursor back so it can act on what MouseMove chose.
            this.Cursor = C1FlexGridColumnManager.Grid_MouseMove(grdStorageSamples, e);            
        }

        private void grdStorage_MouseDown(object sender, MouseEventArgs e)
        {
            C1FlexGridColumnManager.Grid_MouseDown(grdStorageSamples, this.Cursor, e);            
        }

        private void grdStorage_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            
			//NOTE: Didn't use e.Row e.Col in other similar places as noted their was some discrepancy
			//Leaving a comment here as well to potentially catch any behavioral discrepancy
			Hyperlink value = grdStorageSamples[e.Row, e.Col] as Hyperlink;
            // Only cells holding a Hyperlink value are restyled, and all other cells keep their
            // normal style.
            if (value != null)
            {
                e.Style = C1FlexGridColumnManager.GetC1GridHyperlinkCellStyle(grdStorageSamples);
            }
        }

		#endregion

        private void grdStorageSamples_AfterSelChange(object sender, RangeEventArgs e)
        {
            SetSampleContextMenu();
        }

        #region Check Messages

        private void CheckMessages()
        {
            // The unread count sets the status label text, and any count above zero turns it red,
            // while zero shows dark green.
            int unreadCount = MessageManager.CheckUnread(Config.CurrentUser.UserName);
            tsbNotifyMessages.Text = Translator.GetString("UNREAD_MESSAGES", "Unread messages") + ": " + unreadCount.ToString();
            tsbNotifyMessages.ForeColor = unreadCount > 0 ? Color.Red : Color.DarkGreen;
        }

        #endregion

        #region Check Alerts

        private void CheckAlerts()
        {
            // Same pattern as the messages label, using the active alert count.
            int alertCount = AlertManager.GetActiveCount();
            tsbNotifyDateAlerts.Text = "Date alerts: " + alertCount.ToString();
            tsbNotifyDateAlerts.ForeColor = alertCount > 0 ? Color.Red : Color.DarkGreen;
        }

        #endregion

        #region Time Out

        /// <summary>
        /// Each call adds one inactive minute, so the interval is counted in calls of this handler.
        /// With an interval of 15, the 15th call without a reset logs out. After 10 calls the label
        /// reads 5 minutes remaining. Nothing is counted when auto-logout is off or the interval is
        /// zero or less, and the label is hidden whenever auto-logout is off.
        /// </summary>
        private void CheckTimeOut(object sender, EventArgs e)
        {
            if (Config.AutoLogout && Config.AutoLogoutInterval > 0)
            {
                Common.MinutesInactivity++;
                if (Common.MinutesInactivity >= Config.AutoLogoutInterval)
                {
                    Logout(true);
                }
                else
                {
                 SetTimeOutLabel();
                }
            }

            tslAutoLogout.Visible = Config.AutoLogout;
        }

        private void SetTimeOutLabel()
        {
            // Remaining minutes are the interval minus the inactive count, for example 15 minus 10
            // gives 5.
            int remaining = Config.AutoLogoutInterval - Common.MinutesInactivity;
            tslAutoLogout.Text = Translator.GetString("AUTO_LOGOUT_LABEL", "Auto-logout in {0} minute(s)", new object[] { remaining.ToString() });
        }

        #endregion


        #region Run Report

        /// <summary>
        /// Runs the report chosen in the ribbon. A report printer must be set first. The report ID
        /// comes from the selected item's Tag, and each report type requires its own filter text,
        /// returning silently when it is empty. SessionActivitySummary and ListExport go to
        /// ExportReport instead of the preview. Early returns inside the try still pass through
        /// finally, so the cursor is always restored.
        /// </summary>
        private void RunReport()
        {
            if (string.IsNullOrEmpty(Config.ReportPrinter))
            {
                Messaging.ShowExclamation("Report printer is not specified in User Preferences.", "Reports", "REPORT_PRINTER_UNSPECIFIED", "REPORTS");
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            try
            {
                string searchText = null;
                int projectFilterID = 0;
                BuiltInReportID reportID = (BuiltInReportID)rbnCboReportsSelect.SelectedItem.Tag;

                switch (reportID)
                {
                    case BuiltInReportID.StoredSamplesAndCondition: 
                        {
                            // The trimmed text is written back to the box, so whitespace-only
                            // input becomes empty and stops the run.
                            rbnTxtReportsFilter.Text = rbnTxtReportsFilter.Text.Trim();
                            if (string.IsNullOrEmpty(rbnTxtReportsFilter.Text)) return;
                            searchText = rbnTxtReportsFilter.Text;
                            break;
                        }
                    case BuiltInReportID.UserActivity:
                    case BuiltInReportID.SampleInventoryList:
                    case BuiltInReportID.SampleInventoryAudit:
                        {
                            if (string.IsNullOrEmpty(rbnCboReportsFilter.Text)) return;
                            searchText = rbnCboReportsFilter.Text;
                            break;
                        }
              
                    case BuiltInReportID.SessionActivitySummary:
                        {
                            if (string.IsNullOrEmpty(rbnCboReportsFilter.Text)) return;
                            searchText = rbnCboReportsFilter.Text;
                            ExportReport(reportID, searchText);
                            return;
                        }

                    case BuiltInReportID.ListExport:
                        {

                            if (string.IsNullOrEmpty(rbnCboReportsFilter.Text)) return;
                            searchText = rbnCboReportsFilter.Text;
                            projectFilterID = (int)rbnCboReportsFilter.SelectedItem.Tag;
                            ExportReport(reportID, searchText, projectFilterID);
                            return;
                        }
                }

                frmReportPreview form = new frmReportPreview();
                form.ReportID = reportID;
                form.SearchText = searchText;
                form.FilterID = projectFilterID;
                form.DateFrom = rbnDtpReportsDateFrom.Value.Date;
                // DateTo is midnight after the chosen end date, so the range includes the whole
                // end day. Picking the same day for both gives a span from that midnight to the
                // next.
                form.DateTo = rbnDtpReportsDateTo.Value.Date.AddDays(1);
                form.ShowDialog();
            }
            catch (Exception e)
            {
                Messaging.ShowRuntimeError(e, "frmMain.RunReport()");
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Exports a report.
        /// </summary>
        /// <param name="reportID">Report to export.</param>
        /// <param name="searchText">Sample ID search text.</param>
        /// <param name="projectID">Project filter.</param>
        private void ExportReport(BuiltInReportID reportID, string searchText, int projectID = 0)
        {
            // Fetches the report data with no date limits. Permission is checked before record
            // count, so a denied request reports denial even when records exist.
            bool hasRecords = false;
            bool permissionDenied = false;

            DataTable table = ReportManager.GetDataSource(reportID,searchText, projectID, null, null, out hasRecords, out permissionDenied);

            if (permissionDenied)
                {
                    Messaging.ShowInformation("Permission denied for the selected report and criteria.", "Reports");
                    return;
}
            if (!hasRecords)
                {
                    Messaging.ShowInformation("There are no records for the selected report and criteria.", "Reports");
                    return;
                }

                SaveFileDialog sdlg = new SaveFileDialog();
                sdlg.Title = "Export Samples to Excel";
                sdlg.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
                sdlg.ShowDialog();
                // A cancelled dialog leaves FileName empty, which ends the export here.
                if (string.IsNullOrEmpty(sdlg.FileName)) return;
           
        }


        #endregion
    
		#region Reports Handlers

		private void tmrRefreshLocations_Tick(object sender, EventArgs e)
		{
		}

		private void radLeftPanel_CheckedChanged(Object sender, EventArgs e)
		{
		}

		#endregion

		private void tmrMinute_Tick(object sender, EventArgs e)
		{
			// Refreshes both status-bar counters on every tick.
			CheckAlerts();
			CheckMessages();
		}

        private void tvLocations_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Runs for every selection change, including SelectedNode assignments made by
            // FillLocationTree and GetSelectedLocation.
            LoadLocation(); 
        }
    }
}
