/*
 * The application's main ribbon window, which hosts a tab page for each entity kind plus storage,
 * alerts and default pages, and runs the login/logout cycle around them. Load styles the tab
 * pages, builds the storage box grid view in code and hooks its events, then runs the startup
 * checks, shows the splash dialog and starts Login. Login clears the current user, shows the login
 * dialog and either calls Initialize or exits the application. Logout resets session state, hides
 * the working UI and stops the timeout timer before calling Login again, so the same form instance
 * is reused across sessions. The LoggedIn flag and Config.CurrentUser are the shared state that
 * the closing and logout prompts depend on.
 */
using System;
using System.Windows.Forms;



using Dalritro.MO.BO;
using Dalritro.MO.BL;
using Dalritro.MO.UI.controls;

using C1.Win.C1Ribbon;
using Obledor.Logging;
using C1.Win.C1FlexGrid;

namespace Dalritro.MO.UI
{
    public partial class frmMain : C1RibbonForm
    {
        #region Controls

        /// <summary>
        /// Built in frmMain_Load, not by the designer, and given its event handlers there, so it is
        /// null until Load has run.
        /// </summary>
        private BoxGridView StorageBoxGridView;
        private C1Ribbon rbnMain;
        private RibbonApplicationMenu ribbonApplicationMenu1;
        private RibbonConfigToolBar ribbonConfigToolBar1;
        private RibbonQat ribbonQat1;
        private RibbonTab rbnTabEntities;
        private RibbonTab rbnTabAdmin;
        private RibbonGroup rbnGrpApplication;
        private RibbonTab rbnTabMobile;
        private RibbonGroup rbnGrpMobile;
        private RibbonTab rbnTabReporting;
        private RibbonGroup rbnGrpReporting;
        private RibbonGroup rbnGrpEntities;
        private RibbonGroup rbnGrpConfig;
        private RibbonGroup rbnGrpAdmin;
        private RibbonGroup rbnGrpHelp;
        private RibbonGroup rbnGrpNoActiveSync;
        private RibbonGroup rbnGrpScanning;
        private RibbonButton rbnBtnExit;
        private RibbonButton rbnBtnLogout;
        private RibbonButton rbnBtnConfigSettings;
        private RibbonButton rbnBtnConfigUsers;
        private RibbonButton rbnBtnConfigLookupData;
        private RibbonButton rbnBtnConfigLabelDesigner;
        private RibbonMenu rbnMnuAdminArchive;
        private RibbonMenu rbnMnuAdminDalritro;
        private RibbonButton rbnBtnHelp;
        private RibbonButton rbnBtnHelpAbout;
        private RibbonButton rbnBtnMobileAuditMgr;
        private RibbonButton rbnBtnOfflineModeMgr;
        private RibbonLabel rbnLblMobileNoDevice;
        private RibbonLabel rbnLblMobileNoDeviceWin7;
        private RibbonLabel rbnLblMobileNoDeviceXP;
        private RibbonButton rbnBtnScanningMove;
        private RibbonLabel rbLblReportsSelect;
        private RibbonComboBox rbnCboReportsSelect;
        private RibbonLabel ribbonLabel7;
        private RibbonSeparator ribbonSeparator1;
        private RibbonLabel rbnLblReportsCriteria;
        private RibbonTextBox rbnTxtReportsFilter;
        private RibbonSeparator ribbonSeparator2;
        private RibbonLabel rbnLblReportsDateRange;
        private RibbonDatePicker rbnDtpReportsDateFrom;
        private RibbonDatePicker rbnDtpReportsDateTo;
        private RibbonSeparator ribbonSeparator3;
        private RibbonButton rbnBtnReportsRun;
        private RibbonComboBox rbnCboReportsFilter;
        /// <summary>
        /// Kept exactly as named; the shown code neither starts nor stops this timer.
        /// </summary>
        private System.Windows.Forms.Timer tmrMinute;
        private System.Windows.Forms.Timer tmrRefreshLocations;
        private RibbonSeparator ribbonSeparator4;
        private RibbonLabel rbnLblAdminLanguage;
        private RibbonComboBox rbnCboAdminLanguage;
        private RibbonButton rbnBtnConfigProjects;
        /// <summary>
        /// Hidden by Logout together with the ribbon and the main tab control, so none of the
        /// notification buttons can be used between sessions.
        /// </summary>
        private ToolStrip tsNotifications;
        private ToolStripLabel tslNotify;
        private ToolStripButton tsbNotifyMessages;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton tsbNotifyDateAlerts;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripSeparator toolStripSeparator10;
        private RibbonButton rbnBtnArchiveAdd;
        private RibbonButton rbnBtnArchiveView;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripLabel tslAutoLogout;
        private ToolStripButton tsbNotifyLocationChanged;
        private ToolStripButton tsbNotifyLocksChanged;
        private RibbonGroup rbnGrpAdminMessages;
        private RibbonButton rbnBtnAdminNewMessage;
        private RibbonButton rbnBtnAdminMessages;
        private RibbonButton rbnBtnDalritroRunSQL;
        private RibbonButton rbnBtnDalritroChangePW;
        private RibbonSeparator rbnSepLanguage;
        private RibbonButton rbnBtnUserPrefs;
        private RibbonTab rbnTabStorage;
        private RibbonToggleButton rbnBtnEntitiesOligo;
        private RibbonToggleButton rbnBtnEntitiesVector;
        private RibbonToggleButton rbnBtnEntitiesPlasmid;
        private RibbonToggleButton rbnBtnEntitiesPCR;
        private RibbonToggleButton rbnBtnEntitiesDNA;
        private RibbonToggleButton rbnBtnEntitiesWorm;
        private RibbonToggleButton rbnBtnEntitiesBacteria;
        /// <summary>
        /// Holds every entity, storage, alerts and default page; Load gives each page the main back
        /// color, and Logout hides the whole control.
        /// </summary>
        private WizardControl MainTabControl;
        private TabPage tabOligo;
        private TabPage tabVector;
        private TabPage tabPlasmid;
        private TabPage tabPCR;
        private TabPage tabDNA;
        private TabPage tabWorm;
        private TabPage tabBacteria;
        private TabPage tabStorage;
        private TabPage tabDefault;
        private Label lblPleaseSelect;
        private RibbonGroup rbnGrpEntitiesProjectFilter;
        private RibbonComboBox rbnCboEntitiesProject;
        private TabPage tabAlerts;
        private SplitContainer splitOligo;
        private Label lblWelcome;
        private RichTextBox txtOligoSequence;
        private Label lblOligoSequence;
        private RibbonComboBox rbnCboEntitiesOwner;
        private RibbonToggleButton rbnBtnEntitiesAntibody;
        private ViewCommonBatchFields ctlBatchFields_Oligo;
        private TabPage tabAntibody;
        private SplitContainer splitStorage;
        private TreeView tvLocations;
        private RibbonGroup ribbonGroup1;
        private RibbonButton rbnBtnLocationsNew;
        private RibbonButton rbnBtnLocationsEdit;
        private RibbonButton rbnBtnLocationsDuplicate;
        private RibbonButton rbnBtnLocationsMove;
        private RibbonButton rbnBtnLocationsDelete;
        private RibbonButton rbnBtnLocationsPrintLabel;
        private ContextMenuStrip cmsLocations;
        private ToolStripMenuItem cmsLocationsExpand;
        private ToolStripSeparator toolStripSeparator29;
        private ToolStripMenuItem cmsLocationsNewLoc;
        private ToolStripMenuItem cmsLocationsEdit;
        private ToolStripMenuItem cmsLocationsDuplicate;
        private ToolStripMenuItem cmsLocationsMove;
        private ToolStripMenuItem cmsLocationsDelete;
        private ToolStripSeparator toolStripSeparator31;
        private ToolStripMenuItem cmsLocationsPrintLabel;
        private LinkLabel lblExpandAll;
        private Label lblLocationTree;
        private SampleManagerControl ctlSampleMgr_Oligo;
        private AttachmentManagerControl ctlAttachmentMgr_Oligo;
        private FindBatchControl ctlFindBatch_Oligo;
        private BatchDetailsToolbar ctlBatchDetailsToolbar_Oligo;
        private SplitContainer splitVector;
        private FindBatchControl ctlFindBatch_Vector;
        private BatchDetailsToolbar ctlBatchDetailsToolbar_Vector;
        private ViewCommonBatchFields ctlBatchFields_Vector;
        private AttachmentManagerControl ctlAttachmentMgr_Vector;
        private SampleManagerControl ctlSampleMgr_Vector;
        private Label lblMarkersData_Vector;
        private Label lblMarkers_Vector;
        private SplitContainer splitPlasmid;
        private FindBatchControl ctlFindBatch_Plasmid;
        private Label lblMarkersData_Plasmid;
        private Label lblMarkers_Plasmid;
        private BatchDetailsToolbar ctlBatchDetailsToolbar_Plasmid;
        private ViewCommonBatchFields ctlBatchFields_Plasmid;
        private AttachmentManagerControl ctlAttachmentMgr_Plasmid;
        private SampleManagerControl ctlSampleMgr_Plasmid;
        private Label lblConstructionFromData;
        private Label lblConstructionFrom;
        private Label lblParentPlasmid;
        private GroupBox gbConstruction;
        private Label lblInheritedMarkersData;
        private Label lblInheritedMarkers;
        private Label lblBaseVector;
        private Label lblConstructionNote;
        private Label label2;
        private LinkLabel lblParentPlasmidData;
        private LinkLabel lblBaseVectorData;
        private SplitContainer splitPCR;
        private FindBatchControl ctlFindBatch_PCR;
        private LinkLabel lblPCRTemplateNameData;
        private Label lblPCRTemplateTypeData;
        private Label lblPCRTemplateType;
        private Label lblPCRTemplateName;
        private BatchDetailsToolbar ctlBatchDetailsToolbar_PCR;
        private ViewCommonBatchFields ctlBatchFields_PCR;
        private AttachmentManagerControl ctlAttachmentMgr_PCR;
        private SampleManagerControl ctlSampleMgr_PCR;
        private Label lblPCRFwdSequence;
        private Label lblPCRFwdName;
        private Label lblPCRRevSequence;
        private Label lblPCRRevName;
        private LinkLabel lblPCRRevNameData;
        private LinkLabel lblPCRFwdNameData;
        private SplitContainer splitDNA;
        private FindBatchControl ctlFindBatch_DNA;
        private LinkLabel lblDNAStrainNameData;
        private Label lblDNASourceTypeData;
        private Label lblDNASourceType;
        private Label lblDNASourceBatchName;
        private ViewCommonBatchFields ctlBatchFields_DNA;
        private AttachmentManagerControl ctlAttachmentMgr_DNA;
        private SampleManagerControl ctlSampleMgr_DNA;
        private BatchDetailsToolbar ctlBatchDetailsToolbar_DNA;
        private SplitContainer splitBacteria;
        private FindBatchControl ctlFindBatch_Bacteria;
        private Label lblMarkersData_Ecoli;
        private Label lblMarkers_Ecoli;
        private BatchDetailsToolbar ctlBatchDetailsToolbar_Bacteria;
        private ViewCommonBatchFields ctlBatchFields_Bacteria;
        private AttachmentManagerControl ctlAttachmentMgr_Bacteria;
        private SampleManagerControl ctlSampleMgr_Bacteria;
        private Label lblGenotype_Ecoli;
        private SplitContainer splitWorm;
        private FindBatchControl ctlFindBatch_Worm;
        private TextBox txtGenotype_Celegans;
        private Label lblGenotype_Celegans;
        private Label lblOutXData;
        private Label lblOutX;
        private Label lblParentOutXData;
        private Label lblParentOutX;
        private BatchDetailsToolbar ctlBatchDetailsToolbar_Worm;
        private ViewCommonBatchFields ctlBatchFields_Worm;
        private AttachmentManagerControl ctlAttachmentMgr_Worm;
        private SampleManagerControl ctlSampleMgr_Worm;
        private TextBox txtParentGenotype_Celegans;
        private Label lblParentGenotype_Celegans;
        private Label lblParent_Celegans;
        private LinkLabel lblParent_CelegansData;
        private Label lblStorageFullPath;
        private Label lblLocationSampleCount;
        private Panel pnlBoxView;
        private Dalritro.MO.UI.controls.EntityColorKeyControl ctlEntityColorKey;
        private RibbonButton rbnBtnConfigEntities;
        private Panel pnlOligoSequence;
        private Label lblPhosphate;
        private Panel pnlOligoSequenceRev;
        private RichTextBox txtOligoSequenceRev;
        private Panel pnlOligoSequenceFwd;
        private RichTextBox txtOligoSequenceFwd;
        private RibbonSeparator ribbonSeparator7;
        private RibbonButton rbnBtnEntitiesFindVial;
        private RibbonSeparator ribbonSeparator8;
        private RibbonButton rbnBtnLocationsFindVial;
        private RibbonButton rbnBtnDalritroResetDatabase;
        private RibbonButton rbnBtnDalritroGridColourTester;
        private RibbonButton rbnBtnScanningBookIn;
        private RibbonButton rbnBtnScanningBookOut;
        private SplitContainer splitAlerts;
        private Label label1;
        private LinkLabel lblExpandAllAlerts;
        private TreeView tvAlerts;
        private C1.Win.C1FlexGrid.C1FlexGrid grdAlertSamples;
        internal Panel pnlLegend;
        internal Label lblLegend4;
        internal Label lblLegendCol4;
        internal Label lblLegendCol3;
        internal Label lblLegend3;
        internal Label lblLegendCol2;
        internal Label lblLegendCol1;
        internal Label lblLegend2;
        internal Label lblLegend1;
        private Button cmdPrintAlertGrid;
        private Button cmdExportAlertGrid;
        private Label lblSequenceLength;
        private TabControl tabDetails_Oligo;
        private TabPage tabPage35;
        private TabPage tabPage45;
        private TabPage tabSamples_Oligo;
        private TabControl tabDetails_Vector;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabSamples_Vector;
        private TabControl tabDetails_Plasmid;
        private TabPage tabPage4;
        private TabPage tabPage7;
        private TabPage tabSamples_Plasmid;
        private TabControl tabDetails_PCR;
        private TabPage tabPage20;
        private TabPage tabPage21;
        private TabPage tabSamples_PCR;
        private TabControl tabDetails_DNA;
        private TabPage tabPage23;
        private TabPage tabPage24;
        private TabPage tabSamples_DNA;
        private TabControl tabDetails_Bacteria;
        private TabPage tabPage28;
        private TabPage tabPage31;
        private TabPage tabSamples_Bacteria;
        private TabControl tabDetails_Worm;
        private TabPage tabPage9;
        private TabPage tabPage22;
        private TabPage tabSamples_Worm;
        private TextBox txtGenotype_Ecoli;
        private C1.Win.C1FlexGrid.C1FlexGrid grdStorageSamples;
        private ContextMenuStrip cmsSamples;
        private ToolStripMenuItem cmsSamplesEdit;
        private ToolStripMenuItem cmsSamplesMove;
        private ToolStripMenuItem cmsSamplesDispose;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem cmsSamplesHistory;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem cmsSamplesPrintLabels;
        private TabPage tabPage32;
        private DependencyManagerControl ctlDepMgr_PCR_Oligo;
        private TabPage tabPage33;
        private DependencyManagerControl ctlDepMgr_Cloned_Oligo;
        private TabPage tabPage34;
        private TabPage tabPage36;
        private TabPage tabPage38;
        private DependencyManagerControl ctlDepMgr_Cloned_Vector;
        private DependencyManagerControl ctlDepMgr_Descendants_Vector;
        private DependencyManagerControl ctlDepMgr_PCR_Vector;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private TabPage tabPage16;
        private TabPage tabPage40;
        private TabPage tabPage42;
        private DependencyManagerControl ctlDepMgr_Cloned_Plasmid;
        private DependencyManagerControl ctlDepMgr_Inserts_Plasmid;
        private DependencyManagerControl ctlDepMgr_Daughters_Plasmid;
        private DependencyManagerControl ctlDepMgr_PCR_Plasmid;
        private DependencyManagerControl ctlDepMgr_Transgenes_Plasmid;
        private TabPage tabPage10;
        private DependencyManagerControl ctlDepMgr_Cloned_PCR;
        private TabPage tabPage11;
        private DependencyManagerControl ctlDepMgr_PCR_PCR;
        private TabPage tabPage15;
        private DependencyManagerControl ctlDepMgr_Transgenes_PCR;
        private TabPage tabPage17;
        private DependencyManagerControl ctlDepMgr_PCR_DNA;
        private TabPage tabPage25;
        private DependencyManagerControl ctlDepMgr_DNA_Bacteria;
        private TabPage tabGStock_Bacteria;
        private DependencyManagerControl ctlDepMgr_GStock_Bacteria;
        private TabPage tabPage29;
        private DependencyManagerControl ctlDepMgr_Transgenes_Worm;
        private TabPage tabPage30;
        private TabPage tabPage37;
        private DependencyManagerControl ctlDepMgr_Daughters_Worm;
        private DependencyManagerControl ctlDepMgr_DNA_Worm;
        private ListView lvwChildCounts;
        private ColumnHeader colType;
        private ColumnHeader colCount;
        private Label lblLocationSamples;
        private Label lblStorageDisallowed;
        private TabPage tabGStock_Vector;
        private TabPage tabGStock_Plasmid;
        private SampleManagerControl ctlGStockMgr_Vector;
        private SampleManagerControl ctlGStockMgr_Plasmid;
        private RibbonSeparator rbnSeparatorAddNew;
        private RibbonButton rbnBtnEntitiesNew;
        private RibbonButton rbnBtnEntitiesImport;
        private Label lblSpecies_Ecoli;
        private Label lblSpeciesData_Ecoli;
        private Label lblSpecies_Worm;
        private Label lblSpeciesData_Worm;
        private LinkLabel lblCollapseAll;
        private RibbonButton rbnBtnConfigLocationTypes;
        private RibbonMenu rbnMnuAdminAlerts;
        private RibbonButton rbnBtnAdminAlertsView;
        private RibbonButton rbnBtnAdminAlertsManage;
        private ToolStripLabel tslVersion;
        private ToolStripSeparator toolStripSeparator3;

        #endregion Controls

        /// <summary>
        /// Decides whether closing the form or logging out asks for confirmation first. Logout sets
        /// it back to false before showing the login dialog again.
        /// </summary>
        private bool LoggedIn = false;
        /// <summary>
        /// Only builds the designer controls. All runtime setup, startup checks and login wait for
        /// the Load event, so the form exists before any dialog is shown over it.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();           
        }

        #region Properties

        private bool Loading { get; set; }
        private bool RefreshRequired { get; set; }

        /// <summary>
        /// The properties below hold per-session selection state; of these, Logout resets only the
        /// type of CurrentEntityType.
        /// </summary>
        private Location SelectedLocation { get; set; }
        /// <summary>
        /// May be null; Logout checks this before clearing its TypeID.
        /// </summary>
        private CurrentEntityType CurrentEntityType { get; set; }
        private Entity CurrentEntity { get; set; }

        #endregion Properties

        #region Main Form Events

        /// <summary>
        /// Order matters: the form is styled and the grid events are wired before StartApp runs,
        /// and login is attempted only if startup succeeds, so no user can reach the ribbon after a
        /// failed startup.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e) {
            try {

                // A plain title at first; Logout later rebuilds it with a " (Trial)" suffix when
                // Config.IsTrialVersion is set.
                this.Text = Application.ProductName;
                this.BackgroundColor = Config.MainFormBackColor;

                // Gives every page in MainTabControl, including the alerts and default pages, the
                // same configured back color as the form, so switching pages shows no change of
                // background.
                foreach (TabPage tp in this.MainTabControl.TabPages) { tp.BackColor = Config.MainFormBackColor; }
                

                // The box grid is created here and its four events are routed to the form's
                // handlers: grid created, cell link clicked, selection changed and samples dropped
                // for a move.
                StorageBoxGridView = new BoxGridView();
                StorageBoxGridView.GridCreated += BoxGridView_GridCreated;
                StorageBoxGridView.CellLink_Click += BoxGridView_CellLink_Click;
                StorageBoxGridView.SelectedCellsChanged += BoxGridView_CellSelectionChanged;
                StorageBoxGridView.MoveSamplesEvent += BoxGridView_MoveSamplesDrop;
                // This is a static event, so the form is subscribed for as long as that static
                // event holds the handler; any column-manager grid's hyperlink click reaches this
                // form.
                C1FlexGridColumnManager.GridHyperlink_Click += GridHyperlink_Click;

                // On a false result the splash and the login are both skipped, and the application
                // is told to exit.
                if (!Startup.StartApp())
                {

                    // Application.Exit raises FormClosing on the open form; since LoggedIn is
                    // still false, no confirmation prompt appears and the exit goes ahead.
                    Application.Exit();

                } else {

                    // Show the Splash screen...
                    using (var f = new frmSplash()) { f.ShowDialog(); }

                    // Login is modal and returns only after the dialog closes, having called
                    // either Initialize or Application.Exit.
                    Login();

                }               
              

            }catch (Exception ex) {

                // Any exception thrown during styling, startup, splash or login is reported with
                // this method's name, and then the application exits rather than leaving a
                // half-built form open.
                Messaging.ShowRuntimeError(ex, "frmMain_Load()");
                Application.Exit();

            }

        }

        /// <summary>
        /// The prompt is shown only while a user is logged in; before login, and after a failed
        /// login, the form closes with no question.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e) {            

            if (LoggedIn) {

                // Shown for every close while logged in, including the ribbon exit button and the
                // window's close box.
                string Message = "Are you sure you want to exit the application?";
                
                // Choosing No sets e.Cancel, which keeps the form open and the session active; any
                // other answer lets the close go ahead.
                if (Messaging.ShowYesNo(Message, "Exit", null, null, null, null, null, null, MessageBoxIcon.Question) == DialogResult.No) {e.Cancel = true;}
            
            }

        }

        #endregion Main Form Events

        #region Logging In/Out

        /// <summary>
        /// Used both at startup and after each logout, so it must leave the form either in a
        /// logged-in state (through Initialize) or exiting.
        /// </summary>
        private void Login() {

            // Cleared before the dialog opens, so while the login dialog is showing, no earlier
            // user is held in the shared config.
            Config.CurrentUser = null;

            using ( frmLogin f = new frmLogin() ) {

                // Blocks until the login dialog closes; its DialogResult decides what happens
                // next.
                f.ShowDialog();

                // Only OK continues into Initialize. Cancel, the close box or any other result
                // ends the application, so there is no state where the form is visible with no
                // user.
                if (f.DialogResult == DialogResult.OK) Initialize();
                else Application.Exit();

            }
        }

        /// <summary>
        /// The auto flag skips the confirmation prompt for callers that log out without the user
        /// asking. A manual logout asks only when LoggedIn is true, and answering No leaves
        /// everything as it was.
        /// </summary>
        private void Logout(bool auto=false) {

            if (LoggedIn && !auto) {

                string Message = "Are you sure you want to log out?";

                if (Messaging.ShowYesNo(Message, "Log Out", null, null, null, null, null, null, MessageBoxIcon.Question) == DialogResult.No)
                    return;

            }

            // Session state is cleared before any UI change and before Login runs, so the closing
            // prompt stays silent while the login dialog is open and the old user is gone.
            LoggedIn = false;
            Config.CurrentUser = null;
            // The title is rebuilt here, and the trial marker comes from the config, not from
            // whoever was logged in.
            this.Text = Application.ProductName + (Config.IsTrialVersion ? " (Trial)" : "");

            // The ribbon, the tab pages and the notification strip are hidden so nothing from the
            // previous session stays visible or clickable behind the login dialog.
            this.rbnMain.Visible = false;
            this.MainTabControl.Visible = false;
            this.tsNotifications.Visible = false;

            // Setting TypeID to None drops the last chosen entity kind, so the next session does
            // not start with it.
            if (this.CurrentEntityType != null)
                this.CurrentEntityType.TypeID = EntityTypeID.None;

            // Disabled so that a new entity cannot be added until a later session turns the button
            // back on.
            this.rbnBtnEntitiesNew.Enabled = false;

            // A shared timer instance that may be null. It is disabled and CheckTimeOut is
            // unhooked so the handler cannot run while logged out; removing it also means a later
            // += leaves one subscription instead of two, which would run CheckTimeOut twice on
            // each tick.
            var timer = TimeOutTimer.Instance;
            if (timer != null) {
                timer.Enabled = false;
                timer.Tick -= CheckTimeOut;
            }
            // Hidden along with the stopped timer, so no leftover auto-logout text stays on the
            // notification strip.
            this.tslAutoLogout.Visible = false;

            // Shows the login dialog again on this same form. A new login runs Initialize again,
            // while a cancelled one exits the application.
            Login();

        }

        #endregion Logging In/Out

    }
    
}
