/*
 * Process-wide settings in one static class: constants fixed at build time, static properties
 * filled in at runtime (current user, database type and version, installation options), and paths
 * built from the Windows Forms application folders. The nested Attachments class lists the file
 * extensions allowed for each attachment kind and builds open-file dialog filters from them, with
 * translated labels. Members declared const are copied into the code that uses them when it is
 * built, so changing one needs that code rebuilt. Properties with setters are shared mutable state
 * and must be assigned before anything reads them; DBVersionNumeric, for example, throws while
 * DBVersion is null.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Obledor.Globalizer;
using WinForms = System.Windows.Forms;

namespace Dalritro.MO.BO
{
    public static class Config
    {
        public static class Attachments
        {
            /// <summary>
            /// Extensions are kept lowercase without a dot. EntityAttachment.IsImage lowercases a
            /// file's extension and trims its dot before checking it against this list.
            /// </summary>
            public static List<string> AllowedImageFileExtensions = new List<string>() { "jpg", "jpeg", "png", "gif", "tif", "tiff", "bmp" };
            public static List<string> AllowedMapFileExtensions = new List<string>() { "pdf", "jpg", "jpeg", "png", "gif", "tif", "tiff", "bmp" };
            public static List<string> AllowedGelFileExtensions = new List<string>() { "pdf", "jpg", "jpeg", "png", "gif", "tif", "tiff", "bmp" };
            /// <summary>
            /// SequenceDialogFilter doesn't read this list; it offers every file.
            /// </summary>
            public static List<string> AllowedSequenceFileExtensions = new List<string>() { "ab1" };
            public static List<string> AllowedOtherFileExtensions = new List<string>() { "pdf", "doc", "docx", "xls", "xlsx", "txt", "jpg", "jpeg", "png", "gif", "tif", "tiff", "bmp" };

            /// <summary>
            /// Builds the "label (patterns)|patterns" pair the dialog filter format expects, with a
            /// semicolon after each pattern. For example, with the label untranslated, extensions
            /// pdf and jpg would give "Map files (*.pdf;*.jpg;)|*.pdf;*.jpg;".
            /// </summary>
            public static string MapDialogFilter
            {
                get
                {
                    string filter = string.Empty;
                    foreach (string ext in Config.Attachments.AllowedMapFileExtensions)
                        filter += "*." + ext + ";";

                    return "Map files".Translate("MAP_FILES", null, null) + " (" + filter + ")|" + filter;
                }
            }
            public static string GelDialogFilter
            {
                get
                {
                    string filter = string.Empty;
                    foreach (string ext in Config.Attachments.AllowedGelFileExtensions)
                        filter += "*." + ext + ";";

                    // Uses the IMAGE_FILES translation key, so whatever text that key has becomes
                    // this label too.
                    return "Gel files".Translate("IMAGE_FILES", null, null) + " (" + filter + ")|" + filter;
                }
            }
            public static string SequenceDialogFilter
            {
                get { return "Sequence files (*.*)|*.*"; }
            }
            public static string OtherDialogFilter
            {
                get
                {
                    string filter = string.Empty;
                    foreach (string ext in Config.Attachments.AllowedOtherFileExtensions)
                        filter += "*." + ext + ";";

                    return "Attachment files".Translate("ATTACHMENT_FILES", null, null) + " (" + filter + ")|" + filter;
                }
            }

            /// <summary>
            /// Each Size is width then height, so a map thumbnail is bounded to 400 wide by 300
            /// high.
            /// </summary>
            public static Size MapThumbnailMaxSize = new Size(400, 300);
            public static Size GelThumbnailMaxSize = new Size(400, 300);
            public static Size ImageThumbnailMaxSize = new Size(150, 150);
            /// <summary>
            /// A byte count in decimal terms: 5,000,000, not 5 × 1,048,576.
            /// </summary>
            public const int MaxDatabaseStorageBytes = 5000000;
        }

        public const bool DevMode = false;
        public const bool DBUpdatesRequired = false;    // use to ensure no updates required when building new release

        public const string CRLF = "\r\n";
        public const string TickSymbol = "√";

        public const byte TrialDays = 30;

        public const string LicenseFilename = "Wormflow.lic";

        public const string AppName = "Wormflow";
        public const int SplashScreenTime = 3000;   // ms
        /// <summary>
        /// Set once, when Config's static fields are initialised, so the year stays the one current
        /// at that point for the rest of the session.
        /// </summary>
        public static string SplashCopyright = "Copyright Pro-curo Software Ltd. " + DateTime.Today.Year.ToString() + ". All rights reserved.";
        public const string SplashAddress = "1 Example Street\r\nExample Road\r\nExampletown\r\nExample County\r\nAB1 2CD UK.\r\n\r\nTel: +44 (0) 0000 000000";

        public static bool IsTrialVersion { get; set; }

        // these settings enable or disable modules that are not available or are in alpha
        public const bool IncludeProjects = true;
        public const bool IncludeMessaging = true;
        public const bool IncludeLabelDesigner = true;
        public const bool IncludeBookInOutSamples = false;
        public const bool IncludeDisposeSamples = true;
        public const bool IncludeDateAlerts = true;
        public const bool IncludeArchiving = true;
        public const bool IncludeScanning = false;
        public const bool IncludeMobileApp = false;

        public const string NewUserPassword = "password";
        public const string HardCodedSalt = "<PASSWORD_SALT>";
        public const string DummyCurrentPassword = "*****************";
        public const string BackdoorUsername = "admin";
        public const string InstallDefaultUserName = "admin";
        public const string InstallAdminPassword = "admin";
        public const string InstallDalritroAdminPassword = "<INSTALL_ADMIN_PASSWORD>";
        public const string DisallowedPasswords = "password|admin|dalritro|pro-curo|";
        public const string SysAdminsGroupName = "System Administrators";

        public static DatabaseType DBType { get; set; }
        public const string MSSQLMinVersion = "2008";
        public const string MySQLMinVersion = "5.5";
        public const string DefaultDBName = "Dalritro_Wormflow";
        public const string DefaultArchiveDBName = "Dalritro_Wormflow_Archive";
        public const string LocalDBName = "Dalritro_Wormflow.sdf";
        public const string LocalArchiveDBName = "Dalritro_Wormflow_Archive.sdf";
        public const string TrialDBName = "Dalritro_Wormflow_Trial.sdf";
        public const string LocalDBPassword = "<LOCAL_DB_PASSWORD>";
        /// <summary>
        /// Pipe-separated lowercase names, each followed by a pipe, including the last; the archive
        /// list below has the same shape.
        /// </summary>
        public const string DisallowedDBNames = "dalritro|pro-curo|dalritro.si|pro-curo.si|dalritro.core|pro-curo.core|";
        public const string DisallowedArchiveDBNames = "dalritroarchive|pro-curoarchive|dalritro.si.archive|pro-curo.si.archive|dalritro.core.archive|pro-curo.core.archive|";
        public const string LocationIDPrefix = "L";
        public const string LocationIDFormat = "00000000";
        /// <summary>
        /// Alert.SampleNumber writes the same "S" prefix and eight-digit padding as its own
        /// literals, so changing these two constants does not reach it.
        /// </summary>
        public const string SampleNumberPrefix = "S";
        public const string SampleNumberFormat = "00000000";

        public const bool LogRuntimeErrors = true;
        public static string LogFolder { get { return LocalAppDataFolder + "\\Logs"; } }

        public static int PWExpiryDays { get; set; }
        public static int LockOutAttempts { get; set; }
        public static SystemUser CurrentUser { get; set; }
        public static string DisplayListSelectSQL { get; set; } = null;

        /// <summary>
        /// These path properties are recomputed on every read from the application's folders. The
        /// folder ones end in a backslash so callers can append a file name directly, as
        /// LocalDBInstallPath and TrialDBRunPath do.
        /// </summary>
        public static string LanguageResourcesFolder { get { return WinForms.Application.StartupPath + "\\language\\"; } }
        public static string LocalAppDataFolder { get { return WinForms.Application.LocalUserAppDataPath + "\\"; } }
        public static string ProgramDataFolder { get { return WinForms.Application.CommonAppDataPath + "\\"; } }
        public static string TemplatesFolder { get { return WinForms.Application.StartupPath + "\\templates\\"; } }
        public static string BuiltInReportsFolder { get { return WinForms.Application.StartupPath + "\\reports\\builtin\\"; } }
        public static string LocalDBInstallPath { get { return TemplatesFolder + LocalDBName; } }
        public static string LocalArchiveDBInstallPath { get { return TemplatesFolder + LocalArchiveDBName; } }
        public static string TrialDBRunPath { get { return LocalAppDataFolder + TrialDBName; } }
        public static string TrialDBInstallPath { get { return TemplatesFolder + TrialDBName; } }
        public static string TempAttachmentFileFolder { get { return LocalAppDataFolder + "\\Attachments\\"; } }
        // Both icon folders are read by GDI+, which takes no backslashes outside Windows.
        public static string DefLocationTypeIconFolder { get { return System.IO.Path.Combine(WinForms.Application.StartupPath, "icons", "locationtypes") + System.IO.Path.DirectorySeparatorChar; } }
        public static string AttachmentFileIconFolder { get { return System.IO.Path.Combine(WinForms.Application.StartupPath, "icons", "attachments") + System.IO.Path.DirectorySeparatorChar; } }

        public static string ReportPrinter { get; set; }
        public static string LabelPrinter { get; set; }

        public static Color MainFormBackColor { get { return Color.WhiteSmoke; } }
        public static Color FormTitleBackColor { get { return Color.DarkGray; } }
        public static Color FormTitleForeColor { get { return Color.WhiteSmoke; } }
        public static Color SplashHelpAboutBackColor { get { return Color.Gray; } }
        public static int ListCountWarningLevel { get; set; }
        public static bool RunFindOnTextChanged { get; set; }
        /// <summary>
        /// A mutable static field used as shared placeholder text, for example by LabBookDateText
        /// for a missing date; assigning it changes that text everywhere.
        /// </summary>
        public static string NoneString = "(None)";

        public static int DefaultFindPaneHeight { get; set; } = 200;
        public static string FindBatchEditLinkColHeaderText = "    Edit    ";
        public static string FindBatchEditLinkText = "Edit";
        public static string FindBatchOpenLinkColHeaderText = "    Open    ";
        public static string FindBatchOpenLinkText = "Open";

        // installation details
        public static string OrganisationName { get; set; }
        public static bool UseAdvancedSecurity { get; set; }
        public static bool RequireDisposalReason { get; set; }
        public static bool AlertsIncludeDisposed { get; set; }
        public static bool AutoSendRuntimeErrorEmail { get; set; }
        public static bool LogSampleAudits { get; set; }
        public static string CSVFieldSeparator { get; set; }

        public static string GStockNamePrefix { get; set; }
        public static string GStockNameNumberFormat { get; set; } = "0000";

        // must be temp consistent lookup ID filters (for PCR Template, DNA Source, plasmid Endonuclease, Marker/Resistance, Insert/Install)
        public static byte CustomLookupIDStart = 100;

        public static bool AutoLogout { get; set; }
        public static int AutoLogoutInterval { get; set; }
        public static string DBVersion { get; set; }
        /// <summary>
        /// Removes every dot and parses what is left, so "3.45" gives 345 and "1.00" gives 100. The
        /// numbers only order correctly when every version has exactly two decimals: "3.5" would
        /// give 35.
        /// </summary>
        public static int DBVersionNumeric
        {
            get
            {
                // note - assumes DBVersion is in format of x.xx like "3.45", "1.00"
                return Convert.ToInt32(Config.DBVersion.Replace(".", ""));
            }
        }

        public static string DalritroAdminPassword { get; set; }

        public static int TruncateDescriptionLength { get; set; }
        public static int TruncateOligoSequenceLength { get; set; }

        public static string BacteriaAlias { get; set; }
        public static string WormAlias { get; set; }

        // SMTP email config
        public const string SMTPServerName = "smtp.mailrelay.example";
        public const string SMTPToEmailAddress = "diagnostics@mailrelay.example";
        public const string SMTPUserName = "diagnostics@mailrelay.example";
        public const string SMTPPassword = "<SMTP_PASSWORD>";
    }
}
