/*
 * Extension methods that map audit status, audit detail status and audit exception values to
 * translated display text via Translator.GetString, which takes a key and an English fallback. Any
 * value not listed returns null.
 */
using Dalritro.MO.BO;
using Obledor.Globalizer;

namespace Dalritro.MO.BL
{
    public static class AuditManagerExtensions
    {
        public static string Description(this AuditStatus status)
        {
            switch (status)
            {
                case AuditStatus.Open:
                    return Translator.GetString("OPEN", "Open");
                case AuditStatus.Closed:
                    return Translator.GetString("CLOSED", "Closed");
                default:
                    return null;
            }
        }

        /// <summary>
        /// Unknown and NotScanned share the "Not audited" label. NotFound, the status AuditManager
        /// gives to expected samples that were never scanned at their location, is labelled "Not
        /// scanned".
        /// </summary>
        public static string Description(this AuditDetailStatus status)
        {
            switch (status)
            {
                case AuditDetailStatus.Unknown:
                case AuditDetailStatus.NotScanned:
                    return Translator.GetString("NOT_AUDITED", "Not audited");
                case AuditDetailStatus.Scanned:
                    return Translator.GetString("SCANNED", "Scanned");
                case AuditDetailStatus.NotFound:
                    return Translator.GetString("NOT_SCANNED", "Not scanned");
                default:
                    return null;
            }
        }

        /// <summary>
        /// None yields the bracketed "(None)" text, so an audited sample with no problem still
        /// shows a value.
        /// </summary>
        public static string Description(this AuditException exception)
        {
            switch (exception)
            {
                // NotTested returns null, so no exception text appears for samples that have not
                // been audited.
                case AuditException.NotTested:
                    return null;
                case AuditException.None:
                    return Translator.GetString("NONE_BRACKETS", "(None)");
                case AuditException.SampleNotFound:
                    return Translator.GetString("SAMPLE_NOT_ON_DB", "Sample does not exist on database");
                case AuditException.LocationMismatch:
                    return Translator.GetString("LOCATION_MISMATCH", "Location mismatch");
                case AuditException.Missing:
                    return Translator.GetString("SAMPLE_MISSING", "Sample missing");
                default:
                    return null;
            }
        }
    }
}
