using System.ComponentModel;
using System.Windows.Forms;
using Dalritro.MO.UI.Properties;
using Dalritro.MO.BO;

namespace Dalritro.MO.UI
{
    public partial class frmMain : C1.Win.C1Ribbon.C1RibbonForm
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.rbnBtnLocationsMove.Name = "rbnBtnLocationsMove";
            this.rbnBtnLocationsMove.SmallImage = global::Dalritro.MO.UI.Properties.Resources.move_32;
            resources.ApplyResources(this.rbnBtnLocationsMove, "rbnBtnLocationsMove");
            this.rbnBtnLocationsMove.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbnBtnLocationsMove.Click += MoveLocation;
            // 
            // rbnBtnLocationsDelete
            // 
            this.rbnBtnLocationsDelete.LargeImage = global::Dalritro.MO.UI.Properties.Resources.delete_loc_32;
            this.rbnBtnLocationsDelete.Name = "rbnBtnLocationsDelete";
            this.rbnBtnLocationsDelete.SmallImage = global::Dalritro.MO.UI.Properties.Resources.delete_loc_32;
            resources.ApplyResources(this.rbnBtnLocationsDelete, "rbnBtnLocationsDelete");
            this.rbnBtnLocationsDelete.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbnBtnLocationsDelete.Click += DeleteLocation;
            // 
            // rbnBtnLocationsPrintLabel
            // 
            this.rbnBtnLocationsPrintLabel.LargeImage = global::Dalritro.MO.UI.Properties.Resources.barcode_32;
            this.rbnBtnLocationsPrintLabel.Name = "rbnBtnLocationsPrintLabel";
            this.rbnBtnLocationsPrintLabel.SmallImage = global::Dalritro.MO.UI.Properties.Resources.barcode_32;
            resources.ApplyResources(this.rbnBtnLocationsPrintLabel, "rbnBtnLocationsPrintLabel");
            this.rbnBtnLocationsPrintLabel.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbnBtnLocationsPrintLabel.Click += PrintLocationLabels;
            // 
            // ribbonSeparator8
            // 
            this.ribbonSeparator8.Name = "ribbonSeparator8";
            // 
            // rbnBtnLocationsFindVial
            // 
            this.rbnBtnLocationsFindVial.LargeImage = global::Dalritro.MO.UI.Properties.Resources.find_vial_32;
            this.rbnBtnLocationsFindVial.Name = "rbnBtnLocationsFindVial";
            this.rbnBtnLocationsFindVial.SmallImage = global::Dalritro.MO.UI.Properties.Resources.find_vial_32;
            resources.ApplyResources(this.rbnBtnLocationsFindVial, "rbnBtnLocationsFindVial");
            this.rbnBtnLocationsFindVial.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbnBtnLocationsFindVial.Click += rbnBtnLocationsFindVial_Click;

            // 
            // rbnTabAdmin
            // 
            this.rbnTabAdmin.Groups.Add(this.rbnGrpApplication);
            this.rbnTabAdmin.Groups.Add(this.rbnGrpAdminMessages);
            this.rbnTabAdmin.Groups.Add(this.rbnGrpConfig);
            this.rbnTabAdmin.Groups.Add(this.rbnGrpAdmin);
            this.rbnTabAdmin.Groups.Add(this.rbnGrpHelp);
            this.rbnTabAdmin.Name = "rbnTabAdmin";
            resources.ApplyResources(this.rbnTabAdmin, "rbnTabAdmin");
            this.rbnTabAdmin.Select += MainTabHandler;
            // 
            // rbnGrpApplication
            // 
            this.rbnGrpApplication.Items.Add(this.rbnBtnExit);
            this.rbnGrpApplication.Items.Add(this.rbnBtnLogout);
            this.rbnGrpApplication.Items.Add(this.ribbonSeparator4);
            this.rbnGrpApplication.Items.Add(this.rbnLblAdminLanguage);
            this.rbnGrpApplication.Items.Add(this.rbnCboAdminLanguage);
            this.rbnGrpApplication.Items.Add(this.rbnSepLanguage);
            this.rbnGrpApplication.Items.Add(this.rbnBtnUserPrefs);
            this.rbnGrpApplication.Items.Add(this.rbnMnuAdminAlerts);
            this.rbnGrpApplication.Name = "rbnGrpApplication";
            resources.ApplyResources(this.rbnGrpApplication, "rbnGrpApplication");
            // 
            // rbnBtnExit
            // 
            this.rbnBtnExit.LargeImage = global::Dalritro.MO.UI.Properties.Resources.exit_32;
            this.rbnBtnExit.Name = "rbnBtnExit";
            this.rbnBtnExit.SmallImage = global::Dalritro.MO.UI.Properties.Resources.exit_32;
            resources.ApplyResources(this.rbnBtnExit, "rbnBtnExit");
            this.rbnBtnExit.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbnBtnExit.Click += rbnBtnExit_Click;
            // 
            // rbnBtnLogout
            // 
            this.rbnBtnLogout.LargeImage = global::Dalritro.MO.UI.Properties.Resources.logout_32;
            this.rbnBtnLogout.Name = "rbnBtnLogout";
            this.rbnBtnLogout.SmallImage = global::Dalritro.MO.UI.Properties.Resources.logout_32;
            resources.ApplyResources(this.rbnBtnLogout, "rbnBtnLogout");
            this.rbnBtnLogout.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbnBtnLogout.Click += rbnBtnLogout_Click;
            // 
            // ribbonSeparator4
            // 
            this.ribbonSeparator4.Name = "ribbonSeparator4";
            // 
            // rbnLblAdminLanguage
            // 
            this.rbnLblAdminLanguage.Name = "rbnLblAdminLanguage";
            resources.ApplyResources(this.rbnLblAdminLanguage, "rbnLblAdminLanguage");
            // 
            // rbnCboAdminLanguage
            // 
            this.rbnCboAdminLanguage.DropDownStyle = C1.Win.C1Ribbon.RibbonComboBoxStyle.DropDownList;
            this.rbnCboAdminLanguage.Name = "rbnCboAdminLanguage";
            resources.ApplyResources(this.rbnCboAdminLanguage, "rbnCboAdminLanguage");
            this.rbnCboAdminLanguage.SelectedIndexChanged += rbnCboAdminLanguage_SelectedIndexChanged;
            // 
            // rbnSepLanguage
            // 
            this.rbnSepLanguage.Name = "rbnSepLanguage";
            // 
            // rbnBtnUserPrefs
            // 
            this.rbnBtnUserPrefs.LargeImage = global::Dalritro.MO.UI.Properties.Resources.preferences_32;
            this.rbnBtnUserPrefs.Name = "rbnBtnUserPrefs";
            this.rbnBtnUserPrefs.SmallImage = global::Dalritro.MO.UI.Properties.Resources.preferences_32;
            resources.ApplyResources(this.rbnBtnUserPrefs, "rbnBtnUserPrefs");
            this.rbnBtnUserPrefs.Click += rbnBtnUserPrefs_Click;
            // 
            // rbnMnuAdminAlerts
            // 
            this.rbnMnuAdminAlerts.DropDownItems.Add(this.rbnBtnAdminAlertsView);
            this.rbnMnuAdminAlerts.DropDownItems.Add(this.rbnBtnAdminAlertsManage);
            this.rbnMnuAdminAlerts.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbnMnuAdminAlerts.LargeImage")));
            this.rbnMnuAdminAlerts.Name = "rbnMnuAdminAlerts";
            this.rbnMnuAdminAlerts.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbnMnuAdminAlerts.SmallImage")));
            resources.ApplyResources(this.rbnMnuAdminAlerts, "rbnMnuAdminAlerts");
            // 
            // rbnBtnAdminAlertsView
            // 
            this.rbnBtnAdminAlertsView.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbnBtnAdminAlertsView.LargeImage")));
            this.rbnBtnAdminAlertsView.Name = "rbnBtnAdminAlertsView";
            this.rbnBtnAdminAlertsView.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbnBtnAdminAlertsView.SmallImage")));
            resources.ApplyResources(this.rbnBtnAdminAlertsView, "rbnBtnAdminAlertsView");
            this.rbnBtnAdminAlertsView.Click += rbnBtnAdminAlertsView_Click;
            // 
            // rbnBtnAdminAlertsManage
            // 
            this.rbnBtnAdminAlertsManage.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbnBtnAdminAlertsManage.LargeImage")));
            this.rbnBtnAdminAlertsManage.Name = "rbnBtnAdminAlertsManage";
            this.rbnBtnAdminAlertsManage.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbnBtnAdminAlertsManage.SmallImage")));
            resources.ApplyResources(this.rbnBtnAdminAlertsManage, "rbnBtnAdminAlertsManage");
            this.rbnBtnAdminAlertsManage.Click += rbnBtnAdminAlertsManage_Click;
            // 
            // rbnGrpAdminMessages
            // 
            this.rbnGrpAdminMessages.Items.Add(this.rbnBtnAdminNewMessage);
            this.rbnGrpAdminMessages.Items.Add(this.rbnBtnAdminMessages);
            this.rbnGrpAdminMessages.Name = "rbnGrpAdminMessages";
            resources.ApplyResources(this.rbnGrpAdminMessages, "rbnGrpAdminMessages");
            // 
            // rbnBtnAdminNewMessage
            // 
            this.rbnBtnAdminNewMessage.LargeImage = global::Dalritro.MO.UI.Properties.Resources.messages_new_32;
            this.rbnBtnAdminNewMessage.Name = "rbnBtnAdminNewMessage";
            this.rbnBtnAdminNewMessage.SmallImage = global::Dalritro.MO.UI.Properties.Resources.messages_new_32;
            resources.ApplyResources(this.rbnBtnAdminNewMessage, "rbnBtnAdminNewMessage");
            this.rbnBtnAdminNewMessage.Click += rbnBtnAdminNewMessage_Click;
            // 
            // rbnBtnAdminMessages
            // 
            this.rbnBtnAdminMessages.LargeImage = global::Dalritro.MO.UI.Properties.Resources.messages_32;
            this.rbnBtnAdminMessages.Name = "rbnBtnAdminMessages";
            this.rbnBtnAdminMessages.SmallImage = global::Dalritro.MO.UI.Properties.Resources.messages_32;
            resources.ApplyResources(this.rbnBtnAdminMessages, "rbnBtnAdminMessages");
            this.rbnBtnAdminMessages.Click += rbnBtnAdminMessages_Click;
            // 
            // rbnGrpConfig
            // 
            this.rbnGrpConfig.Items.Add(this.rbnBtnConfigSettings);
            this.rbnGrpConfig.Items.Add(this.rbnBtnConfigEntities);
            this.rbnGrpConfig.Items.Add(this.rbnBtnConfigLocationTypes);
            this.rbnGrpConfig.Items.Add(this.rbnBtnConfigProjects);
            this.rbnGrpConfig.Items.Add(this.rbnBtnConfigUsers);
            this.rbnGrpConfig.Items.Add(this.rbnBtnConfigLookupData);
            this.rbnGrpConfig.Items.Add(this.rbnBtnConfigLabelDesigner);
            this.rbnGrpConfig.Name = "rbnGrpConfig";
            resources.ApplyResources(this.rbnGrpConfig, "rbnGrpConfig");
            // 
            // rbnBtnConfigSettings
            // 
            this.rbnBtnConfigSettings.LargeImage = global::Dalritro.MO.UI.Properties.Resources.settings_32;
            this.rbnBtnConfigSettings.Name = "rbnBtnConfigSettings";
            this.rbnBtnConfigSettings.SmallImage = global::Dalritro.MO.UI.Properties.Resources.settings_32;
            resources.ApplyResources(this.rbnBtnConfigSettings, "rbnBtnConfigSettings");
            this.rbnBtnConfigSettings.Click += rbnBtnConfigSettings_Click;
            // 
            // rbnBtnConfigEntities
            // 
            this.rbnBtnConfigEntities.LargeImage = global::Dalritro.MO.UI.Properties.Resources.entities_32;
            this.rbnBtnConfigEntities.Name = "rbnBtnConfigEntities";
            this.rbnBtnConfigEntities.SmallImage = global::Dalritro.MO.UI.Properties.Resources.entities_32;
            resources.ApplyResources(this.rbnBtnConfigEntities, "rbnBtnConfigEntities");
            this.rbnBtnConfigEntities.Click += rbnBtnConfigEntities_Click;
            // 
            // rbnBtnConfigLocationTypes
            // 
            this.rbnBtnConfigLocationTypes.LargeImage = global::Dalritro.MO.UI.Properties.Resources.folder_32;
            this.rbnBtnConfigLocationTypes.Name = "rbnBtnConfigLocationTypes";
            this.rbnBtnConfigLocationTypes.SmallImage = global::Dalritro.MO.UI.Properties.Resources.folder_32;
            resources.ApplyResources(this.rbnBtnConfigLocationTypes, "rbnBtnConfigLocationTypes");
            this.rbnBtnConfigLocationTypes.Click += rbnBtnConfigLocationTypes_Click;
            // 
            // rbnBtnConfigProjects
            // 
            this.rbnBtnConfigProjects.LargeImage = global::Dalritro.MO.UI.Properties.Resources.project_32;
            this.rbnBtnConfigProjects.Name = "rbnBtnConfigProjects";
            this.rbnBtnConfigProjects.SmallImage = global::Dalritro.MO.UI.Properties.Resources.project_32;
            resources.ApplyResources(this.rbnBtnConfigProjects, "rbnBtnConfigProjects");
            this.rbnBtnConfigProjects.Click += rbnBtnConfigProjects_Click;
            // 
            // rbnBtnConfigUsers
            // 
            this.rbnBtnConfigUsers.LargeImage = global::Dalritro.MO.UI.Properties.Resources.people_32;
            this.rbnBtnConfigUsers.Name = "rbnBtnConfigUsers";
            this.rbnBtnConfigUsers.SmallImage = global::Dalritro.MO.UI.Properties.Resources.people_32;
            resources.ApplyResources(this.rbnBtnConfigUsers, "rbnBtnConfigUsers");
            this.rbnBtnConfigUsers.Click += rbnBtnConfigUsers_Click;
            // 
            // rbnBtnConfigLookupData
            // 
            this.rbnBtnConfigLookupData.LargeImage = global::Dalritro.MO.UI.Properties.Resources.lookup_data_32;
            this.rbnBtnConfigLookupData.Name = "rbnBtnConfigLookupData";
            this.rbnBtnConfigLookupData.SmallImage = global::Dalritro.MO.UI.Properties.Resources.question_mark_32;
            resources.ApplyResources(this.rbnBtnConfigLookupData, "rbnBtnConfigLookupData");
            this.rbnBtnConfigLookupData.Click += rbnBtnConfigLookupData_Click;
            // 
            // rbnBtnConfigLabelDesigner
            // 
            this.rbnBtnConfigLabelDesigner.LargeImage = global::Dalritro.MO.UI.Properties.Resources.barcode_32;
            this.rbnBtnConfigLabelDesigner.Name = "rbnBtnConfigLabelDesigner";
            this.rbnBtnConfigLabelDesigner.SmallImage = global::Dalritro.MO.UI.Properties.Resources.barcode_32;
            resources.ApplyResources(this.rbnBtnConfigLabelDesigner, "rbnBtnConfigLabelDesigner");
            this.rbnBtnConfigLabelDesigner.Click += rbnBtnConfigLabelDesigner_Click;
            // 
            // rbnGrpAdmin
            // 
            this.rbnGrpAdmin.Items.Add(this.rbnMnuAdminArchive);
            this.rbnGrpAdmin.Items.Add(this.rbnMnuAdminDalritro);
            this.rbnGrpAdmin.Name = "rbnGrpAdmin";
            resources.ApplyResources(this.rbnGrpAdmin, "rbnGrpAdmin");
            // 
            // rbnMnuAdminArchive
            // 
            this.rbnMnuAdminArchive.DropDownItems.Add(this.rbnBtnArchiveAdd);
            this.rbnMnuAdminArchive.DropDownItems.Add(this.rbnBtnArchiveView);
            this.rbnMnuAdminArchive.LargeImage = global::Dalritro.MO.UI.Properties.Resources.archive_32;
            this.rbnMnuAdminArchive.Name = "rbnMnuAdminArchive";
            this.rbnMnuAdminArchive.SmallImage = global::Dalritro.MO.UI.Properties.Resources.archive_32;
            resources.ApplyResources(this.rbnMnuAdminArchive, "rbnMnuAdminArchive");
            // 
            // rbnBtnArchiveAdd
            // 
            this.rbnBtnArchiveAdd.Name = "rbnBtnArchiveAdd";
            this.rbnBtnArchiveAdd.SmallImage = global::Dalritro.MO.UI.Properties.Resources.archive_add_16;
            resources.ApplyResources(this.rbnBtnArchiveAdd, "rbnBtnArchiveAdd");
            this.rbnBtnArchiveAdd.Click += rbnBtnArchiveAdd_Click;
            // 
            // rbnBtnArchiveView
            // 
            this.rbnBtnArchiveView.Name = "rbnBtnArchiveView";
            this.rbnBtnArchiveView.SmallImage = global::Dalritro.MO.UI.Properties.Resources.archive_view_16;
            resources.ApplyResources(this.rbnBtnArchiveView, "rbnBtnArchiveView");
            this.rbnBtnArchiveView.Click += rbnBtnArchiveView_Click;
            // 
            // rbnMnuAdminDalritro
            // 
            this.rbnMnuAdminDalritro.DropDownItems.Add(this.rbnBtnDalritroRunSQL);
            this.rbnMnuAdminDalritro.DropDownItems.Add(this.rbnBtnDalritroChangePW);
            this.rbnMnuAdminDalritro.DropDownItems.Add(this.rbnBtnDalritroResetDatabase);
            this.rbnMnuAdminDalritro.DropDownItems.Add(this.rbnBtnDalritroGridColourTester);
            this.rbnMnuAdminDalritro.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbnMnuAdminDalritro.LargeImage")));
            this.rbnMnuAdminDalritro.Name = "rbnMnuAdminDalritro";
            this.rbnMnuAdminDalritro.SmallImage = global::Dalritro.MO.UI.Properties.Resources.dalritro_icon_trans_32;
            resources.ApplyResources(this.rbnMnuAdminDalritro, "rbnMnuAdminDalritro");
            // 
            // rbnBtnDalritroRunSQL
            // 
            this.rbnBtnDalritroRunSQL.Name = "rbnBtnDalritroRunSQL";
            resources.ApplyResources(this.rbnBtnDalritroRunSQL, "rbnBtnDalritroRunSQL");
            this.rbnBtnDalritroRunSQL.Click += rbnBtnDalritroRunSQL_Click;
            // 
            // rbnBtnDalritroChangePW
            // 
            this.rbnBtnDalritroChangePW.Name = "rbnBtnDalritroChangePW";
            resources.ApplyResources(this.rbnBtnDalritroChangePW, "rbnBtnDalritroChangePW");
            this.rbnBtnDalritroChangePW.Click += rbnBtnDalritroChangePW_Click;
            // 
            // rbnBtnDalritroResetDatabase
            // 
            this.rbnBtnDalritroResetDatabase.Name = "rbnBtnDalritroResetDatabase";
            resources.ApplyResources(this.rbnBtnDalritroResetDatabase, "rbnBtnDalritroResetDatabase");
            this.rbnBtnDalritroResetDatabase.Click += rbnBtnDalritroResetDatabase_Click;
            // 
            // rbnBtnDalritroGridColourTester
            // 
            this.rbnBtnDalritroGridColourTester.Name = "rbnBtnDalritroGridColourTester";
            resources.ApplyResources(this.rbnBtnDalritroGridColourTester, "rbnBtnDalritroGridColourTester");
            this.rbnBtnDalritroGridColourTester.Click += rbnBtnDalritroGridColourTester_Click;
            // 
            // rbnGrpHelp
            // 
            this.rbnGrpHelp.Items.Add(this.rbnBtnHelp);
            this.rbnGrpHelp.Items.Add(this.rbnBtnHelpAbout);
            this.rbnGrpHelp.Name = "rbnGrpHelp";
            resources.ApplyResources(this.rbnGrpHelp, "rbnGrpHelp");
            // 
            // rbnBtnHelp
            // 
            this.rbnBtnHelp.LargeImage = global::Dalritro.MO.UI.Properties.Resources.help_32;
            this.rbnBtnHelp.Name = "rbnBtnHelp";
            this.rbnBtnHelp.SmallImage = global::Dalritro.MO.UI.Properties.Resources.help_32;
            resources.ApplyResources(this.rbnBtnHelp, "rbnBtnHelp");
            this.rbnBtnHelp.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbnBtnHelp.Click += rbnBtnHelp_Click;
            // 
            // rbnBtnHelpAbout
            // 
            this.rbnBtnHelpAbout.LargeImage = global::Dalritro.MO.UI.Properties.Resources.about_32;
            this.rbnBtnHelpAbout.Name = "rbnBtnHelpAbout";
            this.rbnBtnHelpAbout.SmallImage = global::Dalritro.MO.UI.Properties.Resources.about_32;
            resources.ApplyResources(this.rbnBtnHelpAbout, "rbnBtnHelpAbout");
            this.rbnBtnHelpAbout.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbnBtnHelpAbout.Click += rbnBtnHelpAbout_Click;
            // 
            // rbnTabMobile
            // 
            this.rbnTabMobile.Groups.Add(this.rbnGrpMobile);
            this.rbnTabMobile.Groups.Add(this.rbnGrpNoActiveSync);
            this.rbnTabMobile.Groups.Add(this.rbnGrpScanning);
            this.rbnTabMobile.Name = "rbnTabMobile";
            resources.ApplyResources(this.rbnTabMobile, "rbnTabMobile");
            this.rbnTabMobile.Select += MainTabHandler;
            // 
            // rbnGrpMobile
            // 
            this.rbnGrpMobile.Items.Add(this.rbnBtnMobileAuditMgr);
            this.rbnGrpMobile.Items.Add(this.rbnBtnOfflineModeMgr);
            this.rbnGrpMobile.Name = "rbnGrpMobile";
            resources.ApplyResources(this.rbnGrpMobile, "rbnGrpMobile");
            // 
            // rbnBtnMobileAuditMgr
            // 
            this.rbnBtnMobileAuditMgr.LargeImage = global::Dalritro.MO.UI.Properties.Resources.pda_audit_32;
            this.rbnBtnMobileAuditMgr.Name = "rbnBtnMobileAuditMgr";
            this.rbnBtnMobileAuditMgr.SmallImage = global::Dalritro.MO.UI.Properties.Resources.pda_audit_32;
            resources.ApplyResources(this.rbnBtnMobileAuditMgr, "rbnBtnMobileAuditMgr");
            this.rbnBtnMobileAuditMgr.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbnBtnMobileAuditMgr.Click += rbnBtnMobileAuditMgr_Click;
            // 
            // rbnBtnOfflineModeMgr
            // 
            this.rbnBtnOfflineModeMgr.LargeImage = global::Dalritro.MO.UI.Properties.Resources.pda_offline_32;
            this.rbnBtnOfflineModeMgr.Name = "rbnBtnOfflineModeMgr";
            this.rbnBtnOfflineModeMgr.SmallImage = global::Dalritro.MO.UI.Properties.Resources.pda_offline_32;
            resources.ApplyResources(this.rbnBtnOfflineModeMgr, "rbnBtnOfflineModeMgr");
            this.rbnBtnOfflineModeMgr.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbnBtnOfflineModeMgr.Click += rbnBtnOfflineModeMgr_Click;
            // 
            // rbnGrpNoActiveSync
            // 
            this.rbnGrpNoActiveSync.Items.Add(this.rbnLblMobileNoDevice);
            this.rbnGrpNoActiveSync.Items.Add(this.rbnLblMobileNoDeviceWin7);
            this.rbnGrpNoActiveSync.Items.Add(this.rbnLblMobileNoDeviceXP);
            this.rbnGrpNoActiveSync.Name = "rbnGrpNoActiveSync";
            resources.ApplyResources(this.rbnGrpNoActiveSync, "rbnGrpNoActiveSync");
            // 
            // rbnLblMobileNoDevice
            // 
            this.rbnLblMobileNoDevice.Name = "rbnLblMobileNoDevice";
            resources.ApplyResources(this.rbnLblMobileNoDevice, "rbnLblMobileNoDevice");
            // 
            // rbnLblMobileNoDeviceWin7
            // 
            this.rbnLblMobileNoDeviceWin7.Name = "rbnLblMobileNoDeviceWin7";
            resources.ApplyResources(this.rbnLblMobileNoDeviceWin7, "rbnLblMobileNoDeviceWin7");
            // 
            // rbnLblMobileNoDeviceXP
            // 
            this.rbnLblMobileNoDeviceXP.Name = "rbnLblMobileNoDeviceXP";
            resources.ApplyResources(this.rbnLblMobileNoDeviceXP, "rbnLblMobileNoDeviceXP");
            // 
            // rbnGrpScanning
            // 
            this.rbnGrpScanning.Items.Add(this.rbnBtnScanningBookIn);
            this.rbnGrpScanning.Items.Add(this.rbnBtnScanningBookOut);
            this.rbnGrpScanning.Items.Add(this.rbnBtnScanningMove);
            this.rbnGrpScanning.Name = "rbnGrpScanning";
            resources.ApplyResources(this.rbnGrpScanning, "rbnGrpScanning");
            // 
            // rbnBtnScanningBookIn
            // 
            this.rbnBtnScanningBookIn.LargeImage = global::Dalritro.MO.UI.Properties.Resources.arrow_down_32;
            this.rbnBtnScanningBookIn.Name = "rbnBtnScanningBookIn";
            this.rbnBtnScanningBookIn.SmallImage = global::Dalritro.MO.UI.Properties.Resources.arrow_down_32;
            resources.ApplyResources(this.rbnBtnScanningBookIn, "rbnBtnScanningBookIn");
            this.rbnBtnScanningBookIn.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbnBtnScanningBookIn.Click += Scan;
            // 
            // rbnBtnScanningBookOut
            // 
            this.rbnBtnScanningBookOut.LargeImage = global::Dalritro.MO.UI.Properties.Resources.arrow_up_32;
            this.rbnBtnScanningBookOut.Name = "rbnBtnScanningBookOut";
            this.rbnBtnScanningBookOut.SmallImage = global::Dalritro.MO.UI.Properties.Resources.arrow_up_32;
            resources.ApplyResources(this.rbnBtnScanningBookOut, "rbnBtnScanningBookOut");
            this.rbnBtnScanningBookOut.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbnBtnScanningBookOut.Click += Scan;
            // 
            // rbnBtnScanningMove
            // 
            this.rbnBtnScanningMove.LargeImage = global::Dalritro.MO.UI.Properties.Resources.move_32;
            this.rbnBtnScanningMove.Name = "rbnBtnScanningMove";
            this.rbnBtnScanningMove.SmallImage = global::Dalritro.MO.UI.Properties.Resources.move_32;
            resources.ApplyResources(this.rbnBtnScanningMove, "rbnBtnScanningMove");
            this.rbnBtnScanningMove.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbnBtnScanningMove.Click += Scan;
            // 
            // rbnTabReporting
            // 
            this.rbnTabReporting.Groups.Add(this.rbnGrpReporting);
            this.rbnTabReporting.Name = "rbnTabReporting";
            resources.ApplyResources(this.rbnTabReporting, "rbnTabReporting");
            this.rbnTabReporting.Select += MainTabHandler;
            // 
            // rbnGrpReporting
            // 
            this.rbnGrpReporting.Items.Add(this.rbLblReportsSelect);
            this.rbnGrpReporting.Items.Add(this.rbnCboReportsSelect);
            this.rbnGrpReporting.Items.Add(this.ribbonLabel7);
            this.rbnGrpReporting.Items.Add(this.ribbonSeparator1);
            this.rbnGrpReporting.Items.Add(this.rbnLblReportsCriteria);
            this.rbnGrpReporting.Items.Add(this.rbnTxtReportsFilter);
            this.rbnGrpReporting.Items.Add(this.rbnCboReportsFilter);
            this.rbnGrpReporting.Items.Add(this.ribbonSeparator2);
            this.rbnGrpReporting.Items.Add(this.rbnLblReportsDateRange);
            this.rbnGrpReporting.Items.Add(this.rbnDtpReportsDateFrom);
            this.rbnGrpReporting.Items.Add(this.rbnDtpReportsDateTo);
            this.rbnGrpReporting.Items.Add(this.ribbonSeparator3);
            this.rbnGrpReporting.Items.Add(this.rbnBtnReportsRun);
            this.rbnGrpReporting.Name = "rbnGrpReporting";
            resources.ApplyResources(this.rbnGrpReporting, "rbnGrpReporting");
            // 
            // rbLblReportsSelect
            // 
            this.rbLblReportsSelect.Name = "rbLblReportsSelect";
            resources.ApplyResources(this.rbLblReportsSelect, "rbLblReportsSelect");
            // 
            // rbnCboReportsSelect
            // 
            this.rbnCboReportsSelect.DropDownStyle = C1.Win.C1Ribbon.RibbonComboBoxStyle.DropDownList;
            this.rbnCboReportsSelect.MaxDropDownItems = 20;
            this.rbnCboReportsSelect.Name = "rbnCboReportsSelect";
            resources.ApplyResources(this.rbnCboReportsSelect, "rbnCboReportsSelect");
            this.rbnCboReportsSelect.SelectedIndexChanged += rbnCboReportsSelect_SelectedIndexChanged;
            // 
            // ribbonLabel7
            // 
            this.ribbonLabel7.Name = "ribbonLabel7";
            // 
            // ribbonSeparator1
            // 
            this.ribbonSeparator1.Name = "ribbonSeparator1";
            // 
            // rbnLblReportsCriteria
            // 
            this.rbnLblReportsCriteria.Name = "rbnLblReportsCriteria";
            resources.ApplyResources(this.rbnLblReportsCriteria, "rbnLblReportsCriteria");
            // 
            // rbnTxtReportsFilter
            // 
            resources.ApplyResources(this.rbnTxtReportsFilter, "rbnTxtReportsFilter");
            this.rbnTxtReportsFilter.Name = "rbnTxtReportsFilter";
            // 
            // rbnCboReportsFilter
            // 
            this.rbnCboReportsFilter.DropDownStyle = C1.Win.C1Ribbon.RibbonComboBoxStyle.DropDownList;
            resources.ApplyResources(this.rbnCboReportsFilter, "rbnCboReportsFilter");
            this.rbnCboReportsFilter.Name = "rbnCboReportsFilter";
            // 
            // ribbonSeparator2
            // 
            this.ribbonSeparator2.Name = "ribbonSeparator2";
            // 
            // rbnLblReportsDateRange
            // 
            this.rbnLblReportsDateRange.Name = "rbnLblReportsDateRange";
            resources.ApplyResources(this.rbnLblReportsDateRange, "rbnLblReportsDateRange");
            // 
            // rbnDtpReportsDateFrom
            // 
            resources.ApplyResources(this.rbnDtpReportsDateFrom, "rbnDtpReportsDateFrom");
            this.rbnDtpReportsDateFrom.Name = "rbnDtpReportsDateFrom";
            // 
            // rbnDtpReportsDateTo
            // 
            resources.ApplyResources(this.rbnDtpReportsDateTo, "rbnDtpReportsDateTo");
            this.rbnDtpReportsDateTo.Name = "rbnDtpReportsDateTo";
            // 
            // ribbonSeparator3
            // 
            this.ribbonSeparator3.Name = "ribbonSeparator3";
            // 
            // rbnBtnReportsRun
            // 
            this.rbnBtnReportsRun.LargeImage = global::Dalritro.MO.UI.Properties.Resources.reports_32;
            this.rbnBtnReportsRun.Name = "rbnBtnReportsRun";
            this.rbnBtnReportsRun.SmallImage = global::Dalritro.MO.UI.Properties.Resources.reports_32;
            resources.ApplyResources(this.rbnBtnReportsRun, "rbnBtnReportsRun");
            this.rbnBtnReportsRun.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbnBtnReportsRun.Click += rbnBtnReportsRun_Click;
            // 
            // tmrMinute
            // 
            this.tmrMinute.Interval = 60000;
            this.tmrMinute.Tick += tmrMinute_Tick;
            // 
            // tmrRefreshLocations
            // 
            this.tmrRefreshLocations.Interval = 10000;
            this.tmrRefreshLocations.Tick += tmrRefreshLocations_Tick;
            // 
            // tsNotifications
            // 
            this.tsNotifications.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(241)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.tsNotifications, "tsNotifications");
            this.tsNotifications.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsNotifications.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslNotify,
            this.toolStripSeparator10,
            this.tsbNotifyMessages,
            this.toolStripSeparator8,
            this.tsbNotifyDateAlerts,
            this.toolStripSeparator9,
            this.tslVersion,
            this.toolStripSeparator11,
            this.tslAutoLogout,
            this.tsbNotifyLocksChanged,
            this.toolStripSeparator3,
            this.tsbNotifyLocationChanged});
            this.tsNotifications.Name = "tsNotifications";
            // 
            // tslNotify
            // 
            this.tslNotify.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            resources.ApplyResources(this.tslNotify, "tslNotify");
            this.tslNotify.Name = "tslNotify";
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            resources.ApplyResources(this.toolStripSeparator10, "toolStripSeparator10");
            // 
            // tsbNotifyMessages
            // 
            this.tsbNotifyMessages.AutoToolTip = false;
            this.tsbNotifyMessages.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(241)))), ((int)(((byte)(255)))));
            this.tsbNotifyMessages.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbNotifyMessages.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(this.tsbNotifyMessages, "tsbNotifyMessages");
            this.tsbNotifyMessages.Name = "tsbNotifyMessages";
            this.tsbNotifyMessages.Click += ViewMessages;
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            // 
            // tsbNotifyDateAlerts
            // 
            this.tsbNotifyDateAlerts.AutoToolTip = false;
            this.tsbNotifyDateAlerts.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbNotifyDateAlerts.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(this.tsbNotifyDateAlerts, "tsbNotifyDateAlerts");
            this.tsbNotifyDateAlerts.Name = "tsbNotifyDateAlerts";
            this.tsbNotifyDateAlerts.Click += tsbNotifyDateAlerts_Click;
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
            // 
            // tslVersion
            // 
            this.tslVersion.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.tslVersion.Name = "tslVersion";
            resources.ApplyResources(this.tslVersion, "tslVersion");
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            resources.ApplyResources(this.toolStripSeparator11, "toolStripSeparator11");
            // 
            // tslAutoLogout
            // 
            this.tslAutoLogout.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.tslAutoLogout, "tslAutoLogout");
            this.tslAutoLogout.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.tslAutoLogout.Name = "tslAutoLogout";
            // 
            // tsbNotifyLocksChanged
            // 
            this.tsbNotifyLocksChanged.AutoToolTip = false;
            this.tsbNotifyLocksChanged.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsbNotifyLocksChanged, "tsbNotifyLocksChanged");
            this.tsbNotifyLocksChanged.ForeColor = System.Drawing.Color.Red;
            this.tsbNotifyLocksChanged.Name = "tsbNotifyLocksChanged";
            this.tsbNotifyLocksChanged.Click += tsbNotifyLocksChanged_Click;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // tsbNotifyLocationChanged
            // 
            this.tsbNotifyLocationChanged.AutoToolTip = false;
            this.tsbNotifyLocationChanged.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsbNotifyLocationChanged, "tsbNotifyLocationChanged");
            this.tsbNotifyLocationChanged.ForeColor = System.Drawing.Color.Red;
            this.tsbNotifyLocationChanged.Name = "tsbNotifyLocationChanged";
            this.tsbNotifyLocationChanged.Click += tsbNotifyLocationChanged_Click;
            // 
            // cmsLocations
            // 
            this.cmsLocations.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsLocationsExpand,
            this.toolStripSeparator29,
            this.cmsLocationsNewLoc,
            this.cmsLocationsEdit,
            this.cmsLocationsDuplicate,
            this.cmsLocationsMove,
            this.cmsLocationsDelete,
            this.toolStripSeparator31,
            this.cmsLocationsPrintLabel});
            this.cmsLocations.Name = "cmsLocations";
            resources.ApplyResources(this.cmsLocations, "cmsLocations");
            // 
            // cmsLocationsExpand
            // 
            this.cmsLocationsExpand.Name = "cmsLocationsExpand";
            resources.ApplyResources(this.cmsLocationsExpand, "cmsLocationsExpand");
            this.cmsLocationsExpand.Click += new System.EventHandler(this.cmsLocationsExpand_Click);
            // 
            // toolStripSeparator29
            // 
            this.toolStripSeparator29.Name = "toolStripSeparator29";
            resources.ApplyResources(this.toolStripSeparator29, "toolStripSeparator29");
            // 
            // cmsLocationsNewLoc
            // 
            this.cmsLocationsNewLoc.Name = "cmsLocationsNewLoc";
            resources.ApplyResources(this.cmsLocationsNewLoc, "cmsLocationsNewLoc");
            this.cmsLocationsNewLoc.Click += new System.EventHandler(this.AddNewLocation);
            // 
            // cmsLocationsEdit
            // 
            this.cmsLocationsEdit.Name = "cmsLocationsEdit";
            resources.ApplyResources(this.cmsLocationsEdit, "cmsLocationsEdit");
            this.cmsLocationsEdit.Click += new System.EventHandler(this.EditLocation);
            // 
            // cmsLocationsDuplicate
            // 
            this.cmsLocationsDuplicate.Name = "cmsLocationsDuplicate";
            resources.ApplyResources(this.cmsLocationsDuplicate, "cmsLocationsDuplicate");
            this.cmsLocationsDuplicate.Click += new System.EventHandler(this.DuplicateLocation);
            // 
            // cmsLocationsMove
            // 
            this.cmsLocationsMove.Name = "cmsLocationsMove";
            resources.ApplyResources(this.cmsLocationsMove, "cmsLocationsMove");
            this.cmsLocationsMove.Click += new System.EventHandler(this.MoveLocation);
            // 
            // cmsLocationsDelete
            // 
            this.cmsLocationsDelete.Name = "cmsLocationsDelete";
            resources.ApplyResources(this.cmsLocationsDelete, "cmsLocationsDelete");
            this.cmsLocationsDelete.Click += new System.EventHandler(this.DeleteLocation);
            // 
            // toolStripSeparator31
            // 
            this.toolStripSeparator31.Name = "toolStripSeparator31";
            resources.ApplyResources(this.toolStripSeparator31, "toolStripSeparator31");
            // 
            // cmsLocationsPrintLabel
            // 
            this.cmsLocationsPrintLabel.Name = "cmsLocationsPrintLabel";
            resources.ApplyResources(this.cmsLocationsPrintLabel, "cmsLocationsPrintLabel");
            this.cmsLocationsPrintLabel.Click += new System.EventHandler(this.PrintLocationLabels);
            // 
            // cmsSamples
            // 
            this.cmsSamples.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsSamplesEdit,
            this.cmsSamplesMove,
            this.cmsSamplesDispose,
            this.toolStripSeparator1,
            this.cmsSamplesHistory,
            this.toolStripSeparator2,
            this.cmsSamplesPrintLabels});
            this.cmsSamples.Name = "cmsSamples";
            resources.ApplyResources(this.cmsSamples, "cmsSamples");
            // 
            // cmsSamplesEdit
            // 
            this.cmsSamplesEdit.Name = "cmsSamplesEdit";
            resources.ApplyResources(this.cmsSamplesEdit, "cmsSamplesEdit");
            this.cmsSamplesEdit.Click += new System.EventHandler(this.EditSamples);
            // 
            // cmsSamplesMove
            // 
            this.cmsSamplesMove.Name = "cmsSamplesMove";
            resources.ApplyResources(this.cmsSamplesMove, "cmsSamplesMove");
            this.cmsSamplesMove.Click += new System.EventHandler(this.MoveSamples);
            // 
            // cmsSamplesDispose
            // 
            this.cmsSamplesDispose.Name = "cmsSamplesDispose";
            resources.ApplyResources(this.cmsSamplesDispose, "cmsSamplesDispose");
            this.cmsSamplesDispose.Click += new System.EventHandler(this.DisposeSamples);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // cmsSamplesHistory
            // 
            this.cmsSamplesHistory.Name = "cmsSamplesHistory";
            resources.ApplyResources(this.cmsSamplesHistory, "cmsSamplesHistory");
            this.cmsSamplesHistory.Click += new System.EventHandler(this.ViewHistory);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // cmsSamplesPrintLabels
            // 
            this.cmsSamplesPrintLabels.Name = "cmsSamplesPrintLabels";
            resources.ApplyResources(this.cmsSamplesPrintLabels, "cmsSamplesPrintLabels");
            this.cmsSamplesPrintLabels.Click += new System.EventHandler(this.PrintSampleLabels);
            // 
            // MainTabControl
            // 
            resources.ApplyResources(this.MainTabControl, "MainTabControl");
            this.MainTabControl.Controls.Add(this.tabDefault);
            this.MainTabControl.Controls.Add(this.tabOligo);
            this.MainTabControl.Controls.Add(this.tabVector);
            this.MainTabControl.Controls.Add(this.tabPlasmid);
            this.MainTabControl.Controls.Add(this.tabPCR);
            this.MainTabControl.Controls.Add(this.tabDNA);
            this.MainTabControl.Controls.Add(this.tabBacteria);
            this.MainTabControl.Controls.Add(this.tabWorm);
            this.MainTabControl.Controls.Add(this.tabAntibody);
            this.MainTabControl.Controls.Add(this.tabStorage);
            this.MainTabControl.Controls.Add(this.tabAlerts);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;            
            // 
            // tabDefault
            // 
            this.tabDefault.BackColor = System.Drawing.Color.White;
            this.tabDefault.Controls.Add(this.lblWelcome);
            this.tabDefault.Controls.Add(this.lblPleaseSelect);
            resources.ApplyResources(this.tabDefault, "tabDefault");
            this.tabDefault.Name = "tabDefault";
            this.tabDefault.Tag = "";
            // 
            // lblWelcome
            // 
            resources.ApplyResources(this.lblWelcome, "lblWelcome");
            this.lblWelcome.Name = "lblWelcome";
            // 
            // lblPleaseSelect
            // 
            resources.ApplyResources(this.lblPleaseSelect, "lblPleaseSelect");
            this.lblPleaseSelect.Name = "lblPleaseSelect";
            // 
            // tabOligo
            // 
            this.tabOligo.BackColor = System.Drawing.Color.White;
            this.tabOligo.Controls.Add(this.splitOligo);
            resources.ApplyResources(this.tabOligo, "tabOligo");
            this.tabOligo.Name = "tabOligo";
            this.tabOligo.Tag = "";
            // 
            // tabVector
            // 
            this.tabVector.Controls.Add(this.splitVector);
            resources.ApplyResources(this.tabVector, "tabVector");
            this.tabVector.Name = "tabVector";
            this.tabVector.UseVisualStyleBackColor = true;
            // 
            // splitVector
            // 
            this.splitVector.BackColor = System.Drawing.Color.Transparent;
            this.splitVector.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.splitVector, "splitVector");
            this.splitVector.Name = "splitVector";
            // 
            // splitVector.Panel1
            // 
            this.splitVector.Panel1.Controls.Add(this.ctlFindBatch_Vector);
            // 
            // splitVector.Panel2
            // 
            this.splitVector.Panel2.Controls.Add(this.tabDetails_Vector);
            this.splitVector.Panel2.Controls.Add(this.ctlBatchDetailsToolbar_Vector);
            // 
            // ctlFindBatch_Vector
            // 
            this.ctlFindBatch_Vector.AllowEditing = false;
            this.ctlFindBatch_Vector.CurrentEntityTypeID = Dalritro.MO.BO.EntityTypeID.Vector;
            resources.ApplyResources(this.ctlFindBatch_Vector, "ctlFindBatch_Vector");
            this.ctlFindBatch_Vector.EnableExpandButton = false;
            this.ctlFindBatch_Vector.EnableHideListButton = false;
            this.ctlFindBatch_Vector.HasBatches = false;
            this.ctlFindBatch_Vector.Loading = true;
            this.ctlFindBatch_Vector.Name = "ctlFindBatch_Vector";
            this.ctlFindBatch_Vector.OwnerOption = Dalritro.MO.BO.FindOwnerOptions.CurrentUser;
            this.ctlFindBatch_Vector.ProjectID = 0;
            this.ctlFindBatch_Vector.RunFindOnTextChanged = false;
            this.ctlFindBatch_Vector.ShowExpandButton = false;
            this.ctlFindBatch_Vector.ShowHideListButton = false;
            this.ctlFindBatch_Vector.ShowingAll = false;
            // 
            // tabDetails_Vector
            // 
            this.tabDetails_Vector.Controls.Add(this.tabPage1);
            this.tabDetails_Vector.Controls.Add(this.tabPage34);
            this.tabDetails_Vector.Controls.Add(this.tabPage36);
            this.tabDetails_Vector.Controls.Add(this.tabPage38);
            this.tabDetails_Vector.Controls.Add(this.tabPage2);
            this.tabDetails_Vector.Controls.Add(this.tabSamples_Vector);
            this.tabDetails_Vector.Controls.Add(this.tabGStock_Vector);
            resources.ApplyResources(this.tabDetails_Vector, "tabDetails_Vector");
            this.tabDetails_Vector.Name = "tabDetails_Vector";
            this.tabDetails_Vector.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.ctlBatchFields_Vector);
            this.tabPage1.Controls.Add(this.lblMarkers_Vector);
            this.tabPage1.Controls.Add(this.lblMarkersData_Vector);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // ctlBatchFields_Vector
            // 
            this.ctlBatchFields_Vector.BackColor = System.Drawing.Color.White;
            this.ctlBatchFields_Vector.BatchName = "(Not required)";
            this.ctlBatchFields_Vector.BatchNameLabel = "Name";
            this.ctlBatchFields_Vector.Description = "";
            this.ctlBatchFields_Vector.DescriptionLabel = "Description";
            resources.ApplyResources(this.ctlBatchFields_Vector, "ctlBatchFields_Vector");
            this.ctlBatchFields_Vector.LabBookDate = "";
            this.ctlBatchFields_Vector.LabBookDateLabel = "Date";
            this.ctlBatchFields_Vector.LabBookName = "";
            this.ctlBatchFields_Vector.LabBookNameLabel = "Lab Book Name";
            this.ctlBatchFields_Vector.LabBookPage = "";
            this.ctlBatchFields_Vector.LabBookPageLabel = "Page";
            this.ctlBatchFields_Vector.Name = "ctlBatchFields_Vector";
            this.ctlBatchFields_Vector.Owner = "";
            this.ctlBatchFields_Vector.OwnerLabel = "Owner";
            this.ctlBatchFields_Vector.Project = "";
            this.ctlBatchFields_Vector.ProjectLabel = "Project";
            this.ctlBatchFields_Vector.TrivialName = "(Not required)";
            this.ctlBatchFields_Vector.TrivialNameLabel = "Trivial name";
            // 
            // lblMarkers_Vector
            // 
            resources.ApplyResources(this.lblMarkers_Vector, "lblMarkers_Vector");
            this.lblMarkers_Vector.ForeColor = System.Drawing.Color.SlateGray;
            this.lblMarkers_Vector.Name = "lblMarkers_Vector";
            // 
            // lblMarkersData_Vector
            // 
            resources.ApplyResources(this.lblMarkersData_Vector, "lblMarkersData_Vector");
            this.lblMarkersData_Vector.ForeColor = System.Drawing.Color.Black;
            this.lblMarkersData_Vector.Name = "lblMarkersData_Vector";
            // 
            // tabPage34
            // 
            this.tabPage34.Controls.Add(this.ctlDepMgr_Cloned_Vector);
            resources.ApplyResources(this.tabPage34, "tabPage34");
            this.tabPage34.Name = "tabPage34";
            this.tabPage34.UseVisualStyleBackColor = true;
            // 
            // ctlDepMgr_Cloned_Vector
            // 
            this.ctlDepMgr_Cloned_Vector.CurrentEntityTypeID = Dalritro.MO.BO.EntityTypeID.Vector;
            resources.ApplyResources(this.ctlDepMgr_Cloned_Vector, "ctlDepMgr_Cloned_Vector");
            this.ctlDepMgr_Cloned_Vector.HostBatchStatus = Dalritro.MO.BO.BatchStatus.Master;
            this.ctlDepMgr_Cloned_Vector.HostEntityID = 0;
            this.ctlDepMgr_Cloned_Vector.InsertDisplayItems = null;
            this.ctlDepMgr_Cloned_Vector.Name = "ctlDepMgr_Cloned_Vector";
            this.ctlDepMgr_Cloned_Vector.SaveInsertsOnChange = false;
            this.ctlDepMgr_Cloned_Vector.SaveTransgenesOnChange = false;
            this.ctlDepMgr_Cloned_Vector.ShowInsertButtons = false;
            this.ctlDepMgr_Cloned_Vector.ShowInsertHyperlinks = true;
            this.ctlDepMgr_Cloned_Vector.ShowOpenButton = false;
            this.ctlDepMgr_Cloned_Vector.ShowRowCountAfterParentText = true;
            this.ctlDepMgr_Cloned_Vector.ShowToolbar = false;
            this.ctlDepMgr_Cloned_Vector.ShowTransgeneButtons = false;
            this.ctlDepMgr_Cloned_Vector.ShowTransgeneHyperlinks = true;
            this.ctlDepMgr_Cloned_Vector.TransgeneDisplayItems = null;
            // 
            // tabPage36
            // 
            this.tabPage36.Controls.Add(this.ctlDepMgr_Descendants_Vector);
            resources.ApplyResources(this.tabPage36, "tabPage36");
            this.tabPage36.Name = "tabPage36";
            this.tabPage36.UseVisualStyleBackColor = true;
            // 
            // ctlDepMgr_Descendants_Vector
            // 
            this.ctlDepMgr_Descendants_Vector.CurrentEntityTypeID = Dalritro.MO.BO.EntityTypeID.Vector;
            resources.ApplyResources(this.ctlDepMgr_Descendants_Vector, "ctlDepMgr_Descendants_Vector");
            this.ctlDepMgr_Descendants_Vector.HostBatchStatus = Dalritro.MO.BO.BatchStatus.Master;
            this.ctlDepMgr_Descendants_Vector.HostEntityID = 0;
            this.ctlDepMgr_Descendants_Vector.InsertDisplayItems = null;
            this.ctlDepMgr_Descendants_Vector.Name = "ctlDepMgr_Descendants_Vector";
            this.ctlDepMgr_Descendants_Vector.SaveInsertsOnChange = false;
            this.ctlDepMgr_Descendants_Vector.SaveTransgenesOnChange = false;
            this.ctlDepMgr_Descendants_Vector.ShowInsertButtons = false;
            this.ctlDepMgr_Descendants_Vector.ShowInsertHyperlinks = true;
            this.ctlDepMgr_Descendants_Vector.ShowOpenButton = false;
            this.ctlDepMgr_Descendants_Vector.ShowRowCountAfterParentText = true;
            this.ctlDepMgr_Descendants_Vector.ShowToolbar = false;
            this.ctlDepMgr_Descendants_Vector.ShowTransgeneButtons = false;
            this.ctlDepMgr_Descendants_Vector.ShowTransgeneHyperlinks = true;
            this.ctlDepMgr_Descendants_Vector.TransgeneDisplayItems = null;
            // 
            // tabPage38
            // 
            this.tabPage38.Controls.Add(this.ctlDepMgr_PCR_Vector);
            resources.ApplyResources(this.tabPage38, "tabPage38");
            this.tabPage38.Name = "tabPage38";
            this.tabPage38.UseVisualStyleBackColor = true;
            // 
            // ctlDepMgr_PCR_Vector
            // 
            this.ctlDepMgr_PCR_Vector.CurrentEntityTypeID = Dalritro.MO.BO.EntityTypeID.Vector;
            resources.ApplyResources(this.ctlDepMgr_PCR_Vector, "ctlDepMgr_PCR_Vector");
            this.ctlDepMgr_PCR_Vector.HostBatchStatus = Dalritro.MO.BO.BatchStatus.Master;
            this.ctlDepMgr_PCR_Vector.HostEntityID = 0;
            this.ctlDepMgr_PCR_Vector.InsertDisplayItems = null;
            this.ctlDepMgr_PCR_Vector.Name = "ctlDepMgr_PCR_Vector";
            this.ctlDepMgr_PCR_Vector.SaveInsertsOnChange = false;
            this.ctlDepMgr_PCR_Vector.SaveTransgenesOnChange = false;
            this.ctlDepMgr_PCR_Vector.ShowInsertButtons = false;
            this.ctlDepMgr_PCR_Vector.ShowInsertHyperlinks = true;
            this.ctlDepMgr_PCR_Vector.ShowOpenButton = false;
            this.ctlDepMgr_PCR_Vector.ShowRowCountAfterParentText = true;
            this.ctlDepMgr_PCR_Vector.ShowToolbar = false;
            this.ctlDepMgr_PCR_Vector.ShowTransgeneButtons = false;
            this.ctlDepMgr_PCR_Vector.ShowTransgeneHyperlinks = true;
            this.ctlDepMgr_PCR_Vector.TransgeneDisplayItems = null;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ctlAttachmentMgr_Vector);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ctlAttachmentMgr_Vector
            // 
            resources.ApplyResources(this.ctlAttachmentMgr_Vector, "ctlAttachmentMgr_Vector");
            this.ctlAttachmentMgr_Vector.Name = "ctlAttachmentMgr_Vector";
            this.ctlAttachmentMgr_Vector.ShowEditButtons = false;
            this.ctlAttachmentMgr_Vector.ShowRowCountAfterParentText = true;
            // 
            // tabSamples_Vector
            // 
            this.tabSamples_Vector.Controls.Add(this.ctlSampleMgr_Vector);
            resources.ApplyResources(this.tabSamples_Vector, "tabSamples_Vector");
            this.tabSamples_Vector.Name = "tabSamples_Vector";
            this.tabSamples_Vector.UseVisualStyleBackColor = true;
            // 
            // ctlSampleMgr_Vector
            // 
            this.ctlSampleMgr_Vector.AllowAdd = true;
            this.ctlSampleMgr_Vector.AllowDispose = true;
            this.ctlSampleMgr_Vector.AllowEditing = false;
            this.ctlSampleMgr_Vector.AllowMove = true;
            this.ctlSampleMgr_Vector.ConstructBatch = null;
            this.ctlSampleMgr_Vector.CurrentBatch = null;
            this.ctlSampleMgr_Vector.CurrentProjectID = 0;
            resources.ApplyResources(this.ctlSampleMgr_Vector, "ctlSampleMgr_Vector");
            this.ctlSampleMgr_Vector.Name = "ctlSampleMgr_Vector";
            this.ctlSampleMgr_Vector.OwnerOption = Dalritro.MO.BO.FindOwnerOptions.CurrentUser;
            this.ctlSampleMgr_Vector.SampleMode = Dalritro.MO.UI.SampleManagerControl.SampleManagerMode.Normal;
            this.ctlSampleMgr_Vector.ShowRowCountAfterParentText = true;
            // 
            // tabGStock_Vector
            // 
            this.tabGStock_Vector.Controls.Add(this.ctlGStockMgr_Vector);
            resources.ApplyResources(this.tabGStock_Vector, "tabGStock_Vector");
            this.tabGStock_Vector.Name = "tabGStock_Vector";
            this.tabGStock_Vector.UseVisualStyleBackColor = true;
            // 
            // ctlGStockMgr_Vector
            // 
            this.ctlGStockMgr_Vector.AllowAdd = true;
            this.ctlGStockMgr_Vector.AllowDispose = true;
            this.ctlGStockMgr_Vector.AllowEditing = true;
            this.ctlGStockMgr_Vector.AllowMove = true;
            this.ctlGStockMgr_Vector.ConstructBatch = null;
            this.ctlGStockMgr_Vector.CurrentBatch = null;
            this.ctlGStockMgr_Vector.CurrentProjectID = 0;
            resources.ApplyResources(this.ctlGStockMgr_Vector, "ctlGStockMgr_Vector");
            this.ctlGStockMgr_Vector.Name = "ctlGStockMgr_Vector";
            this.ctlGStockMgr_Vector.OwnerOption = Dalritro.MO.BO.FindOwnerOptions.CurrentUser;
            this.ctlGStockMgr_Vector.SampleMode = Dalritro.MO.UI.SampleManagerControl.SampleManagerMode.GlycerolStock;
            this.ctlGStockMgr_Vector.ShowRowCountAfterParentText = true;
            // 
            // ctlBatchDetailsToolbar_Vector
            // 
            this.ctlBatchDetailsToolbar_Vector.CurrentBatch = null;
            this.ctlBatchDetailsToolbar_Vector.DisposeButtonEnabled = true;
            resources.ApplyResources(this.ctlBatchDetailsToolbar_Vector, "ctlBatchDetailsToolbar_Vector");
            this.ctlBatchDetailsToolbar_Vector.EditButtonEnabled = true;
            this.ctlBatchDetailsToolbar_Vector.Name = "ctlBatchDetailsToolbar_Vector";
            this.ctlBatchDetailsToolbar_Vector.ShowBatchName = true;
            this.ctlBatchDetailsToolbar_Vector.ShowDeleteButton = false;
            this.ctlBatchDetailsToolbar_Vector.ShowDisposeButton = true;
            this.ctlBatchDetailsToolbar_Vector.ShowEditButton = true;
            this.ctlBatchDetailsToolbar_Vector.ShowListButton = false;
            this.ctlBatchDetailsToolbar_Vector.Title = "VECTOR";
            this.ctlBatchDetailsToolbar_Vector.TitleImage = global::Dalritro.MO.UI.Properties.Resources.vector_green_32;
            this.ctlBatchDetailsToolbar_Vector.BatchDeleted += new Dalritro.MO.UI.BatchDetailsToolbar.BatchDeletedEventHandler(this.BatchDetailsToolbar_BatchDeleted);
            // 
            // tabPlasmid
            // 
            this.tabPlasmid.Controls.Add(this.splitPlasmid);
            resources.ApplyResources(this.tabPlasmid, "tabPlasmid");
            this.tabPlasmid.Name = "tabPlasmid";
            this.tabPlasmid.UseVisualStyleBackColor = true;
            // 
            // splitPlasmid
            // 
            this.splitPlasmid.BackColor = System.Drawing.Color.Transparent;
            this.splitPlasmid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.splitPlasmid, "splitPlasmid");
            this.splitPlasmid.Name = "splitPlasmid";
            // 
            // splitPlasmid.Panel1
            // 
            this.splitPlasmid.Panel1.Controls.Add(this.ctlFindBatch_Plasmid);
            // 
            // splitPlasmid.Panel2
            // 
            this.splitPlasmid.Panel2.Controls.Add(this.tabDetails_Plasmid);
            this.splitPlasmid.Panel2.Controls.Add(this.ctlBatchDetailsToolbar_Plasmid);
            // 
            // ctlFindBatch_Plasmid
            // 
            this.ctlFindBatch_Plasmid.AllowEditing = false;
            this.ctlFindBatch_Plasmid.CurrentEntityTypeID = Dalritro.MO.BO.EntityTypeID.Plasmid;
            resources.ApplyResources(this.ctlFindBatch_Plasmid, "ctlFindBatch_Plasmid");
            this.ctlFindBatch_Plasmid.EnableExpandButton = false;
            this.ctlFindBatch_Plasmid.EnableHideListButton = false;
            this.ctlFindBatch_Plasmid.HasBatches = false;
            this.ctlFindBatch_Plasmid.Loading = true;
            this.ctlFindBatch_Plasmid.Name = "ctlFindBatch_Plasmid";
            this.ctlFindBatch_Plasmid.OwnerOption = Dalritro.MO.BO.FindOwnerOptions.CurrentUser;
            this.ctlFindBatch_Plasmid.ProjectID = 0;
        }
    }
}
