/*
 * Holds a licence's key, file path, database type and holder name, together with flags for whether
 * it was saved, whether its file exists and whether that file was invalid.
 */
namespace Dalritro.MO.BO
{
    public class License
    {
        #region Properties
        public string LicenseFilePath { get; set; }
        public string LicenseKey { get; set; }
        public DatabaseType DatabaseType { get; set; }
        public string LicensedTo { get; set; }
        public string Licenses { get; set; }
        public bool LicenseSaved { get; set; }
        public bool LicenseFileExists { get; set; }
        public bool InvalidFile { get; set; }
        #endregion
    }
}
