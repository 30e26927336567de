/*
 * Reads a licence file into a License object whose flags record how far the checks got. GetCurrent
 * takes the file path from the registry, and GetDealer builds a License without any file. Any
 * exception while reading makes GetLicense return null.
 */
using System;
using System.IO;
using Dalritro.Samples.RegistryManager;
using Dalritro.MO.BO;

namespace Dalritro.MO.BL
{
    public class LicenseManager
    {
        /// <summary>
        /// The file is read as five lines in a fixed order: a header, then key, database type,
        /// licensee and licence count. Each value is the text after a fixed-length prefix, trimmed.
        /// A missing line or a line shorter than its prefix throws, which returns null.
        /// </summary>
        public static License GetLicense(string filePath)
        {
            License lic = new License();
            try
            {
                // shortcut to test/development environment (file path '-')
                if (filePath == "-" || string.IsNullOrWhiteSpace(filePath)) return lic;

                lic.LicenseFilePath = filePath;
                lic.LicenseSaved = true;

                // check the file type: any other file is not a licence
                if (!filePath.ToLower().EndsWith("Wormflow.lic".ToLower()))
                {
                    lic.InvalidFile = true;
                    return lic;
                }

                // A missing file leaves LicenseSaved true but LicenseFileExists false.
                if (!File.Exists(filePath)) return lic;

                lic.LicenseFileExists = true;

                // read the license file
                StreamReader sr = new StreamReader(filePath);
                string line;
                line = sr.ReadLine();

                // validate the file
                if (line != "[Pro-curo Wormflow License File]")
                {
                    lic.InvalidFile = true;
                    sr.Close();
                    return lic;
                }

                // license key
                line = sr.ReadLine();
                // The key is everything after the first six characters, trimmed.
                lic.LicenseKey = line.Substring(6).Trim();

                // database type
                line = sr.ReadLine();
                // The value is upper-cased first, so any casing matches. An unknown value marks
                // the file invalid.
                switch (line.Substring(9).Trim().ToUpper())
                {
                    case "LOCAL":
                        lic.DatabaseType = DatabaseType.Local;
                        break;
                    case "ACCESS":
                        lic.DatabaseType = DatabaseType.Access;
                        break;
                    case "MSSQL":
                        lic.DatabaseType = DatabaseType.MSSQL;
                        break;
                    case "MYSQL":
                        lic.DatabaseType = DatabaseType.MySQL;
                        break;
                    default:
                        lic.InvalidFile = true;
                        sr.Close();
                        return lic;
                }

                // licensed to
                line = sr.ReadLine();
                lic.LicensedTo = line.Substring(13).Trim();

                // licenses
                line = sr.ReadLine();
                lic.Licenses = line.Substring(11).Trim();

                sr.Close();
                sr.Dispose();

            }
            catch (System.Exception ex)
            {
                LogManager.WriteErrorLog(ex, "LicenseManager.GetLicense(filePath)");
                // Callers must be ready for a null License here.
                lic = null;
            }
            return lic;
        }
        /// <summary>
        /// Marks the licence as saved and present and sets only the database type; no file is read.
        /// </summary>
        public static License GetDealer(DatabaseType databaseType)
        {
            // get an empty license for dealer setup
            License lic = new License();
            lic.LicenseSaved = true;
            lic.LicenseFileExists = true;
            lic.DatabaseType = databaseType;
            return lic;
        }
        public static License GetCurrent()
        {
            // If the registry has no value, the path is blank and GetLicense returns a default
            // License.
            string regPath = RegistryManager.GetValue(RegistryValue.LicenseFilePath, "").ToString();
            License lic = LicenseManager.GetLicense(regPath);
            return lic;
        }
    }
}
