using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using Obledor.Globalizer;
using Dalritro.MO.BL;
using Dalritro.MO.BO;
using Obledor.Logging;
using Obledor.Security;
using System.Linq;
using C1.Win.C1Ribbon;
using System.Resources;
using Color = System.Drawing.Color;
using C1.Win.C1FlexGrid;

namespace Dalritro.MO.UI
{
    /// <summary>
    /// This class holds all the commonly shared UI Processing for Vials, Sample Plates, and Patient Samples.
    /// </summary>

    public partial class frmMain : C1RibbonForm
    {
        #region UI Control Events

        /// <summary>
        /// This event is used to handle adding a new entity of any Type.
        /// </summary>
        private void rbnBtnEntitiesNew_Click(System.Object sender, System.EventArgs e)
        {
            bool isSaved = false;
            string entityName = "Entity";

            Project currentProject = (Project)rbnCboEntitiesProject.SelectedItem.Tag;

            StaticDataItem owner = (StaticDataItem)rbnCboEntitiesOwner.SelectedItem.Tag;
            // An owner entry with ID 0 stands for the current user. Any other selection searches
            // across all users.
            FindOwnerOptions ownerOption = (owner.ID == (int)FindOwnerOptions.CurrentUser ? FindOwnerOptions.CurrentUser : FindOwnerOptions.AnyUser);
            // A user ID of 0 goes with AnyUser, so the entry forms receive 0 rather than a real
            // user when no single owner is selected.
            int userID = (ownerOption == FindOwnerOptions.CurrentUser ? Config.CurrentUser.ID : 0);

            switch (CurrentEntityType.TypeID)
            {
                case EntityTypeID.Oligo:
                    using (frmOligo frmOligos = new frmOligo())
                    {
                        frmOligos.CurrentProjectID = currentProject.ID;
                        frmOligos.CurrentUserID = userID;
                        frmOligos.ShowDialog();
                        if (frmOligos.DialogResult == DialogResult.OK)
                        {
                            isSaved = true;
                            entityName = "Oligo";
                            LoadOligo(frmOligos.CurrentBatchID);
                        }
                    }
                    break;
                case EntityTypeID.Vector:
                    using (frmVector frmVectors = new frmVector())
                    {
                        frmVectors.CurrentProjectID = currentProject.ID;
                        frmVectors.CurrentUserID = userID;
                        frmVectors.ShowDialog();

                        if (frmVectors.DialogResult == DialogResult.OK)
                        {
                            isSaved = true;
                            entityName = "Vector";
                            LoadVector(frmVectors.CurrentBatchID);
                        }
                    }
                    break;
                case EntityTypeID.Plasmid:
                    using (frmPlasmid frmPlasmids = new frmPlasmid())
                    {
                        frmPlasmids.CurrentProjectID = currentProject.ID;
                        frmPlasmids.CurrentUserID = userID;
                        frmPlasmids.OwnerOption = ownerOption;
                        frmPlasmids.ShowDialog();
                        if (frmPlasmids.DialogResult == DialogResult.OK)
                        {
                            isSaved = true;
                            LoadPlasmid(frmPlasmids.CurrentPlasmid.ID);
                        }
                    }
                    break;
                case EntityTypeID.PCRProduct:
                    using (frmPCR frmPCRs = new frmPCR())
                    {
                        frmPCRs.CurrentProjectID = currentProject.ID;
                        frmPCRs.CurrentUserID = userID;
                        frmPCRs.OwnerOption = ownerOption;
                        frmPCRs.ShowDialog();
                        if (frmPCRs.DialogResult == DialogResult.OK)
                        {
                            isSaved = true;
                            LoadPCRProduct(frmPCRs.CurrentBatchID);
                        }
                    }
                    break;
                case EntityTypeID.DNA:
                    using (frmDNA frmDNAs = new frmDNA())
                    {
                        frmDNAs.CurrentProjectID = currentProject.ID;
                        frmDNAs.CurrentUserID = userID;
                        frmDNAs.OwnerOption = ownerOption;
                        frmDNAs.ShowDialog();
                        if (frmDNAs.DialogResult == DialogResult.OK)
                        {
                            isSaved = true;
                            LoadDNA(frmDNAs.CurrentBatchID);
                        }
                    }
                    break;
                case EntityTypeID.Bacteria:
                    using (frmEcoli frmEcolis = new frmEcoli())
                    {
                        frmEcolis.CurrentProjectID = currentProject.ID;
                        frmEcolis.CurrentUserID = userID;
                        frmEcolis.OwnerOption = ownerOption;
                        frmEcolis.ShowDialog();
                        if (frmEcolis.DialogResult == DialogResult.OK)
                        {
                            isSaved = true;
                            LoadBacteria(frmEcolis.CurrentBatchID);
                        }
                    }
                    break;
                case EntityTypeID.Worm:
                    using (frmCelegans frmWorms = new frmCelegans())
                    {
                        frmWorms.CurrentProjectID = currentProject.ID;
                        frmWorms.CurrentUserID = userID;
                        frmWorms.OwnerOption = ownerOption;
                        frmWorms.ShowDialog();
                        if (frmWorms.DialogResult == DialogResult.OK)
                        {
                            isSaved = true;
                            LoadWorm(frmWorms.CurrentBatchID);
                        }
                    }
                    break;
                // Unknown entity types clear CurrentEntityType. isSaved stays false, so the
                // refresh below never touches the cleared value.
                default:
                    //not implemented
                    CurrentEntityType = null;
                    break;
            }
            if (isSaved)
            {
                // RefreshGrid is passed 0 rather than the new batch ID.
                CurrentEntityType.Controls.FindBatchManager.RefreshGrid(0);
                Messaging.ShowInformation(EntityType.DisplayText(CurrentEntityType.TypeID) + " was successfully added.", "Add Entity");
            }
        }

        /// <summary>
        /// This event is used to handle Import Menu sequence.
        /// </summary>
        private void rbnBtnEntitiesImport_Click(System.Object sender, System.EventArgs e)
        {
            Messaging.ShowInformation("Import function has not been implemented.", "Import");
        }

        /// <summary>
        /// This event is to refresh the Search Criteria.
        /// </summary>
        private void rbnCboEntitiesProject_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (!this.Loading && CurrentEntityType != null)
            {
                SetFindFilters();
                CurrentEntityType.Controls.FindBatchManager.RefreshGrid(0);
            }
        }

        /// <summary>
        /// This event is to refresh the Search Criteria.
        /// </summary>
        private void rbnCboEntitiesOwner_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (!this.Loading && CurrentEntityType != null)
            {
                SetFindFilters();
                CurrentEntityType.Controls.FindBatchManager.RefreshGrid(0);
            }
        }

        /// <summary>
        /// This event is used to Find Samples by Sample Code.
        /// </summary>
        private void rbnBtnEntitiesFindVial_Click(System.Object sender, System.EventArgs e)
        {
            using (frmFindVial frmFind = new frmFindVial())
            {
                frmFind.ShowDialog();
                // The sample is opened only when the dialog returns OK and both the batch ID and
                // the sample ID are positive.
                if (frmFind.DialogResult == DialogResult.OK && (frmFind.BatchID > 0 && frmFind.SampleID > 0))
                    OpenEntity(frmFind.BatchID, frmFind.SampleID, false);
            }
        }

        /// <summary>
        /// This event is not implemented.
        /// </summary>
        private void rbnBtnEntitiesShowHideDetails_Click(System.Object sender, System.EventArgs e)
        {
        }


        /// <summary>
        /// This event is used to show/hide the filter options.
        /// </summary>
        /// <param name="visible"></param>
        private void ShowFind(bool visible)
        {
            if (visible)
            {
                CurrentEntityType.Controls.Splitter.Panel1Collapsed = false;
            }
            else
            {
                CurrentEntityType.Controls.Splitter.Panel1Collapsed = true;
                CurrentEntityType.Controls.Splitter.Panel2Collapsed = false;
            }
            CurrentEntityType.Controls.BatchDetailsManager.ShowListButton = !visible;
        }


        /// <summary>
        /// This event is used to show or hide the Vial details window.
        /// </summary>
        /// <param name="visible"></param>
        /// <param name="hideFindList"></param>
        private void ShowDetails(bool visible, bool hideFindList = false)
        {
            if (visible)
            {
                CurrentEntityType.Controls.Splitter.Panel2Collapsed = false;
                if (hideFindList)
                    CurrentEntityType.Controls.Splitter.Panel1Collapsed = true;
            }
            else
            {
                CurrentEntityType.Controls.Splitter.Panel1Collapsed = false;
                CurrentEntityType.Controls.Splitter.Panel2Collapsed = true;
            }
            CurrentEntityType.Controls.FindBatchManager.EnableHideListButton = visible;
            CurrentEntityType.Controls.FindBatchManager.EnableExpandButton = visible;
        }

        /// <summary>
        /// This event is used to handle adding a new location.
        /// </summary>
        private void AddNewLocation(System.Object sender, System.EventArgs e)
        {
            // The refresh timer and the GridCreated handler are switched off while the tree is
            // changed, and both are restored in the finally block on every path, including the
            // early return.
            tmrRefreshLocations.Enabled = false;
            StorageBoxGridView.GridCreated -= BoxGridView_GridCreated;
            try
            {
                //validate the parent, then show the New Location dialog...
                Location parentLoc = GetSelectedLocation();
                // The parent must have room for one more child before the dialog is shown.
                // CheckChildLocations already shows its own message when it refuses.
                if (!CheckChildLocations(parentLoc)) return;

                using (frmNewLocation frmNew = new frmNewLocation())
                {
                    frmNew.ParentLocation = parentLoc;
                    frmNew.ShowDialog();
                    if (frmNew.DialogResult == DialogResult.OK)
                    {
                        int result = LocationManager.Save(frmNew.NewLocation);
                        // Save returns a value above 0 on success. Anything else leaves the tree
                        // untouched.
                        if (result > 0)
                        {
                            TreeNode newNode = new TreeNode(frmNew.NewLocation.Name);
                            // The node key is the location ID as text. Nodes.Find relies on this
                            // key to locate a node again by ID.
                            newNode.Name = frmNew.NewLocation.ID.ToString();
                            newNode.Tag = frmNew.NewLocation;
                            // The image index is the numeric location type ID, so the tree's image
                            // list must be ordered by type ID.
                            newNode.ImageIndex = (int)frmNew.NewLocation.TypeID;
                            newNode.SelectedImageIndex = (int)frmNew.NewLocation.TypeID;

                            TreeNode parentNode = tvLocations.SelectedNode;
                            parentNode.Nodes.Add(newNode);
                            tvLocations.SelectedNode.Expand();

                            //recount child locations
                            LocationInfo parentInfo = LocationManager.GetLocationInfo(SelectedLocation.ID);
                            FillChildLocationCounts(parentInfo);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Messaging.ShowRuntimeError(ex, "frmMain.AddNewLocation()");
            }
            finally
            {
                tmrRefreshLocations.Enabled = true;
                StorageBoxGridView.GridCreated += BoxGridView_GridCreated;
            }
        }

        /// <summary>
        /// This function is used to ensure that there is enough room for a given location and it's children.
        /// </summary>
        /// <param name="loc"></param>
        /// <returns></returns>
        private bool CheckChildLocations(Location loc)
        {
            // A null MaxChildLocations means there is no limit.
            if (!loc.MaxChildLocations.HasValue) return true;

            bool valid = true;
            // A limit of 0 means the location may never have children.
            if (loc.MaxChildLocations == 0)
            {
                Messaging.ShowExclamation("The selected location cannot have child locations.", "Add Child Location");
                valid = false;
            }
            else
            {
                //get all the children (just number count)
                loc.ChildLocations = LocationManager.GetChildren(loc, false);
                if (loc.ChildLocationCount >= loc.MaxChildLocations)
                {
                    Messaging.ShowExclamation("The selected parent location already has its maximum number of child locations.",
                                             "Add Child Location");
                    valid = false;
                }
            }
            return valid;
        }

        /// <summary>
        /// This function is used to allow for editing or modifying of an existing location.
        /// </summary>
        private void EditLocation(System.Object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            tmrRefreshLocations.Enabled = false;
            try
            {
                Location selectedLoc = GetSelectedLocation();
                frmLocation frmEdit = new frmLocation();
                frmEdit.EditLocation = selectedLoc;
                // The dialog is given the Location stored on the parent tree node as the edit
                // context.
                frmEdit.ParentLocation = (Location)tvLocations.SelectedNode.Parent.Tag;
                frmEdit.ShowDialog();
                if (frmEdit.DialogResult == DialogResult.OK)
                {
                    // The change flag and the old name are captured before selectedLoc is
                    // overwritten. Save uses the old name, and so does the path rewrite below.
                    bool nameChanged = frmEdit.NewName != selectedLoc.Name;
                    string oldName = selectedLoc.Name;

                    selectedLoc.Name = frmEdit.NewName;
                    selectedLoc.ExternalRef = frmEdit.NewExternalRef;
                    selectedLoc.AllowSampleStorage = frmEdit.EditLocation.AllowSampleStorage;
                    selectedLoc.MaxChildLocations = frmEdit.EditLocation.MaxChildLocations;


                    int retVal = LocationManager.Save(selectedLoc, oldName);
                    // A return value of 0 means Save failed and has already shown the error. The
                    // tree is then left as it was, even though selectedLoc has already been
                    // changed in memory.
                    if (retVal == 0) return;  //error will have already been shown

                    tvLocations.SelectedNode.Text = selectedLoc.Name;
                    if (!String.IsNullOrEmpty(selectedLoc.ExternalRef))
                    {
                        string externalRefLabel = Translator.GetString("EXTERNAL_REF", "External reference", "", ": ");
                        tvLocations.SelectedNode.ToolTipText = externalRefLabel + selectedLoc.ExternalRef;
                    }
                    else
                    {
                        tvLocations.SelectedNode.ToolTipText = null;
                    }

                    //has to be done for the locations that contain the old location name in their path
                    UpdateNodePaths(tvLocations.SelectedNode, oldName, selectedLoc.Name);

                    //reset label to make sure it's changed
                    SetLocationLabel();

                    // Sorting can reorder the nodes after a rename, so the node is found again by
                    // its ID key, searching all levels.
                    tvLocations.Sort();

                    //reselect the node
                    TreeNode[] nodes = tvLocations.Nodes.Find(selectedLoc.ID.ToString(), true);
                    if (nodes.Length > 0)
                        tvLocations.SelectedNode = nodes[0];

                    //reload the sample grid if the location name has changed!
                    if (nameChanged && this.CurrentEntityType != null && this.CurrentEntityType.Controls.SampleManager != null)
                        this.CurrentEntityType.Controls.SampleManager.RefreshGrid(false);
                }
                frmEdit.Dispose();
            }
            catch (Exception ex)
            {
                Messaging.ShowRuntimeError(ex, "frmMain.EditLocation()");
            }
            finally
            {
                this.Cursor = Cursors.Default;
                tmrRefreshLocations.Enabled = true;
            }
        }

        /// <summary>
        /// This function handles the duplication of an existing location. 
        /// </summary>
        private void DuplicateLocation(System.Object sender, System.EventArgs e)
        {
            tmrRefreshLocations.Enabled = false;
            try
            {
                //frmMoveDuplicate expects the current parent, not the one to create in, so get it now...
                Location parentLoc = (Location)tvLocations.SelectedNode.Parent.Tag;

                //ensure that there is enough room for a new location
                if (!CheckChildLocations(parentLoc)) return;

                //Always duplicate under the current parent, but changes name.
                string locName = tvLocations.SelectedNode.Text;
                string newLocName = Common.GetEditText(SingleItemEditMode.DuplicateLocation, 0, parentLoc, locName);
                // An empty name means the user cancelled, so nothing is created.
                if (String.IsNullOrEmpty(newLocName)) return;

                //current location to duplicate
                Location selLoc = GetSelectedLocation();

                LocationList newLocations;
                int retVal = LocationManager.Duplicate(selLoc, newLocName, out newLocations);
                // A return value of 0 or a null list means nothing was created, and the tree is
                // left unchanged.
                if (retVal == 0 || newLocations == null) return;

                AddDuplicatedLocations(parentLoc, newLocations);

            }
            catch (Exception ex)
            {
                Messaging.ShowRuntimeError(ex, "frmMain.DuplicateLocation()");
            }
            finally
            {
                tmrRefreshLocations.Enabled = true;
            }
        }

        /// <summary>
        /// This function updated the location tree to add the duplicated locations back in.  This is required when a location is duplicated.
        /// </summary>
        /// <param name="parentLoc"></param>
        /// <param name="newLocations"></param>
        private void AddDuplicatedLocations(Location parentLoc, LocationList newLocations)
        {
            TreeNode newNode;
            TreeNode firstNode = null;

            Dictionary<int, TreeNode> nodesDict = new Dictionary<int, TreeNode>();
            // The dictionary maps location IDs to tree nodes and is seeded with the existing
            // parent. Each new location is attached to the node of its ParentID. The list must
            // therefore put every parent before its children, or the lookup throws
            // KeyNotFoundException.
            nodesDict.Add(parentLoc.ID, tvLocations.SelectedNode.Parent);

            // The expanded state is captured from the original node so the copy can be shown the
            // same way.
            bool nodeExpanded = tvLocations.SelectedNode.IsExpanded;
            bool firstPass = true;
            foreach (Location newLoc in newLocations)
            {
                TreeNode parentNode = nodesDict[newLoc.ParentID];
                newNode = parentNode.Nodes.Add(newLoc.Name);
                if (firstPass)
                {
                    firstNode = newNode;
                    firstPass = false;
                }
                newNode.Name = newLoc.ID.ToString();
                newNode.Tag = newLoc;
                newNode.ImageIndex = (int)newLoc.TypeID;
                newNode.SelectedImageIndex = (int)newLoc.TypeID;
                nodesDict.Add(newLoc.ID, newNode);
            }
            // The first location in the list is the top of the duplicated subtree. It is expanded
            // fully only if the original node was expanded.
            if (nodeExpanded && firstNode != null) firstNode.ExpandAll();

            //if added under a collapsed node, the re-added node becomes the selected node
            tvLocations.SelectedNode = firstNode;

        }
        /// <summary>
        /// This function is used to move a given location to a new location.  This function will automatically call the
        /// locationManager function to move a given location and will check to ensure that the selected location
        /// does not currently exist in the new location that you are trying to move to.
        /// </summary>
        private void MoveLocation(System.Object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            tmrRefreshLocations.Enabled = false;
            try
            {
                Location newChildLoc = GetSelectedLocation();
                Location currParentLoc = (Location)tvLocations.SelectedNode.Parent.Tag;
                // The current parent's path is passed to the selector so it can show where the
                // location is moving from.
                string currParentPath = currParentLoc.FullPath;

                Location newParentLoc = Common.GetLocation(LocationSelectorMode.MoveLocation, currParentLoc, newChildLoc, currParentPath);

                if (newParentLoc != null)
                {
                    int retVal = LocationManager.Move(newChildLoc, newParentLoc);

                    // Move returns -1 when a location with the same name already exists under the
                    // target. A value above 0 means success. Other values produce no message here.
                    if (retVal == -1)
                    {
                        object[] data = { newChildLoc.Name, newParentLoc.FullPath };
                        string msg = Translator.GetString("MOVE_LOCATION_EXISTS", "{0} already exists in {1}", data, ".");
                        Messaging.ShowExclamation(msg, "Move Location");
                    }
                    else if (retVal > 0)
                    {
                        // A moved location changes position and path across the whole tree, so the
                        // tree is rebuilt and the moved location is reselected by ID.
                        FillLocationTree(newChildLoc.ID);

                        //reload the sample grid!!
                        if (this.CurrentEntityType != null && this.CurrentEntityType.Controls.SampleManager != null)
                            this.CurrentEntityType.Controls.SampleManager.RefreshGrid(false);
                    }
                }
            }
            catch (Exception ex)
            {
                Messaging.ShowRuntimeError(ex, "frmMain.MoveLocation()");
            }
            finally
            {
                this.Cursor = Cursors.Default;
                tmrRefreshLocations.Enabled = true;
            }
        }

        /// <summary>
        /// This function is used to delete an existing location.
        /// </summary>
        private void DeleteLocation(System.Object sender, System.EventArgs e)
        {
            tmrRefreshLocations.Enabled = false;
            try
            {
                Location selLoc = GetSelectedLocation();

                // Deletion is only offered when CheckDelete passes, meaning no sub-locations or
                // samples would be left orphaned. The user is asked to confirm only in that case.
                if (LocationManager.CheckDelete(selLoc.ID))
                {
                    if (Messaging.ShowYesNo("Are you sure you want to delete the selected location?", "Delete Location") != DialogResult.Yes) return;
                    // The node is removed from the tree only after the database delete succeeds.
                    if (LocationManager.Delete(selLoc.ID))
                        tvLocations.SelectedNode.Remove();
                }
                else
                {
                    string errMsg = "You cannot delete this location. It has associated sub-locations and/or samples.";
                    Messaging.ShowExclamation(errMsg, "Delete Location");
                }
            }
            catch (Exception ex)
            {
                Messaging.ShowRuntimeError(ex, "frmMain.DeleteLocation()");
            }
            finally
            {
                tmrRefreshLocations.Enabled = true;
            }
        }

        /// <summary>
        /// This function is used to print tube labels for the given Location passed in.
        /// </summary>
        private void PrintLocationLabels(System.Object sender, System.EventArgs e)
        {
            Location loc = GetSelectedLocation();
            // A single location ID is sent. The label form accepts a list.
            List<int> ids = new List<int>() { loc.ID };
            using (frmLabelPrint frmPrint = new frmLabelPrint())
            {
                frmPrint.LabelType = LabelType.Location;
                frmPrint.ItemIDs = ids;
                frmPrint.ShowDialog();
            }
        }
        /// <summary>
        /// This event is used to Find Samples by Sample Code.
        /// </summary>
        private void rbnBtnLocationsFindVial_Click(System.Object sender, System.EventArgs e)
        {
            using (frmFindVial frmFind = new frmFindVial())
            {
                frmFind.ShowDialog();
                // Unlike the Entities version of this search, a match jumps to the sample's
                // location in the tree instead of opening the entity.
                if (frmFind.DialogResult == DialogResult.OK && (frmFind.BatchID > 0 && frmFind.SampleID > 0))
                    GotoLocation(frmFind.SampleLocation, frmFind.SampleSubLocation);
            }
        }

        /// <summary>
        /// this is a recursive function that takes a node Fullpath and extracts the location name from the Fullpath and replaces it
        /// with the new name.
        /// </summary>
        /// <param name="parentNode"></param>
        /// <param name="oldLocName"></param>
        /// <param name="newLocName"></param>
        private void UpdateNodePaths(TreeNode parentNode, string oldLocName, string newLocName)
        {
            Location loc = (Location)parentNode.Tag;
            // The replacement targets only the name followed by " /", so only path segments that
            // have a child segment after them are changed. For example, renaming "Rack 1" to "Rack
            // 2" turns "Freezer A / Rack 1 / Box 3" into "Freezer A / Rack 2 / Box 3".
            // String.Replace changes every matching occurrence in the path, including any other
            // segment with the same name.
            loc.FullPath = loc.FullPath.Replace(oldLocName + " /", newLocName + " /");
            foreach (TreeNode node in parentNode.Nodes)
            {
                Location childLoc = (Location)node.Tag;
                childLoc.FullPath = childLoc.FullPath.Replace(oldLocName + " /", newLocName + " /");
                UpdateNodePaths(node, oldLocName, newLocName);
            }
        }

        /// <summary>
        /// This event is used to fire when the user pessed the Application Exit
        /// button.  This will attempt to safley logout the user and log him off.
        /// </summary>
        private void rbnBtnExit_Click(System.Object sender, System.EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// This event is used to fire when the User presses the Log Out Button.
        /// </summary>
        private void rbnBtnLogout_Click(System.Object sender, System.EventArgs e)
        {
            Logout(false);
        }

        /// <summary>
        /// This event is used to change the Language that the System and the User will be using.
        /// </summary>
        private void rbnCboAdminLanguage_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (!this.Loading)
            {
                // The language change takes effect only after a restart, so confirming saves the
                // culture and exits.
                DialogResult result = Messaging.ShowOKCancel("You must restart Dalritro to change the current language.", "Change Current Language", "EXIT_CHANGE_LANG", "CHANGE_LANG");
                if (result == DialogResult.OK)
                {
                    Translator.CurrentCulture = rbnCboAdminLanguage.SelectedItem.Tag.ToString();
                    Application.Exit();
                }
                else
                {
                    // Loading is set while the combo is refilled. This stops the refill from
                    // firing this handler again and reopening the prompt. The refill reverts the
                    // selection.
                    this.Loading = true;
                    FillLanguageCombo();
                    this.Loading = false;
                }
            }
        }

        /// <summary>
        /// This event is used to show the user preferences and apply any changes to the find grid.
        /// </summary>
        private void rbnBtnUserPrefs_Click(System.Object sender, System.EventArgs e)
        {
            using (frmUserPreferences frmPref = new frmUserPreferences())
            {
                frmPref.ShowDialog();

                if (frmPref.DialogResult == DialogResult.OK)
                {

                    if (CurrentEntityType != null)
                    {
                        // The grid is refreshed keeping the selected batch, and the
                        // run-on-text-change option is reapplied from the saved preferences.
                        CurrentEntityType.Controls.FindBatchManager.RefreshGrid(CurrentEntityType.Controls.FindBatchManager.SelectedBatchID);
                        CurrentEntityType.Controls.FindBatchManager.RunFindOnTextChanged = Config.RunFindOnTextChanged;
                    }
                }
            }
        }

        /// <summary>
        /// This event is used to view alerts anywhere in the system.  This displays them on the main form
        /// under the Alerts tab.
        /// </summary>
        private void rbnBtnAdminAlertsView_Click(System.Object sender, System.EventArgs e)
        {
            FillAlertTree();
            MainTabControl.SelectedTab = tabAlerts;
        }

        /// <summary>
        /// This event is used to manage Alerts that are in the system.
        /// </summary>
        private void rbnBtnAdminAlertsManage_Click(System.Object sender, System.EventArgs e)
        {
            using (frmAlerts frm = new frmAlerts())
            {
                frm.ShowDialog();
            }

            // The tree, the grid and the alert label are all refreshed after the dialog, whatever
            // its result, because alerts may have changed.
            FillAlertTree();
            FillAlertGrid();
            CheckAlerts(); //to change label
        }

        /// <summary>
        /// This event is used to handle changes to the settings for the user, and the system.
        /// </summary>
        private void rbnBtnConfigSettings_Click(System.Object sender, System.EventArgs e)
        {
            using (frmSettings frmSet = new frmSettings())
            {
                frmSet.ShowDialog();
            }
            // Settings are reapplied after the dialog closes, whatever its result. This includes
            // the error e-mail flag and the timeout timer.
            RuntimeErrorLog.AutoSendEmail = Config.AutoSendRuntimeErrorEmail;

            SetTimeOutTimer();
        }

        /// <summary>
        /// This event is used to show the security manager and manage the users of the system.
        /// </summary>
        private void rbnBtnConfigUsers_Click(System.Object sender, System.EventArgs e)
        {
            frmUsers frmUsers = new frmUsers();
            frmUsers.ShowDialog();
            //update possible changes to security
            bool isDalritroUser = Config.CurrentUser.IsDalritroUser;
            Config.CurrentUser = SecurityManager.GetUser(Config.CurrentUser.UserName);
            Config.CurrentUser.IsDalritroUser = isDalritroUser;
            SetMenus();
        }

        private void rbnBtnConfigProjects_Click(System.Object sender, System.EventArgs e)
        {
            // The project combo is refilled with ID 0 after the dialog.
            int projectID = 0;
            using (frmProjects frmProj = new frmProjects())
            {
                frmProj.ShowDialog();
            }
            FillProjectCombo(projectID);
        }

        private void rbnBtnConfigEntities_Click(System.Object sender, System.EventArgs e)
        {
            using (frmEntities frmEnt = new frmEntities())
            {
                frmEnt.ShowDialog();
                // The entity type is reloaded so that edits made in the dialog reach the open
                // entity.
                if (CurrentEntity != null)
                    CurrentEntity.EntityType = EntityTypeManager.GetSingle(CurrentEntity.EntityTypeID);  //update it if changes made
            }
        }

        private void rbnBtnConfigLocationTypes_Click(System.Object sender, System.EventArgs e)
        {
            using (frmLocationTypes frmLocTypes = new frmLocationTypes())
            {
                frmLocTypes.ShowDialog();
            }
            // The location view is reloaded because location types control the tree images and
            // behaviour.
            LoadLocation();
        }

        /// <summary>
        /// This event is used to open the Lookup Table and edit look up data for the dialog.
        /// </summary>
        private void rbnBtnConfigLookupData_Click(System.Object sender, System.EventArgs e)
        {
            using (frmLookupData frmEdit = new frmLookupData())
            {
                frmEdit.ShowDialog();
                frmEdit.Dispose();
            }
        }

        /// <summary>
        /// This event is used to open the Label Designer.
        /// </summary>
        private void rbnBtnConfigLabelDesigner_Click(System.Object sender, System.EventArgs e)
        {
            frmLabelDesigner designer = new frmLabelDesigner();
            designer.Show();
        }

        /// <summary>
        /// This event is used to view the archived queries.
        /// </summary>
        private void rbnBtnArchiveView_Click(System.Object sender, System.EventArgs e)
        {
            using (frmArchiveView frmArchView = new frmArchiveView())
            {
                this.Cursor = Cursors.WaitCursor;
                frmArchView.ShowDialog();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// This event is used to add an archived event.
        /// </summary>
        private void rbnBtnArchiveAdd_Click(System.Object sender, System.EventArgs e)
        {
            frmArchiveAdd frmArchAdd = new frmArchiveAdd();
            frmArchAdd.ShowDialog();
        }

        /// <summary>
        /// This event is used to retire a Batch.
        /// </summary>
        private void RetireBatch(System.Object sender, System.EventArgs e)
        {
            //not implemented
            return;
        }

        /// <summary>
        /// This event is used to dispose of a batch in the system.
        /// </summary>
        private void DisposeBatch(System.Object sender, System.EventArgs e)
        {
            //not implemented
            return;
        }


        /// <summary>
        /// This event is not implemented.
        /// </summary>
        private void UnretireSamples(System.Object sender, System.EventArgs e)
        {
            //not implemented
            return;
        }

        /// <summary>
        /// This event is used to create a new message to send out.
        /// </summary>
        private void rbnBtnAdminNewMessage_Click(System.Object sender, System.EventArgs e)
        {
            frmMessage frmMessage = new frmMessage();
            frmMessage.ShowDialog();
        }

        /// <summary>
        /// This event is used to view the Message for the system.
        /// </summary>
        private void rbnBtnAdminMessages_Click(System.Object sender, System.EventArgs e)
        {
            ViewMessages(sender, e);
        }

        /// <summary>
        /// This event is used to help show the message windows.
        /// </summary>
        private void ViewMessages(System.Object sender, System.EventArgs e)
        {
            frmMessages frmMsg = new frmMessages();
            frmMsg.ShowDialog();
            frmMsg.Dispose();
            CheckMessages(); //to change label
        }

        /// <summary>
        /// This event is used to show the help file.
        /// </summary>
        private void rbnBtnHelp_Click(System.Object sender, System.EventArgs e)
        {
            frmHelp frmHelp = new frmHelp();
            frmHelp.ShowDialog();
            frmHelp.Dispose();
        }

        /// <summary>
        /// This event is used to show the About window.
        /// </summary>
        private void rbnBtnHelpAbout_Click(System.Object sender, System.EventArgs e)
        {
            frmAbout frmHelpAbt = new frmAbout();
            frmHelpAbt.ShowDialog();
            frmHelpAbt.Dispose();
        }

        /// <summary>
        /// This event is used for SQL Access Level users to execute any SQL statement they want against the database.
        /// </summary>
        private void rbnBtnDalritroRunSQL_Click(System.Object sender, System.EventArgs e)
        {
            frmRunSQL frmRun = new frmRunSQL();
            frmRun.ShowDialog();
        }

        /// <summary>
        /// This event is used to change a password as administrator.
        /// </summary>
        private void rbnBtnDalritroChangePW_Click(System.Object sender, System.EventArgs e)
        {
            using (frmChangePassword frmChPW = new frmChangePassword())
            {
                frmChPW.DalritroAdmin = true;
                frmChPW.ShowDialog();
            }
        }

        private void rbnBtnDalritroGridColourTester_Click(object sender, EventArgs e)
        {
            using (frmGridStyleTest frmGridStyle = new frmGridStyleTest())
            {
                frmGridStyle.ShowDialog();
            }
        }

        /// <summary>
        /// This event is used to reset the database.  This executes a few database stored procedures to clear out
        /// all data in the event of problems.  The program will then automatically log off the user.
        /// </summary>
        private void rbnBtnDalritroResetDatabase_Click(System.Object sender, System.EventArgs e)
        {
            // Only an explicit No cancels the reset.
            if (Messaging.ShowYesNo("Are you sure?", "Reset Database") == DialogResult.No) return;

            this.Cursor = Cursors.WaitCursor;
            try
            {
                string err;
                bool success = DatabaseManager.ResetDatabases(Config.DBType, out err);
                if (success)
                {
                    // The reset database's settings are loaded as start-up loads them.
                    ConfigManager.SetGlobal();
                    FillLocationTree();
                    Messaging.ShowInformation("Databases were successfully reset.", "Reset Databases");
                }
                else
                {
                    Messaging.ShowExclamation("Database reset failed:\r\n\r\n" + err, "Reset Databases");
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
                // Logout runs in the finally block, so it happens after both a successful reset
                // and a failed one. Cached data cannot be trusted either way.
                Logout(true);   //cached info is no longer accurate
            }
        }

        /// <summary>
        /// This event is not used in this version of the application.
        /// </summary>
        private void rbnBtnMobileAuditMgr_Click(System.Object sender, System.EventArgs e)
        {
            //not implemented
        }

        /// <summary>
        /// This event is not in use in the current version.
        /// </summary>
        private void rbnBtnOfflineModeMgr_Click(System.Object sender, System.EventArgs e)
        {
            //not implemented
        }

        /// <summary>
        /// This event is used to handle scanning actions.
        /// </summary>
        private void Scan(System.Object sender, System.EventArgs e)
        {
            RibbonButton btn = (RibbonButton)sender;
            // BookIn is the mode when the sender's name matches none of the cases.
            ScanningMode mode = ScanningMode.BookIn;
            switch (btn.Name)
            {
                case "rbnBtnScanningBookIn":
                    mode = ScanningMode.BookIn;
                    break;
                case "rbnBtnScanningBookOut":
                    mode = ScanningMode.BookOut;
                    break;
                case "rbnBtnScanningMove":
                    mode = ScanningMode.Move;
                    break;
                case "rbnBtnScanningRetire":
                    mode = ScanningMode.Retire;
                    break;
                default:
                    break;
            }

            frmScanning frmScan = new frmScanning();
            frmScan.Mode = mode;
            frmScan.ShowDialog();
            frmScan.Dispose();
        }

        /// <summary>
        /// This event is used to reset any extra and unused values and skipped values.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbnCboReportsSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every criteria control is disabled and cleared first. Each report case below then
            // enables only the inputs it uses.
            rbnLblReportsCriteria.Enabled = false;
            rbnLblReportsDateRange.Enabled = false;
            rbnTxtReportsFilter.Enabled = false;
            rbnCboReportsFilter.Enabled = false;
            rbnDtpReportsDateFrom.Enabled = false;
            rbnDtpReportsDateTo.Enabled = false;

            rbnTxtReportsFilter.Label = Translator.GetString("NOT_REQUIRED", "(Not required)");
            rbnTxtReportsFilter.Text = "";
            rbnCboReportsFilter.Label = Translator.GetString("NOT_REQUIRED", "(Not required)");
            rbnCboReportsFilter.SelectedIndex = -1;
            rbnBtnReportsRun.Enabled = false;

            // The selected item's Tag must hold a BuiltInReportID.
            switch ((BuiltInReportID)rbnCboReportsSelect.SelectedItem.Tag)
            {
                case BuiltInReportID.BOSampleAudit:
                    rbnTxtReportsFilter.Label = Translator.GetString("SAMPLE_NUMBER", "Sample number") + ":";
                    rbnLblReportsCriteria.Enabled = true;
                    rbnLblReportsDateRange.Enabled = true;
                    rbnTxtReportsFilter.Enabled = true;
                    rbnDtpReportsDateFrom.Enabled = true;
                    rbnDtpReportsDateTo.Enabled = true;
                    break;
                case BuiltInReportID.BOBatchComponent:
                case BuiltInReportID.BOBatchInventory:
                    rbnCboReportsFilter.Label = Translator.GetString("BATCH_NUMBER", "Batch number") + ":";
                    FillReportsBatchNoCombo();
                    rbnLblReportsCriteria.Enabled = true;
                    rbnLblReportsDateRange.Enabled = true;
                    rbnCboReportsFilter.Enabled = true;
                    rbnDtpReportsDateFrom.Enabled = true;
                    rbnDtpReportsDateTo.Enabled = true;
                    break;
                case BuiltInReportID.BOUserActivity:
                case BuiltInReportID.BOUserInventory:
                    rbnCboReportsFilter.Label = Translator.GetString("PROJECT", "Project") + ":";
                    FillReportsProjectCombo();
                    rbnLblReportsCriteria.Enabled = true;
                    rbnLblReportsDateRange.Enabled = true;
                    rbnCboReportsFilter.Enabled = true;
                    rbnDtpReportsDateFrom.Enabled = true;
                    rbnDtpReportsDateTo.Enabled = true;
                    break;
                case BuiltInReportID.BOInventorySummary:
                    rbnCboReportsFilter.Label = Translator.GetString("TECHNICIAN", "Technician") + ":";
                    FillReportsUserCombo();
                    rbnLblReportsCriteria.Enabled = true;
                    rbnLblReportsDateRange.Enabled = true;
                    rbnCboReportsFilter.Enabled = true;
                    rbnDtpReportsDateFrom.Enabled = true;
                    rbnDtpReportsDateTo.Enabled = true;
                    break;
            }
            // Run is enabled for every report, including reports that match no case above and take
            // no criteria.
            rbnBtnReportsRun.Enabled = true;
        }

        /// <summary>
        /// This event is triggered when the user clicks on a Report button from the ribbon.
        /// </summary>
        private void rbnBtnReportsRun_Click(object sender, EventArgs e)
        {
            RunReport();
        }

        /// <summary>
        /// This event is triggered when the user clicks the Import Export Button from the ribon
        /// </summary>
        private void rbnBtnImportExport_Click(object sender, EventArgs e)
        {
            //not implemented
            return;
        }

        private void cmsLocationsExpand_Click(object sender, EventArgs e)
        {
            tvLocations.SelectedNode.ExpandAll();
        }

        #endregion

        #region Edit Samples

        /// <summary>
        /// This event is used to launch the edit sample screen from the main UI.
        /// </summary>
        private void EditSamples(System.Object sender, System.EventArgs e)
        {
            List<int> sampleIDs = GetSelectedSampleIDs();
            // The view is refreshed only when the edit dialog returns OK.
            if (Common.EditSamples(sampleIDs) == DialogResult.OK)
                RefreshSampleView();
        }

        /// <summary>
        /// This event is used to move samples by selecting a given location and moving them for example:  moving a sample to a new shelf or vat.
        /// </summary>
        private void MoveSamples(System.Object sender, System.EventArgs e)
        {
            List<int> sampleIDs = GetSelectedSampleIDs();
            // SelectedLocation is passed as the starting point for choosing the target location.
            if (Common.MoveSamples(sampleIDs, SelectedLocation)) RefreshSampleView();
        }

        /// <summary>
        /// This event is used to dispose of selected samples from the UI.
        /// </summary>
        private void DisposeSamples(System.Object sender, System.EventArgs e)
        {
            List<int> sampleIDs = GetSelectedSampleIDs();
            if (Common.DisposeSamples(sampleIDs))
            {
                RefreshSampleView();
            }
        }
        #endregion
    }
}
