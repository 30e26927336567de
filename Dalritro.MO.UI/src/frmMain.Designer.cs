#pragma warning disable 1591

namespace Dalritro.MO.UI
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.splitOligo = new System.Windows.Forms.SplitContainer();
            this.ctlFindBatch_Oligo = new Dalritro.MO.UI.FindBatchControl();
            this.tabDetails_Oligo = new System.Windows.Forms.TabControl();
            this.tabPage35 = new System.Windows.Forms.TabPage();
            this.ctlBatchFields_Oligo = new Dalritro.MO.UI.ViewCommonBatchFields();
            this.lblSequenceLength = new System.Windows.Forms.Label();
            this.lblPhosphate = new System.Windows.Forms.Label();
            this.lblOligoSequence = new System.Windows.Forms.Label();
            this.pnlOligoSequence = new System.Windows.Forms.Panel();
            this.txtOligoSequence = new System.Windows.Forms.RichTextBox();
            this.tabPage32 = new System.Windows.Forms.TabPage();
            this.ctlDepMgr_PCR_Oligo = new Dalritro.MO.UI.DependencyManagerControl();
            this.tabPage33 = new System.Windows.Forms.TabPage();
            this.ctlDepMgr_Cloned_Oligo = new Dalritro.MO.UI.DependencyManagerControl();
            this.tabPage45 = new System.Windows.Forms.TabPage();
            this.ctlAttachmentMgr_Oligo = new Dalritro.MO.UI.AttachmentManagerControl();
            this.tabSamples_Oligo = new System.Windows.Forms.TabPage();
            this.ctlSampleMgr_Oligo = new Dalritro.MO.UI.SampleManagerControl();
            this.ctlBatchDetailsToolbar_Oligo = new Dalritro.MO.UI.BatchDetailsToolbar();
            this.rbnMain = new C1.Win.C1Ribbon.C1Ribbon();
            this.ribbonApplicationMenu1 = new C1.Win.C1Ribbon.RibbonApplicationMenu();
            this.ribbonConfigToolBar1 = new C1.Win.C1Ribbon.RibbonConfigToolBar();
            this.ribbonQat1 = new C1.Win.C1Ribbon.RibbonQat();
            this.rbnTabEntities = new C1.Win.C1Ribbon.RibbonTab();
            this.rbnGrpEntities = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbnBtnEntitiesOligo = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbnBtnEntitiesVector = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbnBtnEntitiesPlasmid = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbnBtnEntitiesPCR = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbnBtnEntitiesDNA = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbnBtnEntitiesBacteria = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbnBtnEntitiesWorm = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbnBtnEntitiesAntibody = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbnSeparatorAddNew = new C1.Win.C1Ribbon.RibbonSeparator();
            this.rbnBtnEntitiesNew = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnBtnEntitiesImport = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnGrpEntitiesProjectFilter = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbnCboEntitiesProject = new C1.Win.C1Ribbon.RibbonComboBox();
            this.rbnCboEntitiesOwner = new C1.Win.C1Ribbon.RibbonComboBox();
            this.ribbonSeparator7 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.rbnBtnEntitiesFindVial = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnTabStorage = new C1.Win.C1Ribbon.RibbonTab();
            this.ribbonGroup1 = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbnBtnLocationsNew = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnBtnLocationsEdit = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnBtnLocationsDuplicate = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnBtnLocationsMove = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnBtnLocationsDelete = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnBtnLocationsPrintLabel = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonSeparator8 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.rbnBtnLocationsFindVial = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnTabAdmin = new C1.Win.C1Ribbon.RibbonTab();
            this.rbnGrpApplication = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbnBtnExit = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnBtnLogout = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonSeparator4 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.rbnLblAdminLanguage = new C1.Win.C1Ribbon.RibbonLabel();
            this.rbnCboAdminLanguage = new C1.Win.C1Ribbon.RibbonComboBox();
            this.rbnSepLanguage = new C1.Win.C1Ribbon.RibbonSeparator();
            this.rbnBtnUserPrefs = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnMnuAdminAlerts = new C1.Win.C1Ribbon.RibbonMenu();
            this.rbnBtnAdminAlertsView = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnBtnAdminAlertsManage = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnGrpAdminMessages = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbnBtnAdminNewMessage = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnBtnAdminMessages = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnGrpConfig = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbnBtnConfigSettings = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnBtnConfigEntities = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnBtnConfigLocationTypes = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnBtnConfigProjects = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnBtnConfigUsers = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnBtnConfigLookupData = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnBtnConfigLabelDesigner = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnGrpAdmin = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbnMnuAdminArchive = new C1.Win.C1Ribbon.RibbonMenu();
            this.rbnBtnArchiveAdd = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnBtnArchiveView = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnMnuAdminDalritro = new C1.Win.C1Ribbon.RibbonMenu();
            this.rbnBtnDalritroRunSQL = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnBtnDalritroChangePW = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnBtnDalritroResetDatabase = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnBtnDalritroGridColourTester = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnGrpHelp = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbnBtnHelp = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnBtnHelpAbout = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnTabMobile = new C1.Win.C1Ribbon.RibbonTab();
            this.rbnGrpMobile = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbnBtnMobileAuditMgr = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnBtnOfflineModeMgr = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnGrpNoActiveSync = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbnLblMobileNoDevice = new C1.Win.C1Ribbon.RibbonLabel();
            this.rbnLblMobileNoDeviceWin7 = new C1.Win.C1Ribbon.RibbonLabel();
            this.rbnLblMobileNoDeviceXP = new C1.Win.C1Ribbon.RibbonLabel();
            this.rbnGrpScanning = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbnBtnScanningBookIn = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnBtnScanningBookOut = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnBtnScanningMove = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnTabReporting = new C1.Win.C1Ribbon.RibbonTab();
            this.rbnGrpReporting = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbLblReportsSelect = new C1.Win.C1Ribbon.RibbonLabel();
            this.rbnCboReportsSelect = new C1.Win.C1Ribbon.RibbonComboBox();
            this.ribbonLabel7 = new C1.Win.C1Ribbon.RibbonLabel();
            this.ribbonSeparator1 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.rbnLblReportsCriteria = new C1.Win.C1Ribbon.RibbonLabel();
            this.rbnTxtReportsFilter = new C1.Win.C1Ribbon.RibbonTextBox();
            this.rbnCboReportsFilter = new C1.Win.C1Ribbon.RibbonComboBox();
            this.ribbonSeparator2 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.rbnLblReportsDateRange = new C1.Win.C1Ribbon.RibbonLabel();
            this.rbnDtpReportsDateFrom = new C1.Win.C1Ribbon.RibbonDatePicker();
            this.rbnDtpReportsDateTo = new C1.Win.C1Ribbon.RibbonDatePicker();
            this.ribbonSeparator3 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.rbnBtnReportsRun = new C1.Win.C1Ribbon.RibbonButton();
            this.tmrMinute = new System.Windows.Forms.Timer(this.components);
            this.tmrRefreshLocations = new System.Windows.Forms.Timer(this.components);
            this.tsNotifications = new System.Windows.Forms.ToolStrip();
            this.tslNotify = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbNotifyMessages = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbNotifyDateAlerts = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tslVersion = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.tslAutoLogout = new System.Windows.Forms.ToolStripLabel();
            this.tsbNotifyLocksChanged = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbNotifyLocationChanged = new System.Windows.Forms.ToolStripButton();
            this.cmsLocations = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsLocationsExpand = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator29 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsLocationsNewLoc = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsLocationsEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsLocationsDuplicate = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsLocationsMove = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsLocationsDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator31 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsLocationsPrintLabel = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsSamples = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsSamplesEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsSamplesMove = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsSamplesDispose = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsSamplesHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsSamplesPrintLabels = new System.Windows.Forms.ToolStripMenuItem();
            this.MainTabControl = new Dalritro.MO.UI.WizardControl();
            this.tabDefault = new System.Windows.Forms.TabPage();
            this.lblWelcome = new System.Windows.Forms.Label();
            this.lblPleaseSelect = new System.Windows.Forms.Label();
            this.tabOligo = new System.Windows.Forms.TabPage();
            this.tabVector = new System.Windows.Forms.TabPage();
            this.splitVector = new System.Windows.Forms.SplitContainer();
            this.ctlFindBatch_Vector = new Dalritro.MO.UI.FindBatchControl();
            this.tabDetails_Vector = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.ctlBatchFields_Vector = new Dalritro.MO.UI.ViewCommonBatchFields();
            this.lblMarkers_Vector = new System.Windows.Forms.Label();
            this.lblMarkersData_Vector = new System.Windows.Forms.Label();
            this.tabPage34 = new System.Windows.Forms.TabPage();
            this.ctlDepMgr_Cloned_Vector = new Dalritro.MO.UI.DependencyManagerControl();
            this.tabPage36 = new System.Windows.Forms.TabPage();
            this.ctlDepMgr_Descendants_Vector = new Dalritro.MO.UI.DependencyManagerControl();
            this.tabPage38 = new System.Windows.Forms.TabPage();
            this.ctlDepMgr_PCR_Vector = new Dalritro.MO.UI.DependencyManagerControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ctlAttachmentMgr_Vector = new Dalritro.MO.UI.AttachmentManagerControl();
            this.tabSamples_Vector = new System.Windows.Forms.TabPage();
            this.ctlSampleMgr_Vector = new Dalritro.MO.UI.SampleManagerControl();
            this.tabGStock_Vector = new System.Windows.Forms.TabPage();
            this.ctlGStockMgr_Vector = new Dalritro.MO.UI.SampleManagerControl();
            this.ctlBatchDetailsToolbar_Vector = new Dalritro.MO.UI.BatchDetailsToolbar();
            this.tabPlasmid = new System.Windows.Forms.TabPage();
            this.splitPlasmid = new System.Windows.Forms.SplitContainer();
            this.ctlFindBatch_Plasmid = new Dalritro.MO.UI.FindBatchControl();
            this.tabDetails_Plasmid = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.gbConstruction = new System.Windows.Forms.GroupBox();
            this.lblBaseVectorData = new System.Windows.Forms.LinkLabel();
            this.lblParentPlasmidData = new System.Windows.Forms.LinkLabel();
            this.lblConstructionNote = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblBaseVector = new System.Windows.Forms.Label();
            this.lblInheritedMarkersData = new System.Windows.Forms.Label();
            this.lblInheritedMarkers = new System.Windows.Forms.Label();
            this.lblConstructionFromData = new System.Windows.Forms.Label();
            this.lblConstructionFrom = new System.Windows.Forms.Label();
            this.lblParentPlasmid = new System.Windows.Forms.Label();
            this.lblMarkersData_Plasmid = new System.Windows.Forms.Label();
            this.ctlBatchFields_Plasmid = new Dalritro.MO.UI.ViewCommonBatchFields();
            this.lblMarkers_Plasmid = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.ctlDepMgr_Cloned_Plasmid = new Dalritro.MO.UI.DependencyManagerControl();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.ctlDepMgr_Inserts_Plasmid = new Dalritro.MO.UI.DependencyManagerControl();
            this.tabPage16 = new System.Windows.Forms.TabPage();
            this.ctlDepMgr_Daughters_Plasmid = new Dalritro.MO.UI.DependencyManagerControl();
            this.tabPage40 = new System.Windows.Forms.TabPage();
            this.ctlDepMgr_PCR_Plasmid = new Dalritro.MO.UI.DependencyManagerControl();
            this.tabPage42 = new System.Windows.Forms.TabPage();
            this.ctlDepMgr_Transgenes_Plasmid = new Dalritro.MO.UI.DependencyManagerControl();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.ctlAttachmentMgr_Plasmid = new Dalritro.MO.UI.AttachmentManagerControl();
            this.tabSamples_Plasmid = new System.Windows.Forms.TabPage();
            this.ctlSampleMgr_Plasmid = new Dalritro.MO.UI.SampleManagerControl();
            this.tabGStock_Plasmid = new System.Windows.Forms.TabPage();
            this.ctlGStockMgr_Plasmid = new Dalritro.MO.UI.SampleManagerControl();
            this.ctlBatchDetailsToolbar_Plasmid = new Dalritro.MO.UI.BatchDetailsToolbar();
            this.tabPCR = new System.Windows.Forms.TabPage();
            this.splitPCR = new System.Windows.Forms.SplitContainer();
            this.ctlFindBatch_PCR = new Dalritro.MO.UI.FindBatchControl();
            this.tabDetails_PCR = new System.Windows.Forms.TabControl();
            this.tabPage20 = new System.Windows.Forms.TabPage();
            this.ctlBatchFields_PCR = new Dalritro.MO.UI.ViewCommonBatchFields();
            this.pnlOligoSequenceRev = new System.Windows.Forms.Panel();
            this.txtOligoSequenceRev = new System.Windows.Forms.RichTextBox();
            this.lblPCRTemplateType = new System.Windows.Forms.Label();
            this.pnlOligoSequenceFwd = new System.Windows.Forms.Panel();
            this.txtOligoSequenceFwd = new System.Windows.Forms.RichTextBox();
            this.lblPCRTemplateName = new System.Windows.Forms.Label();
            this.lblPCRRevNameData = new System.Windows.Forms.LinkLabel();
            this.lblPCRTemplateTypeData = new System.Windows.Forms.Label();
            this.lblPCRFwdNameData = new System.Windows.Forms.LinkLabel();
            this.lblPCRTemplateNameData = new System.Windows.Forms.LinkLabel();
            this.lblPCRRevSequence = new System.Windows.Forms.Label();
            this.lblPCRFwdName = new System.Windows.Forms.Label();
            this.lblPCRRevName = new System.Windows.Forms.Label();
            this.lblPCRFwdSequence = new System.Windows.Forms.Label();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.ctlDepMgr_Cloned_PCR = new Dalritro.MO.UI.DependencyManagerControl();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.ctlDepMgr_PCR_PCR = new Dalritro.MO.UI.DependencyManagerControl();
            this.tabPage15 = new System.Windows.Forms.TabPage();
            this.ctlDepMgr_Transgenes_PCR = new Dalritro.MO.UI.DependencyManagerControl();
            this.tabPage21 = new System.Windows.Forms.TabPage();
            this.ctlAttachmentMgr_PCR = new Dalritro.MO.UI.AttachmentManagerControl();
            this.tabSamples_PCR = new System.Windows.Forms.TabPage();
            this.ctlSampleMgr_PCR = new Dalritro.MO.UI.SampleManagerControl();
            this.ctlBatchDetailsToolbar_PCR = new Dalritro.MO.UI.BatchDetailsToolbar();
            this.tabDNA = new System.Windows.Forms.TabPage();
            this.splitDNA = new System.Windows.Forms.SplitContainer();
            this.ctlFindBatch_DNA = new Dalritro.MO.UI.FindBatchControl();
            this.tabDetails_DNA = new System.Windows.Forms.TabControl();
            this.tabPage23 = new System.Windows.Forms.TabPage();
            this.ctlBatchFields_DNA = new Dalritro.MO.UI.ViewCommonBatchFields();
            this.lblDNAStrainNameData = new System.Windows.Forms.LinkLabel();
            this.lblDNASourceTypeData = new System.Windows.Forms.Label();
            this.lblDNASourceBatchName = new System.Windows.Forms.Label();
            this.lblDNASourceType = new System.Windows.Forms.Label();
            this.tabPage17 = new System.Windows.Forms.TabPage();
            this.ctlDepMgr_PCR_DNA = new Dalritro.MO.UI.DependencyManagerControl();
            this.tabPage24 = new System.Windows.Forms.TabPage();
            this.ctlAttachmentMgr_DNA = new Dalritro.MO.UI.AttachmentManagerControl();
            this.tabSamples_DNA = new System.Windows.Forms.TabPage();
            this.ctlSampleMgr_DNA = new Dalritro.MO.UI.SampleManagerControl();
            this.ctlBatchDetailsToolbar_DNA = new Dalritro.MO.UI.BatchDetailsToolbar();
            this.tabBacteria = new System.Windows.Forms.TabPage();
            this.splitBacteria = new System.Windows.Forms.SplitContainer();
            this.ctlFindBatch_Bacteria = new Dalritro.MO.UI.FindBatchControl();
            this.tabDetails_Bacteria = new System.Windows.Forms.TabControl();
            this.tabPage28 = new System.Windows.Forms.TabPage();
            this.lblSpecies_Ecoli = new System.Windows.Forms.Label();
            this.lblSpeciesData_Ecoli = new System.Windows.Forms.Label();
            this.txtGenotype_Ecoli = new System.Windows.Forms.TextBox();
            this.ctlBatchFields_Bacteria = new Dalritro.MO.UI.ViewCommonBatchFields();
            this.lblGenotype_Ecoli = new System.Windows.Forms.Label();
            this.lblMarkers_Ecoli = new System.Windows.Forms.Label();
            this.lblMarkersData_Ecoli = new System.Windows.Forms.Label();
            this.tabPage25 = new System.Windows.Forms.TabPage();
            this.ctlDepMgr_DNA_Bacteria = new Dalritro.MO.UI.DependencyManagerControl();
            this.tabPage31 = new System.Windows.Forms.TabPage();
            this.ctlAttachmentMgr_Bacteria = new Dalritro.MO.UI.AttachmentManagerControl();
            this.tabSamples_Bacteria = new System.Windows.Forms.TabPage();
            this.ctlSampleMgr_Bacteria = new Dalritro.MO.UI.SampleManagerControl();
            this.tabGStock_Bacteria = new System.Windows.Forms.TabPage();
            this.ctlDepMgr_GStock_Bacteria = new Dalritro.MO.UI.DependencyManagerControl();
            this.ctlBatchDetailsToolbar_Bacteria = new Dalritro.MO.UI.BatchDetailsToolbar();
            this.tabWorm = new System.Windows.Forms.TabPage();
            this.splitWorm = new System.Windows.Forms.SplitContainer();
            this.ctlFindBatch_Worm = new Dalritro.MO.UI.FindBatchControl();
            this.tabDetails_Worm = new System.Windows.Forms.TabControl();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.lblSpecies_Worm = new System.Windows.Forms.Label();
            this.lblSpeciesData_Worm = new System.Windows.Forms.Label();
            this.lblParent_CelegansData = new System.Windows.Forms.LinkLabel();
            this.ctlBatchFields_Worm = new Dalritro.MO.UI.ViewCommonBatchFields();
            this.txtParentGenotype_Celegans = new System.Windows.Forms.TextBox();
            this.lblParent_Celegans = new System.Windows.Forms.Label();
            this.lblParentOutX = new System.Windows.Forms.Label();
            this.lblParentOutXData = new System.Windows.Forms.Label();
            this.lblParentGenotype_Celegans = new System.Windows.Forms.Label();
            this.lblOutX = new System.Windows.Forms.Label();
            this.txtGenotype_Celegans = new System.Windows.Forms.TextBox();
            this.lblOutXData = new System.Windows.Forms.Label();
            this.lblGenotype_Celegans = new System.Windows.Forms.Label();
            this.tabPage29 = new System.Windows.Forms.TabPage();
            this.ctlDepMgr_Transgenes_Worm = new Dalritro.MO.UI.DependencyManagerControl();
            this.tabPage30 = new System.Windows.Forms.TabPage();
            this.ctlDepMgr_Daughters_Worm = new Dalritro.MO.UI.DependencyManagerControl();
            this.tabPage37 = new System.Windows.Forms.TabPage();
            this.ctlDepMgr_DNA_Worm = new Dalritro.MO.UI.DependencyManagerControl();
            this.tabPage22 = new System.Windows.Forms.TabPage();
            this.ctlAttachmentMgr_Worm = new Dalritro.MO.UI.AttachmentManagerControl();
            this.tabSamples_Worm = new System.Windows.Forms.TabPage();
            this.ctlSampleMgr_Worm = new Dalritro.MO.UI.SampleManagerControl();
            this.ctlBatchDetailsToolbar_Worm = new Dalritro.MO.UI.BatchDetailsToolbar();
            this.tabAntibody = new System.Windows.Forms.TabPage();
            this.tabStorage = new System.Windows.Forms.TabPage();
            this.splitStorage = new System.Windows.Forms.SplitContainer();
            this.lblCollapseAll = new System.Windows.Forms.LinkLabel();
            this.lblLocationTree = new System.Windows.Forms.Label();
            this.lblExpandAll = new System.Windows.Forms.LinkLabel();
            this.tvLocations = new System.Windows.Forms.TreeView();
            this.lblLocationSampleCount = new System.Windows.Forms.Label();
            this.lblStorageDisallowed = new System.Windows.Forms.Label();
            this.lblLocationSamples = new System.Windows.Forms.Label();
            this.ctlEntityColorKey = new Dalritro.MO.UI.controls.EntityColorKeyControl();
            this.pnlBoxView = new System.Windows.Forms.Panel();
            this.grdStorageSamples = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.lblStorageFullPath = new System.Windows.Forms.Label();
            this.lvwChildCounts = new System.Windows.Forms.ListView();
            this.colType = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colCount = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.tabAlerts = new System.Windows.Forms.TabPage();
            this.splitAlerts = new System.Windows.Forms.SplitContainer();
            this.label1 = new System.Windows.Forms.Label();
            this.lblExpandAllAlerts = new System.Windows.Forms.LinkLabel();
            this.tvAlerts = new System.Windows.Forms.TreeView();
            this.cmdExportAlertGrid = new System.Windows.Forms.Button();
            this.cmdPrintAlertGrid = new System.Windows.Forms.Button();
            this.pnlLegend = new System.Windows.Forms.Panel();
            this.lblLegend4 = new System.Windows.Forms.Label();
            this.lblLegendCol4 = new System.Windows.Forms.Label();
            this.lblLegendCol3 = new System.Windows.Forms.Label();
            this.lblLegend3 = new System.Windows.Forms.Label();
            this.lblLegendCol2 = new System.Windows.Forms.Label();
            this.lblLegendCol1 = new System.Windows.Forms.Label();
            this.lblLegend2 = new System.Windows.Forms.Label();
            this.lblLegend1 = new System.Windows.Forms.Label();
            this.grdAlertSamples = new C1.Win.C1FlexGrid.C1FlexGrid();
            ((System.ComponentModel.ISupportInitialize)(this.splitOligo)).BeginInit();
            this.splitOligo.Panel1.SuspendLayout();
            this.splitOligo.Panel2.SuspendLayout();
            this.splitOligo.SuspendLayout();
            this.tabDetails_Oligo.SuspendLayout();
            this.tabPage35.SuspendLayout();
            this.pnlOligoSequence.SuspendLayout();
            this.tabPage32.SuspendLayout();
            this.tabPage33.SuspendLayout();
            this.tabPage45.SuspendLayout();
            this.tabSamples_Oligo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rbnMain)).BeginInit();
            this.tsNotifications.SuspendLayout();
            this.cmsLocations.SuspendLayout();
            this.cmsSamples.SuspendLayout();
            this.MainTabControl.SuspendLayout();
            this.tabDefault.SuspendLayout();
            this.tabOligo.SuspendLayout();
            this.tabVector.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitVector)).BeginInit();
            this.splitVector.Panel1.SuspendLayout();
            this.splitVector.Panel2.SuspendLayout();
            this.splitVector.SuspendLayout();
            this.tabDetails_Vector.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage34.SuspendLayout();
            this.tabPage36.SuspendLayout();
            this.tabPage38.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabSamples_Vector.SuspendLayout();
            this.tabGStock_Vector.SuspendLayout();
            this.tabPlasmid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPlasmid)).BeginInit();
            this.splitPlasmid.Panel1.SuspendLayout();
            this.splitPlasmid.Panel2.SuspendLayout();
            this.splitPlasmid.SuspendLayout();
            this.tabDetails_Plasmid.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.gbConstruction.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage16.SuspendLayout();
            this.tabPage40.SuspendLayout();
            this.tabPage42.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabSamples_Plasmid.SuspendLayout();
            this.tabGStock_Plasmid.SuspendLayout();
            this.tabPCR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPCR)).BeginInit();
            this.splitPCR.Panel1.SuspendLayout();
            this.splitPCR.Panel2.SuspendLayout();
            this.splitPCR.SuspendLayout();
            this.tabDetails_PCR.SuspendLayout();
            this.tabPage20.SuspendLayout();
            this.pnlOligoSequenceRev.SuspendLayout();
            this.pnlOligoSequenceFwd.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.tabPage15.SuspendLayout();
            this.tabPage21.SuspendLayout();
            this.tabSamples_PCR.SuspendLayout();
            this.tabDNA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitDNA)).BeginInit();
            this.splitDNA.Panel1.SuspendLayout();
            this.splitDNA.Panel2.SuspendLayout();
            this.splitDNA.SuspendLayout();
            this.tabDetails_DNA.SuspendLayout();
            this.tabPage23.SuspendLayout();
            this.tabPage17.SuspendLayout();
            this.tabPage24.SuspendLayout();
            this.tabSamples_DNA.SuspendLayout();
            this.tabBacteria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitBacteria)).BeginInit();
            this.splitBacteria.Panel1.SuspendLayout();
            this.splitBacteria.Panel2.SuspendLayout();
            this.splitBacteria.SuspendLayout();
            this.tabDetails_Bacteria.SuspendLayout();
            this.tabPage28.SuspendLayout();
            this.tabPage25.SuspendLayout();
            this.tabPage31.SuspendLayout();
            this.tabSamples_Bacteria.SuspendLayout();
            this.tabGStock_Bacteria.SuspendLayout();
            this.tabWorm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitWorm)).BeginInit();
            this.splitWorm.Panel1.SuspendLayout();
            this.splitWorm.Panel2.SuspendLayout();
            this.splitWorm.SuspendLayout();
            this.tabDetails_Worm.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.tabPage29.SuspendLayout();
            this.tabPage30.SuspendLayout();
            this.tabPage37.SuspendLayout();
            this.tabPage22.SuspendLayout();
            this.tabSamples_Worm.SuspendLayout();
            this.tabStorage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitStorage)).BeginInit();
            this.splitStorage.Panel1.SuspendLayout();
            this.splitStorage.Panel2.SuspendLayout();
            this.splitStorage.SuspendLayout();
            this.pnlBoxView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdStorageSamples)).BeginInit();
            this.tabAlerts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitAlerts)).BeginInit();
            this.splitAlerts.Panel1.SuspendLayout();
            this.splitAlerts.Panel2.SuspendLayout();
            this.splitAlerts.SuspendLayout();
            this.pnlLegend.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAlertSamples)).BeginInit();
            this.SuspendLayout();
            // 
            // splitOligo
            // 
            this.splitOligo.BackColor = System.Drawing.Color.Transparent;
            this.splitOligo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.splitOligo, "splitOligo");
            this.splitOligo.Name = "splitOligo";
            // 
            // splitOligo.Panel1
            // 
            resources.ApplyResources(this.splitOligo.Panel1, "splitOligo.Panel1");
            this.splitOligo.Panel1.Controls.Add(this.ctlFindBatch_Oligo);
            // 
            // splitOligo.Panel2
            // 
            resources.ApplyResources(this.splitOligo.Panel2, "splitOligo.Panel2");
            this.splitOligo.Panel2.Controls.Add(this.tabDetails_Oligo);
            this.splitOligo.Panel2.Controls.Add(this.ctlBatchDetailsToolbar_Oligo);
            // 
            // ctlFindBatch_Oligo
            // 
            this.ctlFindBatch_Oligo.AllowEditing = false;
            this.ctlFindBatch_Oligo.CurrentEntityTypeID = Dalritro.MO.BO.EntityTypeID.Oligo;
            resources.ApplyResources(this.ctlFindBatch_Oligo, "ctlFindBatch_Oligo");
            this.ctlFindBatch_Oligo.EnableExpandButton = false;
            this.ctlFindBatch_Oligo.EnableHideListButton = false;
            this.ctlFindBatch_Oligo.HasBatches = false;
            this.ctlFindBatch_Oligo.Loading = true;
            this.ctlFindBatch_Oligo.Name = "ctlFindBatch_Oligo";
            this.ctlFindBatch_Oligo.OwnerOption = Dalritro.MO.BO.FindOwnerOptions.CurrentUser;
            this.ctlFindBatch_Oligo.ProjectID = 0;
            this.ctlFindBatch_Oligo.RunFindOnTextChanged = false;
            this.ctlFindBatch_Oligo.ShowExpandButton = false;
            this.ctlFindBatch_Oligo.ShowHideListButton = false;
            this.ctlFindBatch_Oligo.ShowingAll = false;
            // 
            // tabDetails_Oligo
            // 
            this.tabDetails_Oligo.Controls.Add(this.tabPage35);
            this.tabDetails_Oligo.Controls.Add(this.tabPage32);
            this.tabDetails_Oligo.Controls.Add(this.tabPage33);
            this.tabDetails_Oligo.Controls.Add(this.tabPage45);
            this.tabDetails_Oligo.Controls.Add(this.tabSamples_Oligo);
            resources.ApplyResources(this.tabDetails_Oligo, "tabDetails_Oligo");
            this.tabDetails_Oligo.Name = "tabDetails_Oligo";
            this.tabDetails_Oligo.SelectedIndex = 0;
            // 
            // tabPage35
            // 
            this.tabPage35.Controls.Add(this.ctlBatchFields_Oligo);
            this.tabPage35.Controls.Add(this.lblSequenceLength);
            this.tabPage35.Controls.Add(this.lblPhosphate);
            this.tabPage35.Controls.Add(this.lblOligoSequence);
            this.tabPage35.Controls.Add(this.pnlOligoSequence);
            this.tabPage35.ForeColor = System.Drawing.Color.SlateGray;
            resources.ApplyResources(this.tabPage35, "tabPage35");
            this.tabPage35.Name = "tabPage35";
            this.tabPage35.UseVisualStyleBackColor = true;
            // 
            // ctlBatchFields_Oligo
            // 
            this.ctlBatchFields_Oligo.BackColor = System.Drawing.Color.White;
            this.ctlBatchFields_Oligo.BatchName = "(Not required)";
            this.ctlBatchFields_Oligo.BatchNameLabel = "Name";
            this.ctlBatchFields_Oligo.Description = "";
            this.ctlBatchFields_Oligo.DescriptionLabel = "Description";
            resources.ApplyResources(this.ctlBatchFields_Oligo, "ctlBatchFields_Oligo");
            this.ctlBatchFields_Oligo.LabBookDate = "";
            this.ctlBatchFields_Oligo.LabBookDateLabel = "Date";
            this.ctlBatchFields_Oligo.LabBookName = "";
            this.ctlBatchFields_Oligo.LabBookNameLabel = "Lab Book Name";
            this.ctlBatchFields_Oligo.LabBookPage = "";
            this.ctlBatchFields_Oligo.LabBookPageLabel = "Page";
            this.ctlBatchFields_Oligo.Name = "ctlBatchFields_Oligo";
            this.ctlBatchFields_Oligo.Owner = "";
            this.ctlBatchFields_Oligo.OwnerLabel = "Owner";
            this.ctlBatchFields_Oligo.Project = "";
            this.ctlBatchFields_Oligo.ProjectLabel = "Project";
            this.ctlBatchFields_Oligo.TrivialName = "(Not required)";
            this.ctlBatchFields_Oligo.TrivialNameLabel = "Trivial name";
            // 
            // lblSequenceLength
            // 
            resources.ApplyResources(this.lblSequenceLength, "lblSequenceLength");
            this.lblSequenceLength.ForeColor = System.Drawing.Color.SlateGray;
            this.lblSequenceLength.Name = "lblSequenceLength";
            // 
            // lblPhosphate
            // 
            resources.ApplyResources(this.lblPhosphate, "lblPhosphate");
            this.lblPhosphate.ForeColor = System.Drawing.Color.SlateGray;
            this.lblPhosphate.Name = "lblPhosphate";
            // 
            // lblOligoSequence
            // 
            resources.ApplyResources(this.lblOligoSequence, "lblOligoSequence");
            this.lblOligoSequence.ForeColor = System.Drawing.Color.SlateGray;
            this.lblOligoSequence.Name = "lblOligoSequence";
            // 
            // pnlOligoSequence
            // 
            resources.ApplyResources(this.pnlOligoSequence, "pnlOligoSequence");
            this.pnlOligoSequence.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlOligoSequence.Controls.Add(this.txtOligoSequence);
            this.pnlOligoSequence.Name = "pnlOligoSequence";
            // 
            // txtOligoSequence
            // 
            this.txtOligoSequence.BackColor = System.Drawing.Color.White;
            this.txtOligoSequence.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtOligoSequence, "txtOligoSequence");
            this.txtOligoSequence.Name = "txtOligoSequence";
            this.txtOligoSequence.ReadOnly = true;
            // 
            // tabPage32
            // 
            this.tabPage32.Controls.Add(this.ctlDepMgr_PCR_Oligo);
            resources.ApplyResources(this.tabPage32, "tabPage32");
            this.tabPage32.Name = "tabPage32";
            this.tabPage32.UseVisualStyleBackColor = true;
            // 
            // ctlDepMgr_PCR_Oligo
            // 
            this.ctlDepMgr_PCR_Oligo.CurrentEntityTypeID = Dalritro.MO.BO.EntityTypeID.Oligo;
            resources.ApplyResources(this.ctlDepMgr_PCR_Oligo, "ctlDepMgr_PCR_Oligo");
            this.ctlDepMgr_PCR_Oligo.HostBatchStatus = Dalritro.MO.BO.BatchStatus.Active;
            this.ctlDepMgr_PCR_Oligo.HostEntityID = 0;
            this.ctlDepMgr_PCR_Oligo.InsertDisplayItems = null;
            this.ctlDepMgr_PCR_Oligo.Name = "ctlDepMgr_PCR_Oligo";
            this.ctlDepMgr_PCR_Oligo.SaveInsertsOnChange = false;
            this.ctlDepMgr_PCR_Oligo.SaveTransgenesOnChange = false;
            this.ctlDepMgr_PCR_Oligo.ShowInsertButtons = false;
            this.ctlDepMgr_PCR_Oligo.ShowInsertHyperlinks = true;
            this.ctlDepMgr_PCR_Oligo.ShowOpenButton = false;
            this.ctlDepMgr_PCR_Oligo.ShowRowCountAfterParentText = true;
            this.ctlDepMgr_PCR_Oligo.ShowToolbar = false;
            this.ctlDepMgr_PCR_Oligo.ShowTransgeneButtons = false;
            this.ctlDepMgr_PCR_Oligo.ShowTransgeneHyperlinks = true;
            this.ctlDepMgr_PCR_Oligo.TransgeneDisplayItems = null;
            // 
            // tabPage33
            // 
            this.tabPage33.Controls.Add(this.ctlDepMgr_Cloned_Oligo);
            resources.ApplyResources(this.tabPage33, "tabPage33");
            this.tabPage33.Name = "tabPage33";
            this.tabPage33.UseVisualStyleBackColor = true;
            // 
            // ctlDepMgr_Cloned_Oligo
            // 
            this.ctlDepMgr_Cloned_Oligo.CurrentEntityTypeID = Dalritro.MO.BO.EntityTypeID.Oligo;
            resources.ApplyResources(this.ctlDepMgr_Cloned_Oligo, "ctlDepMgr_Cloned_Oligo");
            this.ctlDepMgr_Cloned_Oligo.HostBatchStatus = Dalritro.MO.BO.BatchStatus.Active;
            this.ctlDepMgr_Cloned_Oligo.HostEntityID = 0;
            this.ctlDepMgr_Cloned_Oligo.InsertDisplayItems = null;
            this.ctlDepMgr_Cloned_Oligo.Name = "ctlDepMgr_Cloned_Oligo";
            this.ctlDepMgr_Cloned_Oligo.SaveInsertsOnChange = false;
            this.ctlDepMgr_Cloned_Oligo.SaveTransgenesOnChange = false;
            this.ctlDepMgr_Cloned_Oligo.ShowInsertButtons = false;
            this.ctlDepMgr_Cloned_Oligo.ShowInsertHyperlinks = true;
            this.ctlDepMgr_Cloned_Oligo.ShowOpenButton = false;
            this.ctlDepMgr_Cloned_Oligo.ShowRowCountAfterParentText = true;
            this.ctlDepMgr_Cloned_Oligo.ShowToolbar = false;
            this.ctlDepMgr_Cloned_Oligo.ShowTransgeneButtons = false;
            this.ctlDepMgr_Cloned_Oligo.ShowTransgeneHyperlinks = false;
            this.ctlDepMgr_Cloned_Oligo.TransgeneDisplayItems = null;
            // 
            // tabPage45
            // 
            this.tabPage45.Controls.Add(this.ctlAttachmentMgr_Oligo);
            resources.ApplyResources(this.tabPage45, "tabPage45");
            this.tabPage45.Name = "tabPage45";
            this.tabPage45.UseVisualStyleBackColor = true;
            // 
            // ctlAttachmentMgr_Oligo
            // 
            resources.ApplyResources(this.ctlAttachmentMgr_Oligo, "ctlAttachmentMgr_Oligo");
            this.ctlAttachmentMgr_Oligo.Name = "ctlAttachmentMgr_Oligo";
            this.ctlAttachmentMgr_Oligo.ShowEditButtons = false;
            this.ctlAttachmentMgr_Oligo.ShowRowCountAfterParentText = true;
            // 
            // tabSamples_Oligo
            // 
            this.tabSamples_Oligo.Controls.Add(this.ctlSampleMgr_Oligo);
            resources.ApplyResources(this.tabSamples_Oligo, "tabSamples_Oligo");
            this.tabSamples_Oligo.Name = "tabSamples_Oligo";
            this.tabSamples_Oligo.UseVisualStyleBackColor = true;
            // 
            // ctlSampleMgr_Oligo
            // 
            this.ctlSampleMgr_Oligo.AllowAdd = false;
            this.ctlSampleMgr_Oligo.AllowDispose = true;
            this.ctlSampleMgr_Oligo.AllowEditing = true;
            this.ctlSampleMgr_Oligo.AllowMove = true;
            this.ctlSampleMgr_Oligo.ConstructBatch = null;
            this.ctlSampleMgr_Oligo.CurrentBatch = null;
            this.ctlSampleMgr_Oligo.CurrentProjectID = 0;
            resources.ApplyResources(this.ctlSampleMgr_Oligo, "ctlSampleMgr_Oligo");
            this.ctlSampleMgr_Oligo.Name = "ctlSampleMgr_Oligo";
            this.ctlSampleMgr_Oligo.OwnerOption = Dalritro.MO.BO.FindOwnerOptions.CurrentUser;
            this.ctlSampleMgr_Oligo.SampleMode = Dalritro.MO.UI.SampleManagerControl.SampleManagerMode.Normal;
            this.ctlSampleMgr_Oligo.ShowRowCountAfterParentText = true;
            // 
            // ctlBatchDetailsToolbar_Oligo
            // 
            this.ctlBatchDetailsToolbar_Oligo.CurrentBatch = null;
            this.ctlBatchDetailsToolbar_Oligo.DisposeButtonEnabled = true;
            resources.ApplyResources(this.ctlBatchDetailsToolbar_Oligo, "ctlBatchDetailsToolbar_Oligo");
            this.ctlBatchDetailsToolbar_Oligo.EditButtonEnabled = true;
            this.ctlBatchDetailsToolbar_Oligo.Name = "ctlBatchDetailsToolbar_Oligo";
            this.ctlBatchDetailsToolbar_Oligo.ShowBatchName = true;
            this.ctlBatchDetailsToolbar_Oligo.ShowDeleteButton = false;
            this.ctlBatchDetailsToolbar_Oligo.ShowDisposeButton = true;
            this.ctlBatchDetailsToolbar_Oligo.ShowEditButton = true;
            this.ctlBatchDetailsToolbar_Oligo.ShowListButton = false;
            this.ctlBatchDetailsToolbar_Oligo.Title = "OLIGO";
            this.ctlBatchDetailsToolbar_Oligo.TitleImage = global::Dalritro.MO.UI.Properties.Resources.oligo_32;
            this.ctlBatchDetailsToolbar_Oligo.BatchDeleted += new Dalritro.MO.UI.BatchDetailsToolbar.BatchDeletedEventHandler(this.BatchDetailsToolbar_BatchDeleted);
            // 
            // rbnMain
            // 
            this.rbnMain.ApplicationMenuHolder = this.ribbonApplicationMenu1;
            this.rbnMain.ConfigToolBarHolder = this.ribbonConfigToolBar1;
            resources.ApplyResources(this.rbnMain, "rbnMain");
            this.rbnMain.Location = new System.Drawing.Point(0, 0);
            this.rbnMain.Name = "rbnMain";
            this.rbnMain.QatHolder = this.ribbonQat1;
            this.rbnMain.Size = new System.Drawing.Size(1316, 153);
            this.rbnMain.Tabs.Add(this.rbnTabEntities);
            this.rbnMain.Tabs.Add(this.rbnTabStorage);
            this.rbnMain.Tabs.Add(this.rbnTabAdmin);
            this.rbnMain.Tabs.Add(this.rbnTabMobile);
            this.rbnMain.Tabs.Add(this.rbnTabReporting);
            // 
            // ribbonApplicationMenu1
            // 
            this.ribbonApplicationMenu1.Name = "ribbonApplicationMenu1";
            this.ribbonApplicationMenu1.Visible = false;
            // 
            // ribbonConfigToolBar1
            // 
            this.ribbonConfigToolBar1.Name = "ribbonConfigToolBar1";
            // 
            // ribbonQat1
            // 
            this.ribbonQat1.MenuVisible = false;
            this.ribbonQat1.Name = "ribbonQat1";
            // 
            // rbnTabEntities
            // 
            this.rbnTabEntities.Groups.Add(this.rbnGrpEntities);
            this.rbnTabEntities.Groups.Add(this.rbnGrpEntitiesProjectFilter);
            this.rbnTabEntities.Name = "rbnTabEntities";
            this.rbnTabEntities.Tag = "";
            resources.ApplyResources(this.rbnTabEntities, "rbnTabEntities");
            this.rbnTabEntities.Select += new System.EventHandler(this.MainTabHandler);
            // 
            // rbnGrpEntities
            // 
            this.rbnGrpEntities.CanBeAddedToQat = false;
            this.rbnGrpEntities.Items.Add(this.rbnBtnEntitiesOligo);
            this.rbnGrpEntities.Items.Add(this.rbnBtnEntitiesVector);
            this.rbnGrpEntities.Items.Add(this.rbnBtnEntitiesPlasmid);
            this.rbnGrpEntities.Items.Add(this.rbnBtnEntitiesPCR);
            this.rbnGrpEntities.Items.Add(this.rbnBtnEntitiesDNA);
            this.rbnGrpEntities.Items.Add(this.rbnBtnEntitiesBacteria);
            this.rbnGrpEntities.Items.Add(this.rbnBtnEntitiesWorm);
            this.rbnGrpEntities.Items.Add(this.rbnBtnEntitiesAntibody);
            this.rbnGrpEntities.Items.Add(this.rbnSeparatorAddNew);
            this.rbnGrpEntities.Items.Add(this.rbnBtnEntitiesNew);
            this.rbnGrpEntities.Items.Add(this.rbnBtnEntitiesImport);
            resources.ApplyResources(this.rbnGrpEntities, "rbnGrpEntities");
            this.rbnGrpEntities.Name = "rbnGrpEntities";
            // 
            // rbnBtnEntitiesOligo
            // 
            this.rbnBtnEntitiesOligo.LargeImage = global::Dalritro.MO.UI.Properties.Resources.oligo_32;
            this.rbnBtnEntitiesOligo.Name = "rbnBtnEntitiesOligo";
            this.rbnBtnEntitiesOligo.SmallImage = global::Dalritro.MO.UI.Properties.Resources.oligo_32;
            this.rbnBtnEntitiesOligo.Tag = "1";
            resources.ApplyResources(this.rbnBtnEntitiesOligo, "rbnBtnEntitiesOligo");
            this.rbnBtnEntitiesOligo.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbnBtnEntitiesOligo.ToggleGroupName = "RibbonEntities";
            this.rbnBtnEntitiesOligo.Click += new System.EventHandler(this.MainTabHandler);
            // 
            // rbnBtnEntitiesVector
            // 
            this.rbnBtnEntitiesVector.LargeImage = global::Dalritro.MO.UI.Properties.Resources.vector_green_32;
            this.rbnBtnEntitiesVector.Name = "rbnBtnEntitiesVector";
            this.rbnBtnEntitiesVector.SmallImage = global::Dalritro.MO.UI.Properties.Resources.vector_green_32;
            this.rbnBtnEntitiesVector.Tag = "2";
            resources.ApplyResources(this.rbnBtnEntitiesVector, "rbnBtnEntitiesVector");
            this.rbnBtnEntitiesVector.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbnBtnEntitiesVector.ToggleGroupName = "RibbonEntities";
            this.rbnBtnEntitiesVector.Click += new System.EventHandler(this.MainTabHandler);
            // 
            // rbnBtnEntitiesPlasmid
            // 
            this.rbnBtnEntitiesPlasmid.LargeImage = global::Dalritro.MO.UI.Properties.Resources.plasmid_red_32;
            this.rbnBtnEntitiesPlasmid.Name = "rbnBtnEntitiesPlasmid";
            this.rbnBtnEntitiesPlasmid.SmallImage = global::Dalritro.MO.UI.Properties.Resources.plasmid_red_32;
            this.rbnBtnEntitiesPlasmid.Tag = "3";
            resources.ApplyResources(this.rbnBtnEntitiesPlasmid, "rbnBtnEntitiesPlasmid");
            this.rbnBtnEntitiesPlasmid.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbnBtnEntitiesPlasmid.ToggleGroupName = "RibbonEntities";
            this.rbnBtnEntitiesPlasmid.Click += new System.EventHandler(this.MainTabHandler);
            // 
            // rbnBtnEntitiesPCR
            // 
            this.rbnBtnEntitiesPCR.LargeImage = global::Dalritro.MO.UI.Properties.Resources.pcr_32;
            this.rbnBtnEntitiesPCR.Name = "rbnBtnEntitiesPCR";
            this.rbnBtnEntitiesPCR.SmallImage = global::Dalritro.MO.UI.Properties.Resources.pcr_32;
            this.rbnBtnEntitiesPCR.Tag = "4";
            resources.ApplyResources(this.rbnBtnEntitiesPCR, "rbnBtnEntitiesPCR");
            this.rbnBtnEntitiesPCR.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbnBtnEntitiesPCR.ToggleGroupName = "RibbonEntities";
            this.rbnBtnEntitiesPCR.Click += new System.EventHandler(this.MainTabHandler);
            // 
            // rbnBtnEntitiesDNA
            // 
            this.rbnBtnEntitiesDNA.LargeImage = global::Dalritro.MO.UI.Properties.Resources.DNA_32;
            this.rbnBtnEntitiesDNA.Name = "rbnBtnEntitiesDNA";
            this.rbnBtnEntitiesDNA.SmallImage = global::Dalritro.MO.UI.Properties.Resources.DNA_32;
            this.rbnBtnEntitiesDNA.Tag = "5";
            resources.ApplyResources(this.rbnBtnEntitiesDNA, "rbnBtnEntitiesDNA");
            this.rbnBtnEntitiesDNA.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbnBtnEntitiesDNA.ToggleGroupName = "RibbonEntities";
            this.rbnBtnEntitiesDNA.Click += new System.EventHandler(this.MainTabHandler);
            // 
            // rbnBtnEntitiesBacteria
            // 
            this.rbnBtnEntitiesBacteria.LargeImage = global::Dalritro.MO.UI.Properties.Resources.e_coli_321;
            this.rbnBtnEntitiesBacteria.Name = "rbnBtnEntitiesBacteria";
            this.rbnBtnEntitiesBacteria.SmallImage = global::Dalritro.MO.UI.Properties.Resources.e_coli_321;
            this.rbnBtnEntitiesBacteria.Tag = "6";
            resources.ApplyResources(this.rbnBtnEntitiesBacteria, "rbnBtnEntitiesBacteria");
            this.rbnBtnEntitiesBacteria.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbnBtnEntitiesBacteria.ToggleGroupName = "RibbonEntities";
            this.rbnBtnEntitiesBacteria.Click += new System.EventHandler(this.MainTabHandler);
            // 
            // rbnBtnEntitiesWorm
            // 
            this.rbnBtnEntitiesWorm.LargeImage = global::Dalritro.MO.UI.Properties.Resources.c_elegans_32;
            this.rbnBtnEntitiesWorm.Name = "rbnBtnEntitiesWorm";
            this.rbnBtnEntitiesWorm.SmallImage = global::Dalritro.MO.UI.Properties.Resources.c_elegans_32;
            this.rbnBtnEntitiesWorm.Tag = "7";
            resources.ApplyResources(this.rbnBtnEntitiesWorm, "rbnBtnEntitiesWorm");
            this.rbnBtnEntitiesWorm.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbnBtnEntitiesWorm.ToggleGroupName = "RibbonEntities";
            this.rbnBtnEntitiesWorm.Click += new System.EventHandler(this.MainTabHandler);
            // 
            // rbnBtnEntitiesAntibody
            // 
            this.rbnBtnEntitiesAntibody.LargeImage = global::Dalritro.MO.UI.Properties.Resources.antibodies_32;
            this.rbnBtnEntitiesAntibody.Name = "rbnBtnEntitiesAntibody";
            this.rbnBtnEntitiesAntibody.SmallImage = global::Dalritro.MO.UI.Properties.Resources.antibodies_32;
            this.rbnBtnEntitiesAntibody.Tag = "9";
            resources.ApplyResources(this.rbnBtnEntitiesAntibody, "rbnBtnEntitiesAntibody");
            this.rbnBtnEntitiesAntibody.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            // 
            // rbnSeparatorAddNew
            // 
            this.rbnSeparatorAddNew.Name = "rbnSeparatorAddNew";
            // 
            // rbnBtnEntitiesNew
            // 
            this.rbnBtnEntitiesNew.Enabled = false;
            this.rbnBtnEntitiesNew.LargeImage = global::Dalritro.MO.UI.Properties.Resources.plus_sign_32;
            this.rbnBtnEntitiesNew.Name = "rbnBtnEntitiesNew";
            this.rbnBtnEntitiesNew.SmallImage = global::Dalritro.MO.UI.Properties.Resources.plus_sign_16;
            resources.ApplyResources(this.rbnBtnEntitiesNew, "rbnBtnEntitiesNew");
            this.rbnBtnEntitiesNew.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbnBtnEntitiesNew.Click += new System.EventHandler(this.rbnBtnEntitiesNew_Click);
            // 
            // rbnBtnEntitiesImport
            // 
            this.rbnBtnEntitiesImport.Enabled = false;
            this.rbnBtnEntitiesImport.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbnBtnEntitiesImport.LargeImage")));
            this.rbnBtnEntitiesImport.Name = "rbnBtnEntitiesImport";
            this.rbnBtnEntitiesImport.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbnBtnEntitiesImport.SmallImage")));
            resources.ApplyResources(this.rbnBtnEntitiesImport, "rbnBtnEntitiesImport");
            this.rbnBtnEntitiesImport.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            // 
            // rbnGrpEntitiesProjectFilter
            // 
            this.rbnGrpEntitiesProjectFilter.Items.Add(this.rbnCboEntitiesProject);
            this.rbnGrpEntitiesProjectFilter.Items.Add(this.rbnCboEntitiesOwner);
            this.rbnGrpEntitiesProjectFilter.Items.Add(this.ribbonSeparator7);
            this.rbnGrpEntitiesProjectFilter.Items.Add(this.rbnBtnEntitiesFindVial);
            this.rbnGrpEntitiesProjectFilter.Name = "rbnGrpEntitiesProjectFilter";
            resources.ApplyResources(this.rbnGrpEntitiesProjectFilter, "rbnGrpEntitiesProjectFilter");
            // 
            // rbnCboEntitiesProject
            // 
            this.rbnCboEntitiesProject.DropDownStyle = C1.Win.C1Ribbon.RibbonComboBoxStyle.DropDownList;
            resources.ApplyResources(this.rbnCboEntitiesProject, "rbnCboEntitiesProject");
            this.rbnCboEntitiesProject.Name = "rbnCboEntitiesProject";
            this.rbnCboEntitiesProject.SelectedIndexChanged += new System.EventHandler(this.rbnCboEntitiesProject_SelectedIndexChanged);
            // 
            // rbnCboEntitiesOwner
            // 
            this.rbnCboEntitiesOwner.DropDownStyle = C1.Win.C1Ribbon.RibbonComboBoxStyle.DropDownList;
            resources.ApplyResources(this.rbnCboEntitiesOwner, "rbnCboEntitiesOwner");
            this.rbnCboEntitiesOwner.Name = "rbnCboEntitiesOwner";
            this.rbnCboEntitiesOwner.SelectedIndexChanged += new System.EventHandler(this.rbnCboEntitiesOwner_SelectedIndexChanged);
            // 
            // ribbonSeparator7
            // 
            this.ribbonSeparator7.Name = "ribbonSeparator7";
            // 
            // rbnBtnEntitiesFindVial
            // 
            this.rbnBtnEntitiesFindVial.LargeImage = global::Dalritro.MO.UI.Properties.Resources.find_vial_32;
            this.rbnBtnEntitiesFindVial.Name = "rbnBtnEntitiesFindVial";
            this.rbnBtnEntitiesFindVial.SmallImage = global::Dalritro.MO.UI.Properties.Resources.find_vial_32;
            resources.ApplyResources(this.rbnBtnEntitiesFindVial, "rbnBtnEntitiesFindVial");
            this.rbnBtnEntitiesFindVial.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbnBtnEntitiesFindVial.Click += new System.EventHandler(this.rbnBtnEntitiesFindVial_Click);
            // 
            // rbnTabStorage
            // 
            this.rbnTabStorage.Groups.Add(this.ribbonGroup1);
            this.rbnTabStorage.Name = "rbnTabStorage";
            this.rbnTabStorage.Tag = "10";
            resources.ApplyResources(this.rbnTabStorage, "rbnTabStorage");
            this.rbnTabStorage.Select += new System.EventHandler(this.MainTabHandler);
            // 
            // ribbonGroup1
            // 
            this.ribbonGroup1.Items.Add(this.rbnBtnLocationsNew);
            this.ribbonGroup1.Items.Add(this.rbnBtnLocationsEdit);
            this.ribbonGroup1.Items.Add(this.rbnBtnLocationsDuplicate);
            this.ribbonGroup1.Items.Add(this.rbnBtnLocationsMove);
            this.ribbonGroup1.Items.Add(this.rbnBtnLocationsDelete);
            this.ribbonGroup1.Items.Add(this.rbnBtnLocationsPrintLabel);
            this.ribbonGroup1.Items.Add(this.ribbonSeparator8);
            this.ribbonGroup1.Items.Add(this.rbnBtnLocationsFindVial);
            this.ribbonGroup1.Name = "ribbonGroup1";
            resources.ApplyResources(this.ribbonGroup1, "ribbonGroup1");
            // 
            // rbnBtnLocationsNew
            // 
            this.rbnBtnLocationsNew.LargeImage = global::Dalritro.MO.UI.Properties.Resources.location_new_32;
            this.rbnBtnLocationsNew.Name = "rbnBtnLocationsNew";
            this.rbnBtnLocationsNew.SmallImage = global::Dalritro.MO.UI.Properties.Resources.location_new_16;
            resources.ApplyResources(this.rbnBtnLocationsNew, "rbnBtnLocationsNew");
            this.rbnBtnLocationsNew.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbnBtnLocationsNew.Click += new System.EventHandler(this.AddNewLocation);
            // 
            // rbnBtnLocationsEdit
            // 
            this.rbnBtnLocationsEdit.LargeImage = global::Dalritro.MO.UI.Properties.Resources.location_edit_32;
            this.rbnBtnLocationsEdit.Name = "rbnBtnLocationsEdit";
            this.rbnBtnLocationsEdit.SmallImage = global::Dalritro.MO.UI.Properties.Resources.location_edit_32;
            resources.ApplyResources(this.rbnBtnLocationsEdit, "rbnBtnLocationsEdit");
            this.rbnBtnLocationsEdit.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbnBtnLocationsEdit.Click += new System.EventHandler(this.EditLocation);
            // 
            // rbnBtnLocationsDuplicate
            // 
            this.rbnBtnLocationsDuplicate.LargeImage = global::Dalritro.MO.UI.Properties.Resources.duplicate_32;
            this.rbnBtnLocationsDuplicate.Name = "rbnBtnLocationsDuplicate";
            this.rbnBtnLocationsDuplicate.SmallImage = global::Dalritro.MO.UI.Properties.Resources.duplicate_32;
            resources.ApplyResources(this.rbnBtnLocationsDuplicate, "rbnBtnLocationsDuplicate");
            this.rbnBtnLocationsDuplicate.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbnBtnLocationsDuplicate.Click += new System.EventHandler(this.DuplicateLocation);
            // 
            // rbnBtnLocationsMove
            // 
            this.rbnBtnLocationsMove.LargeImage = global::Dalritro.MO.UI.Properties.Resources.move_32;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }

        #endregion
    }
}

#pragma warning restore 1591
