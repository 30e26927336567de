/*
 * Takes a Windows Forms desktop application from process start to a working database connection.
 * Main sets visual styles, the thread culture, a message filter and error logging, then runs the
 * main form. StartApp is the launch sequence: it records the install path, asks for a language on
 * first run and loads the license, then either checks a saved license or lets the user register a
 * license file or use trial mode. Each of those branches ends in ConnectDatabase, which tests a
 * stored connection or walks the user through setting one up, and may call itself again to retry.
 * The static license property is shared state: StartApp must fill it before CheckSavedLicense
 * reads it, and Register and GetDealerLicense replace it, while registry values carry the install
 * date, trial database path and version from one launch to the next.
 */
using System;
using System.Windows.Forms;
using Obledor.Logging;
using System.Threading;
using System.Globalization;
using Obledor.Globalizer;
using Dalritro.MO.BO;
using Dalritro.MO.BL;
using Obledor.Security;
using Dalritro.Samples.RegistryManager;
using System.IO;
using System.Data;

namespace Dalritro.MO.UI
{
    public static class Startup
    {
        /// <summary>
        /// StartApp loads this and Register or GetDealerLicense replace it; StartApp reads its
        /// DatabaseType after those calls, and CheckSavedLicense dereferences it without a null
        /// check, so it must be set first.
        /// </summary>
        static License license { get; set; }
        /// <summary>
        /// Windows Forms needs a single-threaded apartment for its dialogs, including the file and
        /// folder dialogs used below.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                // Both calls must come before any window is created;
                // SetCompatibleTextRenderingDefault throws once a window exists.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                                
                // Builds the culture from the stored culture name and applies it to formatting and
                // resource lookup before the main form exists, so its controls pick it up; an
                // empty name gives the invariant culture, and StartApp then asks for a language.
                CultureInfo ci = new CultureInfo(Translator.CurrentCulture);
                Thread.CurrentThread.CurrentCulture = ci;
                Thread.CurrentThread.CurrentUICulture = ci;

                // The filter sees every message pumped by Application.Run on this thread, so it
                // must be added before Run.
                Application.AddMessageFilter(new frmMain.UserActivityFilter());
                
                // Logging is set up before the main form runs so that startup failures are
                // captured; automatic e-mail stays off here and StartApp later sets it from
                // configuration.
                RuntimeErrorLog.LogErrors = true;
                RuntimeErrorLog.LogFolder = Config.LogFolder;
                RuntimeErrorLog.SMTPServerName = "smtp.diagnostics.example";
                RuntimeErrorLog.SMTPToEmailAddress = "diagnostics@mail.example";
                RuntimeErrorLog.SMTPUserName = "diagnostics@mail.example";
                RuntimeErrorLog.SMTPPassword = "<SMTP_PASSWORD>";
                RuntimeErrorLog.AutoSendEmail = false;

                // Blocks until the main form closes.
                Application.Run(new frmMain());
            }
            catch (Exception ex)
            {
                // Any exception that escapes startup or the message loop is shown to the user and
                // the application closes.
                Messaging.ShowRuntimeError(ex, "StartUp.Main()");
                Application.Exit();
            }
        }
        /// <summary>
        /// Returns true only when a license or trial is in place, a database connection works, and
        /// the stored version is not newer than the running product; a false result tells the
        /// caller not to go on. Every exception is caught, shown, and turned into false.
        /// </summary>
        public static bool StartApp()
        {
            bool success;
            try
            {
                // Rewrites the executable's folder on every launch, so the registry follows the
                // current install location.
                RegistryManager.SetValue(RegistryValue.InstallPath, Application.StartupPath, Microsoft.Win32.RegistryValueKind.String);
                
                // An empty culture marks the first launch: the language dialog is shown once, and
                // the trial start date is recorded at that point.
                if (string.IsNullOrEmpty(Translator.CurrentCulture))
                {
                    using (frmLanguage frm = new frmLanguage())
                    {
                        frm.ShowDialog();
                        // Cancelling the language choice ends startup before any license work.
                        if (frm.DialogResult == DialogResult.Cancel) return false;

                        Translator.CurrentCulture = frm.SelectedCulture.Name;
                        Thread.CurrentThread.CurrentCulture = frm.SelectedCulture;
                        Thread.CurrentThread.CurrentUICulture = frm.SelectedCulture;

                        // Starts the trial clock when the language is first chosen;
                        // GetRemainingTrialDays counts 30 days from these ticks.
                        SetInstallTicks(DateTime.Now);
                    }
                }
   
                license = LicenseManager.GetCurrent();
                // The exception is caught below and shown through the runtime-error dialog.
                if (license == null) throw new Exception("Runtime error in LicenseManager.GetCurrent().");
                success = false;
                // A saved license must still pass the file checks before its database type is
                // used; otherwise the user picks register (Yes), trial mode (No) or quit (Cancel).
                if (license.LicenseSaved)
                {
                    if (CheckSavedLicense())
                    {
                        Config.DBType = license.DatabaseType;
                        success = ConnectDatabase(license.DatabaseType);
                    }
                }
                else
                {
                    switch (GetRegisterChoice())
                    {
                        case DialogResult.Yes:
                            if (Register())
                            {
                                // The newly registered license may name a different database type,
                                // so the stored connection is emptied and ConnectDatabase asks for
                                // fresh settings.
                                ClearRegistryDB();
                                Config.DBType = license.DatabaseType;
                                success = ConnectDatabase(license.DatabaseType);
                            }
                            break;
                        case DialogResult.No:
                            // Trial mode always uses the local database type, whatever the license
                            // says.
                            if (ConfigureTrial())
                            {
                                Config.IsTrialVersion = true;
                                Config.DBType = DatabaseType.Local;
                                success = ConnectDatabase(DatabaseType.Local);
                            }
                            break;
                        case DialogResult.Cancel:
                            return false;
                    }
                }

                // SetGlobal runs only once a connection exists; the e-mail flag read from
                // configuration then replaces the false set in Main.
                if (!success) return false;
                ConfigManager.SetGlobal();
                RuntimeErrorLog.AutoSendEmail = Config.AutoSendRuntimeErrorEmail;

                // Store Trial data file version
                string trialVersion = RegistryManager.GetValue(RegistryValue.TrialDBVersion, "").ToString();
                // A trial version of "-" or blank is replaced with the running product version; a
                // real stored version is left here and overwritten further down once the version
                // check passes.
                if (trialVersion == "-" || string.IsNullOrWhiteSpace(trialVersion)) RegistryManager.SetValue(RegistryValue.TrialDBVersion, Application.ProductVersion, Microsoft.Win32.RegistryValueKind.String);

                // Test for newer version install
                Version dbVersion = null;
                // The variable named dbVersion holds the running product version; if that cannot
                // be parsed, startup stops through the outer catch.
                if (!Version.TryParse(Application.ProductVersion, out dbVersion)) throw new Exception("Failed to convert Application.ProductVersion to Version object.");
                Version appVersion = null;
                // appVersion holds the version stored in Config.DBVersion; if it is missing or
                // cannot be parsed it is set equal to the product version, so the comparison gives
                // 0 and launch continues.
                if (!Version.TryParse(Config.DBVersion, out appVersion)) appVersion = dbVersion;
                
                int result = appVersion.CompareTo(dbVersion);
                if (result > 0)
                {
                    string message = "There is a newer version of this application (" + appVersion.ToString() + ") which must be installed before the system can be used.";
                    Messaging.ShowCriticalStop(message, "Version Validation");
                    return false;
                }
                // Store version on last successful launch
                RegistryManager.SetValue(RegistryValue.TrialDBVersion, Application.ProductVersion, Microsoft.Win32.RegistryValueKind.String);
                Config.DBVersion = Application.ProductVersion;
                ConfigManager.Save();

                return true;
            }
            catch (Exception ex)
            {
                Messaging.ShowRuntimeError(ex, "StartUp.StartApp()");
                return false;
            }
        }
        /// <summary>
        /// Shows the dealer dialog only when a marker file exists in the startup folder, and
        /// returns No otherwise; on OK, the database type chosen in the dialog selects a dealer
        /// license that replaces the shared one.
        /// </summary>
        static DialogResult GetDealerLicense()
        {
            if (File.Exists(Application.StartupPath + @"\Wormflow.dmm"))
            {
                frmDBSelectDealer frm = new frmDBSelectDealer();
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK) license = LicenseManager.GetDealer(frm.DatabaseType);
                return frm.DialogResult;
            }
            else return DialogResult.No;
        }
        /// <summary>
        /// StartApp reads the result as Yes to register, No to start the trial, and Cancel to quit.
        /// </summary>
        static DialogResult GetRegisterChoice()
        {
            // This call also writes the install date when none is stored, so the trial clock
            // starts here if the language step did not start it.
            int dayCount = GetRemainingTrialDays();
                        
            using (frmRegister frm = new frmRegister())
            {
                // With days left, the label shows the count out of 30; at zero or below, the trial
                // button is disabled so trial mode cannot be chosen from it.
                if (dayCount > 0)
                {
                    frm.lblInfo.Text = "You have " + dayCount.ToString() + " days left of your " + 30.ToString() + " day trial period.";
                    frm.lblDemo.Text = "- continue in trial mode by clicking Trial Mode.";
                }
                else
                {
                    frm.lblInfo.Text = "The trial period for this application has ended.";
                    frm.cmdDemo.Enabled = false;
                    frm.lblDemo.Text = "- visit www.vendor.example for more details.";
                    frm.lblCancel.Visible = false;
                }
                frm.ShowDialog();
                return frm.DialogResult;
            }
        }
        /// <summary>
        /// Returns true only when the license file exists and holds valid data; in either failure
        /// the stored license path in the registry is blanked before returning false.
        /// </summary>
        static bool CheckSavedLicense()
        {
            if (license.LicenseFileExists)
            {
                if (license.InvalidFile)
                {
                    string message = "The license file contains invalid data:" + "\r\n" + license.LicenseFilePath;
                    Messaging.ShowCriticalStop(message, "License Validation");
                    RegistryManager.SetValue(RegistryValue.LicenseFilePath, string.Empty, Microsoft.Win32.RegistryValueKind.String);
                    return false;
                }
            }
            else
            {
                string message = "The system could not locate the license file:" + "\r\n" + license.LicenseFilePath;
                Messaging.ShowCriticalStop(message, "License Validation");
                RegistryManager.SetValue(RegistryValue.LicenseFilePath, string.Empty, Microsoft.Win32.RegistryValueKind.String);
                return false;
            }
            return true;
        }
        /// <summary>
        /// A cancelled file dialog gives an empty path and returns false without touching the
        /// shared license. Otherwise the license read from the file replaces the shared one even
        /// when invalid, and only a valid file's path is saved to the registry.
        /// </summary>
        static bool Register()
        {
            string filePath = GetLicenseFilePath();
            if (string.IsNullOrEmpty(filePath)) return false;

            string message = "";
            license = LicenseManager.GetLicense(filePath);
            if (license.InvalidFile)
            {
                message = "The file you selected is not a valid Wormflow license file.";
                Messaging.ShowCriticalStop(message, "License Validation");
                return false;
            }
            else
            {
                message = "Wormflow license file was successfully validated.";
                Messaging.ShowInformation(message, "License Validation");
                RegistryManager.SetValue(RegistryValue.LicenseFilePath, filePath, Microsoft.Win32.RegistryValueKind.String);
                return true;
            }
        }
        /// <summary>
        /// Returns true when a connection works and the database exists and is built. With saved
        /// connection info it tests that; otherwise it asks for local or server settings, saves
        /// them and tests. Each retry the user accepts calls this method again, adding a stack
        /// frame until the user connects or declines.
        /// </summary>
        static bool ConnectDatabase(DatabaseType databaseType)
        {
            string message = null;
            bool success = false;
            bool connected = false;
            bool hasDatabase = false;
            bool hasData = false;
            bool isBuilt = false;

            try
            {
                // The provider must be set for this type before the saved info is checked or
                // tested.
                DatabaseManager.SetProvider(databaseType);
                if (DatabaseManager.ConnectionSaved(databaseType))
                {
                    // TestConnection reports four flags (connected, database exists, holds data,
                    // is built); the checks below take them in that order of priority.
                    success = DatabaseManager.TestConnection(out connected, out hasDatabase, out hasData, out isBuilt);
                    if (!connected)
                    {
                        message = "Wormflow cannot connect to its database. Do you want to reconfigure the connection?";
                        if (Messaging.ShowYesNo(message, "Database Validation", null, null, null, null, null, null, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            ClearRegistryDB();
                            // Empties the stored values and starts over for the same database
                            // type.
                            return ConnectDatabase(databaseType);
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else if (!hasDatabase)
                    {
                        ExitNoDatabase();
                        return false;
                    }
                    else if (hasData && !isBuilt)
                    {
                        // A database that holds data but is not built goes to the build dialog,
                        // and that dialog's result is returned without another test.
                        return BuildServerDB(databaseType);
                    }
                    else if (success)
                    {
                        // If no case matches, for example connected but not successful, control
                        // falls through to return success, which is then false.
                        return true;
                    }
                }
                else
                {
                    bool saved = false;
                    // The local type uses the file-based setup, and every other type uses the
                    // server dialog.
                    if (databaseType == DatabaseType.Local) saved = ConfigureLocalDB();
                    else saved = ConfigureServerDB(databaseType);
                    if (!saved) return false;

                    try
                    {
                        // The finally block restores the cursor even if the test throws.
                        Cursor.Current = Cursors.WaitCursor;
                        success = DatabaseManager.TestConnection(out connected, out hasDatabase, out hasData, out isBuilt);
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }

                    // When new settings fail to connect, the values just saved are emptied before
                    // a retry is offered.
                    if (!connected)
                    {
                        ClearRegistryDB();
                        message = "Connection failed. Do you want to retry?";
                        if (Messaging.ShowYesNo(message, "Database Validation", null, null, null, null, null, null, MessageBoxIcon.Question) == DialogResult.Yes)
                            return ConnectDatabase(databaseType);
                        else
                            return false;
                    }
                    else if (!hasDatabase)
                    {
                        ExitNoDatabase();
                        return false;
                    }
                    else
                    {
                        // The message appears only when the database holds data; an existing but
                        // empty database falls through to return success.
                        if (hasData) Messaging.ShowInformation("Database connection successfully tested and saved.", "Database Validation");
                        if (hasData && !isBuilt)
                        {
                            // After a successful build the method runs again, this time with saved
                            // settings, to test the built database.
                            if (BuildServerDB(databaseType)) return ConnectDatabase(databaseType);
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Messaging.ShowRuntimeError(ex, "StartUp.ConnectDatabase()");
                return false;
            }

            // Reached when saved settings matched none of the cases above, or when new settings
            // connected to a database that needs no build.
            return success;
        }
        /// <summary>
        /// Empties the stored connection before telling the user, so the broken settings are not
        /// kept for the next launch.
        /// </summary>
        static void ExitNoDatabase()
        {
            string message = "Wormflow cannot connect to its server databases." + "\r\n" +
                 "They may not have been created yet or they may have been moved.\r\n\r\nPlease contact the System Administrator.";
            ClearRegistryDB();
            Messaging.ShowInformation(message, "Database Validation");
        }
        /// <summary>
        /// Succeeds only if the build dialog closes with OK; any other result shows a stop message
        /// and returns false.
        /// </summary>
        static bool BuildServerDB(DatabaseType databaseType)
        {
            bool success = false;
            using (frmBuildServerDB frm = new frmBuildServerDB())
            {
                frm.DatabaseType = databaseType;
                frm.ShowDialog();
                success = frm.DialogResult == DialogResult.OK;
                if (!success) Messaging.ShowCriticalStop("Wormflow cannot continue until the databases are built.", "Database Validation");
            }
            return success;
        }
        /// <summary>
        /// Makes sure a trial database file exists and that its path, encrypted password and
        /// version are recorded. When no path is stored or newVersion is set, the file is copied
        /// from the install folder; a stored path is accepted only if its file still exists.
        /// </summary>
        static bool ConfigureTrial()
        {
            try
            {
                string trialPath = RegistryManager.GetValue(RegistryValue.TrialDBPath, "").ToString();
                if (string.IsNullOrWhiteSpace(trialPath) || newVersion)
                {
                    trialPath = Config.TrialDBRunPath;
                    // Both the copy branch and the reuse branch require the install copy to exist.
                    if (File.Exists(Config.TrialDBInstallPath))
                    {
                        if (!File.Exists(trialPath) || newVersion)
                        {
                            try
                            {
                                // Overwrites any existing run file, which is how newVersion forces
                                // a fresh copy.
                                File.Copy(Config.TrialDBInstallPath, trialPath, true);
                                RegistryManager.SetValue(RegistryValue.TrialDBPath, trialPath, Microsoft.Win32.RegistryValueKind.String);
                                RegistryManager.SetValue(RegistryValue.TrialDBPassword, AesEncrypter.EncryptString("<TRIAL_DB_PASSWORD>"), Microsoft.Win32.RegistryValueKind.String);
                                RegistryManager.SetValue(RegistryValue.TrialDBVersion, Application.ProductVersion, Microsoft.Win32.RegistryValueKind.String);
                                return true;
                            }
                            catch (Exception ex)
                            {
                                string message = "Wormflow failed to copy the Trial database file to the local data folder." + "\r\n\r\n" + ex.Message;
                                Messaging.ShowCriticalStop(message, "System Error - {0}", null, null, null, null, "ConfigureTrial()", null);
                                return false;
                            }
                        }
                        else
                        {
                            // A run file already exists and no new version is flagged, so the file
                            // is kept and only the registry entries are rewritten.
                            RegistryManager.SetValue(RegistryValue.TrialDBPath, trialPath, Microsoft.Win32.RegistryValueKind.String);
                            RegistryManager.SetValue(RegistryValue.TrialDBPassword, AesEncrypter.EncryptString("<TRIAL_DB_PASSWORD>"), Microsoft.Win32.RegistryValueKind.String);
                            RegistryManager.SetValue(RegistryValue.TrialDBVersion, Application.ProductVersion, Microsoft.Win32.RegistryValueKind.String);
                            return true;
                        }
                    }
                    else
                    {
                        string message = "Wormflow can't find the Trial database file in the installation folder.";
                        Messaging.ShowCriticalStop(message, "System Error - {0}", null, null, null, null, "ConfigureTrial()", null);
                        return false;
                    }
                }
                else
                {
                    if (File.Exists(trialPath))
                    {
                        return true;
                    }
                    else
                    {
                        // Blanking the stored path makes the next launch take the copy branch
                        // above.
                        RegistryManager.SetValue(RegistryValue.TrialDBPath, string.Empty, Microsoft.Win32.RegistryValueKind.String);
                        string message = "Wormflow can't find the Trial database file in the local data folder.";
                        Messaging.ShowCriticalStop(message, "System Error - {0}", null, null, null, null, "ConfigureTrial()", null);
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                Messaging.ShowRuntimeError(ex, "StartUp.ConfigureTrial()");
                return false;
            }
        }
        /// <summary>
        /// Returns true once local connection info is saved from either an existing file or a new
        /// data folder. Stored connection values are emptied first, so a cancel here leaves none of
        /// the earlier settings.
        /// </summary>
        static bool ConfigureLocalDB()
        {
            ClearRegistryDB();     

            frmDBConnectionLocal frm = new frmDBConnectionLocal();
            frm.ShowDialog();
                      
            if (frm.DialogResult == DialogResult.Cancel)
            {
                string message = "Wormflow cannot continue until you specify the database location.";
                Messaging.ShowCriticalStop(message, "Database Validation");
                return false;
            }
            else if (frm.radExisting.Checked)
            {
                string filePath = GetLocalDBFilePath();
                if (string.IsNullOrEmpty(filePath))
                {
                    string message = "Wormflow cannot continue until you specify the database location.";
                    Messaging.ShowCriticalStop(message, "Database Validation");
                    return false;
                }
                else if (filePath.ToLower().EndsWith("Dalritro_Wormflow.sdf".ToLower()))
                {
                    RegistryManager.SetValue(RegistryValue.TrialDBPath, filePath, Microsoft.Win32.RegistryValueKind.String);
                    RegistryManager.SetValue(RegistryValue.TrialDBPassword, AesEncrypter.EncryptString("<TRIAL_DB_PASSWORD>"), Microsoft.Win32.RegistryValueKind.String);
                    string archiveFilePath = Path.GetDirectoryName(filePath) + "\\" + "Dalritro_Wormflow_Archive.sdf";
                    DatabaseManager.SaveConnectionInfo("", "", filePath, archiveFilePath, "", "", "<TRIAL_DB_PASSWORD>", false);
                    return true;
                }
                else
                {
                    string message = "Invalid database specified. Wormflow cannot continue.";
                    Messaging.ShowCriticalStop(message, "Database Validation");
                    return false;
                }
            }
            else if (frm.radNew.Checked)
            {
                // For a new database, the user picks a folder and the default database and archive
                // files are copied into it from the install folder under fixed names.
                FolderBrowserDialog fd = new FolderBrowserDialog();
                fd.Description = "Select the folder that you want to use for Wormflow data.";
                fd.ShowNewFolderButton = true;
                fd.RootFolder = Environment.SpecialFolder.MyComputer;                
                DialogResult win = fd.ShowDialog();
                if (win != DialogResult.OK)
                {
                    string message = "New database folder was not selected. Wormflow cannot continue.";
                    Messaging.ShowCriticalStop(message, "Database Validation");
                    return false;
                }                
                string dataFolderPath = fd.SelectedPath;
                string dbInstallPath = Config.LocalDBInstallPath;
                string dbArchiveInstallPath = Config.LocalArchiveDBInstallPath;
                // Only the main install file is checked here; a missing archive install file makes
                // the second copy throw, which the catch below reports.
                if (!File.Exists(dbInstallPath))
                {
                    string message = "Wormflow can't find the default local database file in the installation folder.";
                    Messaging.ShowCriticalStop(message, "Database Validation", null, null, null, null, "ConfigureLocalDB()", null);
                    return false;
                }
                string newDbFilePath = dataFolderPath + @"\" + "Dalritro_Wormflow.sdf";
                // An existing database file in the folder can be reused; then only the connection
                // info is saved and control falls to the final return true.
                if (File.Exists(newDbFilePath))
                {
                    string message = "The file '" + newDbFilePath + "' already exists." + "\r\n\r\n" +
                             "Do you want to do use the existing file?";
                    if (Messaging.ShowYesNo(message, "Select Wormflow Database", null, null, null, null, null, null, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        DatabaseManager.SaveConnectionInfo("", "", newDbFilePath, dataFolderPath + @"\" + "Dalritro_Wormflow_Archive.sdf", "", "", "<TRIAL_DB_PASSWORD>", false);
                    }
                    else
                    {
                        message = "Wormflow cannot continue until you specify the database location.";
                        Messaging.ShowCriticalStop(message, "Database Validation");
                        return false;
                    }
                }
                else
                {
                    try
                    {
                        File.Copy(dbInstallPath, newDbFilePath, true);
                        File.Copy(dbArchiveInstallPath, dataFolderPath + @"\" + "Dalritro_Wormflow_Archive.sdf", true);
                        DatabaseManager.SaveConnectionInfo("", "", newDbFilePath, dataFolderPath + @"\" + "Dalritro_Wormflow_Archive.sdf", "", "", "<TRIAL_DB_PASSWORD>", false);
                        return true;
                    }
                    catch
                    {
                        string message = "Wormflow failed to copy the default local database files to the selected folder.";
                        Messaging.ShowCriticalStop(message, "System Error - {0}", null, null, null, null, "ConfigureLocalDB()", null);
                        return false;
                    }
                }
            }

            // Reached after reusing an existing file in the new-folder branch, or when neither
            // option is checked.
            return true;
        }
        /// <summary>
        /// Saves the trimmed server, database, archive database, user and password from the dialog,
        /// with empty file paths; a cancel saves nothing and returns false.
        /// </summary>
        static bool ConfigureServerDB(DatabaseType databaseType)
        {
            using (frmDBConnectionServer frm = new frmDBConnectionServer())
            {
                // Any type other than MSSQL is labelled as MySQL.
                if (databaseType == DatabaseType.MSSQL)
                    frm.lblDatabaseType.Text = "Microsoft SQL Server 2008 or later";
                else
                    frm.lblDatabaseType.Text = "MySQL 5.5 or later";

                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.Cancel)
                {
                    string message = "You cannot run Wormflow until you have setup the database server connection.";
                    Messaging.ShowCriticalStop(message, "Database Validation");
                    return false;
                }

                DatabaseManager.SaveConnectionInfo(frm.txtServer.Text.Trim(), frm.txtDBName.Text.Trim(), 
                    "", "", frm.txtArchiveDBName.Text.Trim(), frm.txtUser.Text.Trim(), frm.txtPassword.Text.Trim(), false);
            }
            return true;
        }
        /// <summary>
        /// Stores the date as an encrypted tick count that GetRemainingTrialDays reads back; for
        /// example, DateTime.Now.AddDays(-31) gives a start date that leaves -1 days.
        /// </summary>
        static void SetInstallTicks(DateTime dt)
        {
            string ticks = AesEncrypter.EncryptString(dt.Ticks.ToString());
            RegistryManager.SetValue(RegistryValue.InstallDate, ticks, Microsoft.Win32.RegistryValueKind.String);
        }
        /// <summary>
        /// Saves empty values for every connection field, replacing whatever was stored;
        /// ConnectDatabase and ConfigureLocalDB call it before asking for or retrying settings.
        /// </summary>
        static void ClearRegistryDB()
        {
            DatabaseManager.SaveConnectionInfo("", "", "", "", "", "", "", false);
        }
        /// <summary>
        /// A cancelled OpenFileDialog leaves FileName empty, which Register treats as no choice;
        /// the filter limits the dialog to the one license file name.
        /// </summary>
        static string GetLicenseFilePath()
        {
            OpenFileDialog fd = new OpenFileDialog();
            fd.Title = "Locate and Select License File";
            fd.Filter = "Wormflow.lic | Wormflow.lic";
            fd.ShowDialog();
            return fd.FileName;
        }
        /// <summary>
        /// Follows the same pattern: the result is empty on cancel, and ConfigureLocalDB still
        /// rejects any other file name.
        /// </summary>
        static string GetLocalDBFilePath()
        {
            OpenFileDialog fd = new OpenFileDialog();
            fd.Title = "Locate and Select Local Database File";
            fd.Filter = "Dalritro_Wormflow.sdf | Dalritro_Wormflow.sdf";
            fd.ShowDialog();
            return fd.FileName;
        }
        /// <summary>
        /// Returns 30 minus the whole days since the stored install ticks. For example, a start 10
        /// days and 5 hours ago gives TimeSpan.Days of 10, so 20 days remain; 30 or more days gives
        /// zero or less, which GetRegisterChoice treats as ended. With no stored date it records
        /// now and returns 30.
        /// </summary>
        static int GetRemainingTrialDays()
        {
            int dayCount = 30;
            string trialData = RegistryManager.GetValue(RegistryValue.InstallDate, "").ToString();
            if (string.IsNullOrWhiteSpace(trialData))
            {
                SetInstallTicks(DateTime.Now);
            }
            else
            {
                try
                {
                    string trialTicks = AesEncrypter.DecryptString(trialData);
                    long ticksInt = Convert.ToInt64(trialTicks);
                    long presentTicksInt = DateTime.Now.Ticks;
                    DateTime presentDate = new DateTime(presentTicksInt);
                    DateTime startingDate = new DateTime(ticksInt);
                    long timeDiff = presentTicksInt - ticksInt;
                    int diffDays = new TimeSpan(timeDiff).Days;
                    dayCount = 30 - diffDays;
                }
                catch (Exception)
                {
                    // A value that cannot be decoded is replaced with a date 31 days back, so this
                    // call and later ones report the trial as ended.
                    SetInstallTicks(DateTime.Now.AddDays(-31));
                    dayCount = 0;
                    Messaging.ShowCriticalStop("Wormflow failed to decode remaining trial days. Please contact support.","Wormflow Startup Error");
                }
            }

                return dayCount;
        }
        /// <summary>
        /// Only ConfigureTrial reads this; when true, the trial database is copied again and its
        /// registry entries rewritten.
        /// </summary>
        static bool newVersion = false;
    }

    /// <summary>
    /// A StringWriter whose Encoding reports UTF-8 instead of the default UTF-16; writers that read
    /// this property, such as XmlWriter, then declare utf-8 in the XML declaration.
    /// </summary>
    public class Utf8StringWriter : StringWriter {
        #region Properties
        public override System.Text.Encoding Encoding { get {
            return System.Text.Encoding.UTF8;
        }}
        #endregion

    }
}
