/*
 * Builds the main window's starting state after login and keeps the ribbon and entity tabs in step
 * with the user and the chosen entity type. Initialize runs the setup steps in a fixed order:
 * title and version, the project and owner filters, the language list, translation, the location
 * tree, entity labels, menus by permission, report dates, entity tab controls, alerts, messages,
 * the auto-logout timer and the quick access toolbar. The Loading flag is held true during setup
 * and is cleared in a finally block, even when a step throws. MainTabHandler maps ribbon tabs and
 * buttons to pages of MainTabControl through integer tags. Entity toggle buttons also create or
 * retype CurrentEntityType, and its change handler, CurrentEntity_Changed, binds that type's
 * splitter, find, details, sample and attachment controls, then applies the project and owner
 * filters through SetFindFilters.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Ribbon;
using Obledor.Globalizer;
using Dalritro.MO.BL;
using Dalritro.MO.BO;

namespace Dalritro.MO.UI
{
    public partial class frmMain : C1RibbonForm
    {
        #region Private Functions

        #region Initialize
        /// <summary>
        /// Runs the whole first-time setup of the form inside a single try block. If any step
        /// throws, the steps after it are skipped and the error is shown through Messaging. The
        /// ribbon, MainTabControl and the notification strip are only made visible near the end, so
        /// a failure part way through leaves them in whatever state the designer gave them.
        /// </summary>
        private void Initialize()
        {
            // Loading is raised before any combo is filled or selected. It is not held the whole
            // way: FillLanguageCombo clears it when it ends, and it is raised again further down.
            Loading = true;
            LoggedIn = true;

            try
            {
                // Set the Form Title Bar
                // The title has the form "Product (Trial) | Organisation | Current User: name".
                // The trial and organisation parts are left out when they don't apply.
                this.Text = Application.ProductName + (Config.IsTrialVersion ? " (Trial)" : "") + " | " +
                    (!string.IsNullOrEmpty(Dalritro.MO.BO.Config.OrganisationName) 
                        ? Dalritro.MO.BO.Config.OrganisationName + " | " : "") + "Current User: " +
                    Dalritro.MO.BO.Config.CurrentUser.UserName;

                // Set the version number
                tslVersion.Text = "Version " + Application.ProductVersion;

                // Load the Entities Find Project Drop Down List
                FillProjectCombo();
                // Selects the first project after the fill. This overrides any match
                // FillProjectCombo made through selectedId. SetFindFilters later reads
                // SelectedItem.Tag, so a selection must exist by then.
                rbnCboEntitiesProject.SelectedIndex = 0;

                // Load the Entities Find Owner Drop Down List
                FillOwnerCombo();
                // As with the project list, SetFindFilters casts the selected owner item's Tag, so
                // the first option is selected here.
                rbnCboEntitiesOwner.SelectedIndex = 0;

                // Load the Language Drop Down List
                FillLanguageCombo();

                // Translate the UI
                Translate();
                
                // Locations Tab
                FillLocationTree(0, false, 0);

                // Entities Tab
                ((RibbonButton)rbnBtnEntitiesBacteria).Text = "  " + Dalritro.MO.BO.Config.BacteriaAlias + "  ";
                // The ribbon button and the batch details toolbar both take their label from the
                // configured bacteria alias. The toolbar title is upper-cased, while the button
                // text is padded with spaces.
                ctlBatchDetailsToolbar_Bacteria.Title = Dalritro.MO.BO.Config.BacteriaAlias.ToUpper();
                ((RibbonButton) rbnBtnEntitiesWorm).Text = "    " + Dalritro.MO.BO.Config.WormAlias + "    ";
                // The same labelling is applied to worms, with four spaces of padding on each side
                // of the button text.
                ctlBatchDetailsToolbar_Worm.Title = Dalritro.MO.BO.Config.WormAlias.ToUpper();

                // Set the Main Menu Bar
                SetMenus();

                // Reporting Tab
                FillReportsCombo();
                // The report range starts at midnight one calendar month before today. AddMonths
                // clamps to the last valid day, so on the 31st with a 30-day previous month the
                // range starts on the 30th.
                rbnDtpReportsDateFrom.Value = DateTime.Today.AddMonths(-1);
                // The end of the range keeps the current time of day, whereas the start is a
                // midnight value.
                rbnDtpReportsDateTo.Value = DateTime.Now;

                // Initialize the Entity Tabs
                InitializeEntityTabs();

                // Load the Alerts Tab
                CheckAlerts();

                // Load the Messages Tab
                CheckMessages();
                // Adds three named styles to the alert samples grid, coloured light green, khaki
                // and salmon. Code that paints alert rows refers to them by these names.
                CellStyle aokStyle = grdAlertSamples.Styles.Add("AlertOK");
                aokStyle.BackColor = System.Drawing.Color.FromArgb(192,255,192);
                CellStyle unkStyle = grdAlertSamples.Styles.Add("AlertUnknown");
                unkStyle.BackColor = System.Drawing.Color.Khaki;
                CellStyle actStyle = grdAlertSamples.Styles.Add("AlertActive");
                actStyle.BackColor = System.Drawing.Color.Salmon;

                // Set the Auto Logout Timer
                SetTimeOutTimer();

                // Load the Quick Access Toolbar
                rbnMain.Qat.Items.Add(rbnBtnExit);
                rbnMain.Qat.Items.Add(rbnBtnLogout);

                // Clear the form
                rbnMain.SelectedTabIndex = 0;
                rbnMain.Visible = true;

                // Finish the loading
                Loading = true;
                // Sets the storage split to 280 pixels from the first panel's edge.
                splitStorage.SplitterDistance = 280;
                grdStorageSamples.ApplyAppStyle();
                grdAlertSamples.ApplyAppStyle();
                // The alert samples grid starts empty with a prompt. FillAlertTree then loads the
                // tree the user picks from.
                grdAlertSamples.Clear("(Select an alert from the tree to view its samples)", false);
                FillAlertTree();

                // Finish up
                MainTabControl.Visible = true;
                tsNotifications.Visible = true;
            }
            catch (System.Exception ex)
            {
                // The context string identifies this method in the error report. Whatever
                // exception was thrown, the finally block below still resets Loading.
                Messaging.ShowRuntimeError(ex, "frmMain.Initialize()");
            }
            finally
            {
                Loading = false;
            }
        }
        #endregion

        #region InitializeEntityTabs
        /// <summary>
        /// Prepares each of the seven entity tabs in the same way: a collapsed splitter, sample
        /// managers, a find control and a batch details toolbar. Only vectors and plasmids also
        /// have a GStock sample manager, and it is wired with the same sample handlers as the main
        /// one. Each control is initialized once here, which matters because the helpers add event
        /// handlers and would subscribe them twice if called again.
        /// </summary>
        private void InitializeEntityTabs()
        {
            // 1. Oligos
            InitializeSplitter(splitOligo);
            InitializeSampleMgr(ctlSampleMgr_Oligo);
            InitializeFind(ctlFindBatch_Oligo);
            InitializeBatchDetails(ctlBatchDetailsToolbar_Oligo);

            // 2. Vectors
            InitializeSplitter(splitVector);
            InitializeSampleMgr(ctlSampleMgr_Vector);
            InitializeSampleMgr(ctlGStockMgr_Vector);
            InitializeFind(ctlFindBatch_Vector);
            InitializeBatchDetails(ctlBatchDetailsToolbar_Vector);

            // 3. Plasmids
            InitializeSplitter(splitPlasmid);
            InitializeSampleMgr(ctlSampleMgr_Plasmid);
            InitializeSampleMgr(ctlGStockMgr_Plasmid);
            InitializeFind(ctlFindBatch_Plasmid);
            InitializeBatchDetails(ctlBatchDetailsToolbar_Plasmid);

            // 4. PCR Products
            InitializeSplitter(splitPCR);
            InitializeSampleMgr(ctlSampleMgr_PCR);
            InitializeFind(ctlFindBatch_PCR);
            InitializeBatchDetails(ctlBatchDetailsToolbar_PCR);

            // 5. DNA
            InitializeSplitter(splitDNA);
            InitializeSampleMgr(ctlSampleMgr_DNA);
            InitializeFind(ctlFindBatch_DNA);
            InitializeBatchDetails(ctlBatchDetailsToolbar_DNA);

            // 6. Bacteria
            InitializeSplitter(splitBacteria);
            InitializeSampleMgr(ctlSampleMgr_Bacteria);
            InitializeFind(ctlFindBatch_Bacteria);
            InitializeBatchDetails(ctlBatchDetailsToolbar_Bacteria);

            // 7. Worms
            InitializeSplitter(splitWorm);
            InitializeSampleMgr(ctlSampleMgr_Worm);
            InitializeFind(ctlFindBatch_Worm);
            InitializeBatchDetails(ctlBatchDetailsToolbar_Worm);

            // Start on Oligos
            MainTabControl.SelectedIndex = 0;
            // Clearing the pressed button of the entity toggle group makes MainTabHandler fall
            // back to page index 0 the next time the Entities tab is chosen.
            rbnBtnEntitiesOligo.PressedButton = null;
        }

        /// <summary>
        /// Collapses the second panel, so only the first panel shows at first. It also sets the
        /// splitter position from Config.DefaultFindPaneHeight.
        /// </summary>
        private void InitializeSplitter(SplitContainer ctl)
        {
            ctl.Panel2Collapsed = true;
            ctl.SplitterDistance = Config.DefaultFindPaneHeight;
        }

        private void InitializeSampleMgr(SampleManagerControl ctl)
        {
            // The manager is given the current user before its events are wired, so it is set up
            // before any handler can run.
            ctl.Initialize(Config.CurrentUser);
            ctl.ViewLocation += new SampleManagerControl.ViewLocationEventHandler(SampleMgr_ViewLocation);
            ctl.SamplesAdded += new SampleManagerControl.SamplesAddedEventHandler(SampleMgr_SamplesAdded);
            ctl.SamplesMoved += new SampleManagerControl.SamplesMovedEventHandler(SampleMgr_SamplesMoved);
            ctl.SamplesDisposed += new SampleManagerControl.SamplesDisposedEventHandler(SampleMgr_SamplesDisposed);
        }

        /// <summary>
        /// Initializes the find control, then subscribes the form's handlers for apply, open,
        /// selection change, double-click, hide list and expand. It ends by setting the display
        /// flags. RunFindOnTextChanged is read from config here and is applied again whenever
        /// CurrentEntity_Changed binds this control.
        /// </summary>
        private void InitializeFind(FindBatchControl ctl)
        {
            ctl.Initialize();
            ctl.ApplyButtonClicked += new FindBatchControl.ApplyButtonClickEventHandler(FindBatchControl_Apply);
            ctl.OpenButtonClicked += new FindBatchControl.OpenButtonClickEventHandler(FindBatchControl_Open);
            ctl.GridSelectionChanged += new FindBatchControl.GridSelectionChangedEventHandler(FindBatchControl_SelectionChanged);
            ctl.GridDoubleClicked += new FindBatchControl.GridDoubleClickEventHandler(FindBatchControl_DoubleClick);
            ctl.HideFindClicked += new FindBatchControl.HideFindEventHandler(FindBatchControl_HideList);
            ctl.ExpandClicked += new FindBatchControl.ExpandEventHandler(FindBatchControl_Expand);

            ctl.ShowExpandButton = true;
            ctl.ShowHideListButton = true;
            ctl.RunFindOnTextChanged = Config.RunFindOnTextChanged;
            ctl.ShowingAll = false;
        }

        /// <summary>
        /// Wires the details toolbar's edit-completed, batch-disposed, hide, show-list and refresh
        /// events to the form's handlers. Every entity type's toolbar shares these same handlers.
        /// </summary>
        private void InitializeBatchDetails(BatchDetailsToolbar ctl)
        {
            ctl.EditCompleted += new BatchDetailsToolbar.EditCompletedEventHandler(EditBatchCompleted);
            ctl.BatchDisposed += new BatchDetailsToolbar.BatchDisposedEventHandler(BatchDetailsToolbar_BatchDisposed);
            ctl.HideDetailsClicked += new BatchDetailsToolbar.HideDetailsEventHandler(BatchDetailsToolbar_HideDetails);
            ctl.ShowListClicked += new BatchDetailsToolbar.ShowListEventHandler(BatchDetailsToolbar_ShowList);
            ctl.RefreshClicked += new BatchDetailsToolbar.RefreshEventHandler(BatchDetailsToolbar_RefreshDetails);
        }
        #endregion

        #region FillLanguageCombo
        /// <summary>
        /// Adds one ribbon button per installed culture, showing the culture's native name and
        /// storing its culture name in Tag. The item whose name equals Translator.CurrentCulture is
        /// selected. Loading is forced to false at the end whatever it was before, which also
        /// clears it for a caller such as Initialize.
        /// </summary>
        private void FillLanguageCombo()
        {
            Loading = true;
            List<System.Globalization.CultureInfo> cultures = Common.GetInstalledCultures();

            foreach (System.Globalization.CultureInfo ci in cultures)
            {
                RibbonButton but = new RibbonButton(ci.NativeName);
                but.Tag = ci.Name;
                rbnCboAdminLanguage.Items.Add(but);
                // If no installed culture matches the current one, no item is selected.
                if (Translator.CurrentCulture == ci.Name) rbnCboAdminLanguage.SelectedItem = but;
            }
            Loading = false;
        }
        #endregion

        #region FillProjectCombo
        /// <summary>
        /// Rebuilds the project filter from the projects the current user can see. If selectedId
        /// matches a project's ID, that item is selected. When two projects share the ID, the later
        /// one wins. With the default of 0, the list is only selected by the caller.
        /// </summary>
        private void FillProjectCombo(int selectedId = 0)
        {
            // Clear out previous options
            rbnCboEntitiesProject.Items.Clear();

            // Get the Projects available to the User
            var projects = ProjectManager.GetList(Config.CurrentUser.ID, "(All)", ProjectPermissionFilter.All);

            foreach (Project proj in projects)
            {
                RibbonButton thisProj = new RibbonButton(proj.Name);
                thisProj.Tag = proj;
                rbnCboEntitiesProject.Items.Add(thisProj);

                if (proj.ID == selectedId) rbnCboEntitiesProject.SelectedItem = thisProj;
            }
        }
        #endregion

        #region FillOwnerCombo
        /// <summary>
        /// Rebuilds the owner filter from the owner options for the current user name. Each
        /// option's StaticDataItem is stored in Tag, and SetFindFilters later reads its ID as a
        /// FindOwnerOptions value.
        /// </summary>
        private void FillOwnerCombo()
        {
            // Clear out previous options
            rbnCboEntitiesOwner.Items.Clear();

            // Get the owner options available to the current user
            var options = StaticDataManager.GetFindOwnerOptions(Config.CurrentUser.UserName);

            foreach (Dalritro.MO.BL.StaticDataItem sd in options)
            {
                RibbonButton thisOption = new RibbonButton(sd.Text);
                thisOption.Tag = sd;
                rbnCboEntitiesOwner.Items.Add(thisOption);
            }
        }
        #endregion

        #region FillReportsCombo
        /// <summary>
        /// Only empties the report list. SetMenus hides the Reporting tab for every user.
        /// </summary>
        private void FillReportsCombo()
        {
            rbnCboReportsSelect.Items.Clear();
        }
        #endregion

        #region SetMenus

        /// <summary>
        /// Sets ribbon and menu visibility from the current user's flags. System administrators go
        /// through EnableAll, and everyone else gets a per-permission set. The statements after the
        /// if-else run for every user, so they override both branches: import, reporting, the
        /// antibody button and the language controls are always hidden.
        /// </summary>
        private void SetMenus()
        {
            SystemUser user = Config.CurrentUser;

            if (user.IsSysAdmin)
            {
                EnableAll();
            }
            else
            {
                // Administration Management
                rbnGrpAdmin.Visible = false;

                // Configuration Management
                for (int i = 0; i < rbnGrpConfig.Items.Count-1; i++) rbnGrpConfig.Items[i].Visible = false;
                rbnBtnConfigUsers.Visible = user.AllowManageUsers;
                rbnBtnConfigProjects.Visible = user.AllowManageProjects;
                rbnBtnConfigEntities.Visible = user.AllowManageEntities;
                rbnBtnConfigLabelDesigner.Visible = user.AllowManageLabels;
                // The group stays visible if the user holds at least one of the four management
                // permissions.
                rbnGrpConfig.Visible = user.AllowManageUsers || user.AllowManageProjects || user.AllowManageEntities || user.AllowManageLabels;
                rbnMnuAdminAlerts.Visible = user.AllowManageAlerts;

                // Locations Management
                rbnBtnLocationsNew.Visible = user.AllowManageLocations;
                rbnBtnLocationsDuplicate.Visible = user.AllowManageLocations;
                rbnBtnLocationsMove.Visible = user.AllowManageLocations;
                rbnBtnLocationsEdit.Visible = user.AllowManageLocations;
                rbnBtnLocationsDelete.Visible = user.AllowManageLocations;
                // The locations context menu items follow the same permission as the ribbon
                // buttons, so both routes to the same actions agree.
                cmsLocationsNewLoc.Visible = user.AllowManageLocations;
                cmsLocationsDuplicate.Visible = user.AllowManageLocations;
                cmsLocationsMove.Visible = user.AllowManageLocations;
                cmsLocationsEdit.Visible = user.AllowManageLocations;
                cmsLocationsDelete.Visible = user.AllowManageLocations;

                // Entities Tab
                rbnBtnEntitiesAntibody.Visible = false;

                // User can add Samples
                rbnBtnEntitiesNew.Visible = user.HasAddSamplePermission;

                // Import from Excel File is not yet available
                rbnBtnEntitiesImport.Visible = false;

                // Mobile Scanner is hidden
                rbnTabMobile.Visible = false;
                rbnMnuAdminDalritro.Visible = user.IsDalritroUser;
               
            }

            // HideFeatures runs after the permission branch, so the scanning and mobile groups are
            // hidden even for system administrators. CheckActiveSync runs after it, so whatever it
            // sets is not undone by HideFeatures.
            HideFeatures();
            CheckActiveSync();
            rbnBtnEntitiesImport.Visible = false;
            // The Dalritro admin menu follows the user flag for all users, including system
            // administrators.
            rbnMnuAdminDalritro.Visible = Config.CurrentUser.IsDalritroUser;

            rbnTabReporting.Visible = false;
            rbnBtnEntitiesAntibody.Visible = false;
            rbnLblAdminLanguage.Visible = false;
            rbnCboAdminLanguage.Visible = false;
            rbnSepLanguage.Visible = false;
        }
        #endregion

        #region HideFeatures
        /// <summary>
        /// Hides the scanning and mobile ribbon groups, the scanning book-in and book-out buttons
        /// and the mobile tab, whatever the user's permissions.
        /// </summary>
        private void HideFeatures()
        {
            rbnBtnScanningBookOut.Visible = false;
            rbnBtnScanningBookIn.Visible = false;
            rbnGrpScanning.Visible = false;
            rbnGrpMobile.Visible = false;
            rbnGrpNoActiveSync.Visible = false;
            rbnTabMobile.Visible = false;
        }
        #endregion

        #region SetTimeOutTimer
        /// <summary>
        /// Refreshes the Time Out Timer
        /// </summary>
        private void SetTimeOutTimer()
        {
            TimeOutTimer timer = TimeOutTimer.Instance;

            // Auto-logout needs both the flag and a positive interval. An interval of zero or less
            // turns the timer off, just as the flag does.
            if (Dalritro.MO.BO.Config.AutoLogout && Dalritro.MO.BO.Config.AutoLogoutInterval > 0)
            {
                // Check once a minute
                timer.Interval = 60000;

                // Turn on the event method (once: this also runs after the settings dialog)
                timer.Tick -= CheckTimeOut;
                timer.Tick += new System.EventHandler(CheckTimeOut);
                timer.Enabled = true;

                // Update the label on the status bar
                SetTimeOutLabel();
                tslAutoLogout.Visible = true;
            }
            else
            {
                // Unsubscribes and stops the shared timer so that CheckTimeOut no longer fires.
                timer.Tick -= CheckTimeOut;
                timer.Enabled = false;
                tslAutoLogout.Visible = false;
            }
            // This only drops the local reference. The singleton instance and its settings stay in
            // effect.
            timer = null;
        }
        #endregion

        #region SetFindFilters

        /// <summary>
        /// Applies the selected project and owner to the current type's find control and sets
        /// whether new batches may be added. It returns early when no entity type is chosen. It
        /// needs both combos to have a selected item, because it casts their Tags without checking.
        /// </summary>
        private void SetFindFilters()
        {
            if (CurrentEntityType == null) return;

            Project proj = (Project)rbnCboEntitiesProject.SelectedItem.Tag;
            CurrentEntityType.Controls.FindBatchManager.ProjectID = proj.ID;

            StaticDataItem ow = (StaticDataItem)rbnCboEntitiesOwner.SelectedItem.Tag;
            // The owner options carry FindOwnerOptions values as their IDs, as the other owner
            // filters read them.
            CurrentEntityType.Controls.FindBatchManager.OwnerOption = (FindOwnerOptions)ow.ID;

            // Allow or Disallow Batch Creation
            if (proj.ID > 0)
            {
                ProjectUserPermissions perms = ProjectManager.GetProjectUserPermissions(Config.CurrentUser.ID, proj.ID);
                rbnBtnEntitiesNew.Enabled = perms.AllowAdd;
                rbnBtnEntitiesImport.Enabled = CurrentEntityType.EntityType.AllowImport && perms.AllowAdd;
            }
            else
            {
                rbnBtnEntitiesNew.Enabled = Config.CurrentUser.HasAddSamplePermission;
                rbnBtnEntitiesImport.Enabled = CurrentEntityType.EntityType.AllowImport && Config.CurrentUser.HasAddSamplePermission;
            }
        }
        #endregion

        #region SetSampleContextMenu
        /// <summary>
        /// Enables the sample context menu items from the current selection. For a box location it
        /// counts selected cells in the box grid; for any other location it counts selected
        /// non-node rows in the sample grid. Example: three selected rows, one of them a group
        /// node, give a count of 2, so edit is enabled and history is not.
        /// </summary>
        private void SetSampleContextMenu()
        {
            int SelectedCount = 0;
            Boolean EditEnabled = false;
            Boolean historyEnabled = false;
            Boolean isLibrary;
            // A null SelectedLocation takes the grid path, not the box path.
            if (SelectedLocation != null && SelectedLocation.Type.ID == LocationTypeID.Box)
            {
                if (StorageBoxGridView.SelectedCells != null)
                {
                    EditEnabled = StorageBoxGridView.SelectedCells.Count > 0;
                    historyEnabled = StorageBoxGridView.SelectedCells.Count == 1;
                }
            }
            else
            {
                for (int i = 0; i <= grdStorageSamples.Rows.Selected.Count - 1; i++)
                {
                    if (!grdStorageSamples.Rows.Selected[i].IsNode) SelectedCount++;
                }
                EditEnabled = SelectedCount > 0;
                historyEnabled = SelectedCount == 1;
            }
            isLibrary = SelectedLocation != null && SelectedLocation.TypeID == LocationTypeID.Library;
            // Library locations disable edit, move, dispose and print labels. History depends only
            // on exactly one sample being selected.
            cmsSamplesEdit.Enabled = EditEnabled && !isLibrary;
            cmsSamplesMove.Enabled = EditEnabled && !isLibrary;
            cmsSamplesDispose.Enabled = EditEnabled && !isLibrary;
            cmsSamplesHistory.Enabled = historyEnabled;

            cmsSamplesPrintLabels.Enabled = EditEnabled && !isLibrary;
        }
        /// <summary>
        /// Returns the selected sample IDs from the box grid when the location is a box, otherwise
        /// from the sample grid. It dereferences SelectedLocation, so a location must be selected
        /// before it is called.
        /// </summary>
        private List<int> GetSelectedSampleIDs()
        {
            List<int> sampleIDs = null;
            if (SelectedLocation.Type.ID == LocationTypeID.Box)
                sampleIDs = StorageBoxGridView.SelectedSampleIDs;
            else
                sampleIDs = grdStorageSamples.GetSelectedGridIDs();
            return sampleIDs;
        }

        #endregion

        #region MainTabHandler

        /// <summary>
        /// Handles both ribbon tab changes and ribbon item clicks. An item's Tag is an integer
        /// giving the MainTabControl page index. For entity toggles, the same number is also cast
        /// to EntityTypeID, so each entity button's Tag must match both its page position and its
        /// type value.
        /// </summary>
        private void MainTabHandler(object sender, EventArgs e)
        {
            int index = 0;

            if (sender is RibbonTab)
            {
                RibbonTab tab = (RibbonTab)sender;
                switch (tab.Name)
                {
                    case "rbnTabEntities":
                        // Returns to the entity page whose toggle was last pressed, using that
                        // button's Tag. If none is pressed, as after InitializeEntityTabs, it
                        // returns to page 0.
                        MainTabControl.SelectedIndex = rbnBtnEntitiesOligo.PressedButton != null
                            ? Convert.ToInt32(rbnBtnEntitiesOligo.PressedButton.Tag)
                            : 0;
                        break;

                    case "rbnTabStorage":
                        MainTabControl.SelectedTab = tabStorage;
                        break;
                }
            }
            else
            {
                // If the Sender is a button or Toggle button
                // The i represents where in the tab control the page to show is, we are using Tags to do it
                // to indentify our tabs in the tab control so I can set the active tab.
                index = 0;
                RibbonItem thisItem = (RibbonItem)sender;
                // An item with no Tag leaves the page as it is, and index stays 0.
                if (thisItem.Tag != null)
                {
                    index = Convert.ToInt32(thisItem.Tag);
                    // The page is only set when it differs, so clicking the button for the current
                    // page does not reselect it.
                    if (index != MainTabControl.SelectedIndex) MainTabControl.SelectedIndex = index;
                }

                // For Entities
                if (sender is RibbonToggleButton)
                {
                    RibbonToggleButton thisToggle = (RibbonToggleButton)sender;
                    // Clicking a pressed toggle keeps it pressed, so one entity button in the
                    // group always stays down.
                    if (!thisToggle.Pressed) thisToggle.Pressed = true;

                    // If its an entity button, and how menu is loaded
                    if (thisToggle.ToggleGroupName == "RibbonEntities")
                    {
                        // Set the Current Entity Type
                        if (CurrentEntityType == null)
                        {
                            // CurrentEntityType is created on the first entity click, and its
                            // change handler is subscribed once at that point.
                            CurrentEntityType = new CurrentEntityType();
                            CurrentEntityType.CurrentEntityChangedEvent += new CurrentEntityTypeChangedEventHandler(CurrentEntity_Changed);
                        }
                        CurrentEntityType.TypeID = (EntityTypeID)index;
                        // Import visibility and enabled state follow the type's AllowImport here.
                        // SetFindFilters later narrows the enabled state by the user's add
                        // permission.
                        rbnBtnEntitiesImport.Visible = CurrentEntityType.EntityType.AllowImport;
                        rbnBtnEntitiesImport.Enabled = CurrentEntityType.EntityType.AllowImport;
                    }
                }
            }
        }

        /// <summary>
        /// Binds the current entity type's control set to the chosen type's controls, then
        /// refreshes filters and the current entity from them. The switch assigns the splitter,
        /// find, details, fields, sample and attachment controls for each type. Only vectors and
        /// plasmids bind a GStock manager, and bacteria and worms bind no PCR dependency manager.
        /// </summary>
        private void CurrentEntity_Changed(EntityTypeID newTypeID)
        {
            rbnBtnEntitiesNew.Visible = true;
            rbnSeparatorAddNew.Visible = true;
            if (CurrentEntityType != null && CurrentEntityType.EntityType != null) rbnBtnEntitiesImport.Visible = CurrentEntityType.EntityType.AllowImport;

            switch (newTypeID)
            {
                case EntityTypeID.Oligo:
                    CurrentEntityType.Controls.Splitter = splitOligo;
                    CurrentEntityType.Controls.FindBatchManager = ctlFindBatch_Oligo;
                    CurrentEntityType.Controls.BatchDetailsManager = ctlBatchDetailsToolbar_Oligo;
                    CurrentEntityType.Controls.CommonBatchFields = ctlBatchFields_Oligo;
                    CurrentEntityType.Controls.SampleManager = ctlSampleMgr_Oligo;
                    CurrentEntityType.Controls.AttachmentManager = ctlAttachmentMgr_Oligo;
                    CurrentEntityType.Controls.PCRDependencyManager = ctlDepMgr_PCR_Oligo;
                    break;

                case EntityTypeID.Vector:
                    CurrentEntityType.Controls.Splitter = splitVector;
                    CurrentEntityType.Controls.FindBatchManager = ctlFindBatch_Vector;
                    CurrentEntityType.Controls.FindBatchManager.RunFindOnTextChanged = Config.RunFindOnTextChanged;
                    CurrentEntityType.Controls.BatchDetailsManager = ctlBatchDetailsToolbar_Vector;
                    CurrentEntityType.Controls.CommonBatchFields = ctlBatchFields_Vector;
                    CurrentEntityType.Controls.SampleManager = ctlSampleMgr_Vector;
                    CurrentEntityType.Controls.AttachmentManager = ctlAttachmentMgr_Vector;
                    CurrentEntityType.Controls.PCRDependencyManager = ctlDepMgr_PCR_Vector;
                    CurrentEntityType.Controls.GStockSampleManager = ctlGStockMgr_Vector;
                    break;

                case EntityTypeID.Plasmid:
                    CurrentEntityType.Controls.Splitter = splitPlasmid;
                    CurrentEntityType.Controls.FindBatchManager = ctlFindBatch_Plasmid;
                    CurrentEntityType.Controls.BatchDetailsManager = ctlBatchDetailsToolbar_Plasmid;
                    CurrentEntityType.Controls.CommonBatchFields = ctlBatchFields_Plasmid;
                    CurrentEntityType.Controls.SampleManager = ctlSampleMgr_Plasmid;
                    CurrentEntityType.Controls.AttachmentManager = ctlAttachmentMgr_Plasmid;
                    CurrentEntityType.Controls.PCRDependencyManager = ctlDepMgr_PCR_Plasmid;
                    CurrentEntityType.Controls.GStockSampleManager = ctlGStockMgr_Plasmid;
                    break;

                case EntityTypeID.PCRProduct:
                    CurrentEntityType.Controls.Splitter = splitPCR;
                    CurrentEntityType.Controls.FindBatchManager = ctlFindBatch_PCR;
                    CurrentEntityType.Controls.BatchDetailsManager = ctlBatchDetailsToolbar_PCR;
                    CurrentEntityType.Controls.CommonBatchFields = ctlBatchFields_PCR;
                    CurrentEntityType.Controls.SampleManager = ctlSampleMgr_PCR;
                    CurrentEntityType.Controls.AttachmentManager = ctlAttachmentMgr_PCR;
                    CurrentEntityType.Controls.PCRDependencyManager = ctlDepMgr_PCR_PCR;
                    break;

                case EntityTypeID.DNA:
                    CurrentEntityType.Controls.Splitter = splitDNA;
                    CurrentEntityType.Controls.FindBatchManager = ctlFindBatch_DNA;
                    CurrentEntityType.Controls.BatchDetailsManager = ctlBatchDetailsToolbar_DNA;
                    CurrentEntityType.Controls.CommonBatchFields = ctlBatchFields_DNA;
                    CurrentEntityType.Controls.SampleManager = ctlSampleMgr_DNA;
                    CurrentEntityType.Controls.AttachmentManager = ctlAttachmentMgr_DNA;
                    CurrentEntityType.Controls.PCRDependencyManager = ctlDepMgr_PCR_DNA;
                    break;

                case EntityTypeID.Bacteria:
                    CurrentEntityType.Controls.Splitter = splitBacteria;
                    CurrentEntityType.Controls.FindBatchManager = ctlFindBatch_Bacteria;
                    CurrentEntityType.Controls.BatchDetailsManager = ctlBatchDetailsToolbar_Bacteria;
                    CurrentEntityType.Controls.CommonBatchFields = ctlBatchFields_Bacteria;
                    CurrentEntityType.Controls.SampleManager = ctlSampleMgr_Bacteria;
                    CurrentEntityType.Controls.AttachmentManager = ctlAttachmentMgr_Bacteria;
                    break;

                case EntityTypeID.Worm:
                    CurrentEntityType.Controls.Splitter = splitWorm;
                    CurrentEntityType.Controls.FindBatchManager = ctlFindBatch_Worm;
                    CurrentEntityType.Controls.BatchDetailsManager = ctlBatchDetailsToolbar_Worm;
                    CurrentEntityType.Controls.CommonBatchFields = ctlBatchFields_Worm;
                    CurrentEntityType.Controls.SampleManager = ctlSampleMgr_Worm;
                    CurrentEntityType.Controls.AttachmentManager = ctlAttachmentMgr_Worm;
                    break;

                default:
                    // An unknown type clears CurrentEntityType and returns before any of the steps
                    // below run.
                    CurrentEntityType = null;
                    return;
            }

            // Runs after the controls are bound because SetFindFilters writes to the newly bound
            // find control.
            SetFindFilters();
            if (CurrentEntityType.Controls.AttachmentManager != null) CurrentEntityType.Controls.AttachmentManager.SetTabVisibility(newTypeID);
            // CurrentEntity follows the batch the type's details pane shows (a link may have opened
            // another than the find grid's selection), else the find grid's selection, so
            // switching type keeps each type's own selection.
            CurrentEntity = CurrentEntityType.Controls.BatchDetailsManager.CurrentBatch ?? CurrentEntityType.Controls.FindBatchManager.GetCurrentEntity();
            // Reapplies the configured find-on-typing setting to whichever find control is now
            // bound, so every type picks up the current setting.
            CurrentEntityType.Controls.FindBatchManager.RunFindOnTextChanged = Config.RunFindOnTextChanged;
            // Sample managers can be unbound for a type, so the refresh only runs when one is set.
            if (CurrentEntityType.Controls.SampleManager != null) CurrentEntityType.Controls.SampleManager.RefreshGrid(false, 0);
        }
        #endregion

        #endregion
    }
}
