/*
 * Reads and writes named values under one fixed current-user registry key, using the members of
 * RegistryValue as the value names. Per-label default printer names use a composed name that adds
 * the label number. Reads fall back to a default when the key or value is absent.
 */
using System.Security;

using Microsoft.Win32;
using System;

namespace Dalritro.Samples.RegistryManager
{
    public static class RegistryManager
    {
        #region Properties and Member Variables

        /// <summary>
        /// Full path including the hive, as the static Registry.GetValue and SetValue overloads
        /// need; SetValue creates the key if it is missing.
        /// </summary>
        public const string ROOT_KEY = @"HKEY_CURRENT_USER\Software\Pro-curo\Wormflow";

        #endregion

        #region Methods

        public static object GetValue(RegistryValue regValue, string defaultValue = "")
        {
            // Registry.GetValue gives null when the key is absent and defaultValue when only the
            // value is absent, so both cases end as defaultValue's text.
            return (Microsoft.Win32.Registry.GetValue(ROOT_KEY, regValue.ToString(), defaultValue) ?? defaultValue).ToString();
        } 

        public static void SetValue(RegistryValue regValue, object value, RegistryValueKind dataType = RegistryValueKind.String)
        {
            // Text values are stored as their text, as the Windows registry does; Mono refuses other types.
            if (dataType == RegistryValueKind.String) value = Convert.ToString(value) ?? "";
            Microsoft.Win32.Registry.SetValue(ROOT_KEY, regValue.ToString(), value, dataType);
        }


        public static string GetDefaultLabelPrinterName(int labelID)
        {
            // For labelID 3 the name is "DefaultLabelPrinter.3", so each label keeps its own
            // printer.
            string valueName = RegistryValue.DefaultLabelPrinter.ToString() + "." + labelID.ToString();
            return (Microsoft.Win32.Registry.GetValue(ROOT_KEY, valueName, string.Empty) ?? string.Empty).ToString();
        }

        public static void SetDefaultLabelPrinterName(int labelID, string printerName)
        {
            string valueName = RegistryValue.DefaultLabelPrinter.ToString() + "." + labelID.ToString();
            Microsoft.Win32.Registry.SetValue(ROOT_KEY, valueName, printerName, RegistryValueKind.String);
        }

        #endregion
    }

    /// <summary>
    /// Member names are the stored value names, so renaming a member stops existing values from
    /// being found.
    /// </summary>
    public enum RegistryValue
    {
        CurrentCulture,
        InstallDate,
        InstallTicks,
        InstallPath,
        CurrentVersion,
        LicenseFilePath,
        LocalDBPath,
        LocalArchiveDBPath,
        DBServerName,
        DBServerDBName,
        DBServerArchiveDBName,
        DBServerUserName,
        DBPassword,
        DBServerWinAuth,
        ReportPrinter,
        LabelPrinter,
        LastLabel,
        LabelQty,
        SplitterDistance,
        ErrorLogFileFolder,
        Password,
        DefaultLabelPrinter,
        ListCountWarningLevel,
        TruncateDescriptionLength,
        TruncateOligoSequenceLength,
        RunFindOnTextChanged,
        DefaultFindPaneHeight,
        TrialDBPath,
        TrialDBPassword,
        TrialDBVersion
    }
}
