/*
 * Static conversions that swap null, empty, zero or MinValue inputs for a caller-chosen
 * replacement, plus date and number checks, a data-folder lookup and an age calculation. The
 * methods are independent and keep no state.
 */
using System;
using System.Globalization;

namespace Obledor.Helpers {
    /// <summary>
    /// Some static helper methods
    /// </summary>
    public partial class Helpers {
        /// <summary>
        /// Returns <paramref name="valueIfNull"/> if <paramref name="obj"/> is null.
        /// </summary>
        public static object ConvertNull(object obj, object valueIfNull) {
            return obj == null ? valueIfNull : obj;
        }

        /// <summary>
        /// Returns <paramref name="valueIfEmptyString"/> if <paramref name="stringToConvert"/> is null or empty.
        /// </summary>
        public static object ConvertEmptyString(string stringToConvert, object valueIfEmptyString) {
            return string.IsNullOrEmpty(stringToConvert) ? valueIfEmptyString : stringToConvert;
        }

        public static object ConvertZero(decimal decimalToConvert, object valueIfZero) {
            return decimalToConvert == 0 ? valueIfZero : decimalToConvert;
        }

        /// <summary>
        /// MinValue gives valueIfMinDate. Any other date comes back as a formatted string, not a
        /// DateTime, by default a two-digit day and month and a four-digit year joined by hyphens.
        /// </summary>
        public static object ConvertDate(DateTime dt, object valueIfMinDate,
            string dateTimeFormat = "dd-MM-yyyy") {
            return dt == DateTime.MinValue ? valueIfMinDate : dt.ToString(dateTimeFormat);
        }

        /// <summary>
        /// Same logic as the IsDate string extension: en-US first, then the current culture, with
        /// null input ending up false through the outer catch.
        /// </summary>
        public static bool IsDate(string dateTimeString) {
            try {
                if (dateTimeString.Length == 0) {
                    return false;
                }
                IFormatProvider culture = new CultureInfo("en-US", true);
                try {
                    // Try en-US culture first
                    DateTime.Parse(dateTimeString, culture);
                    return true;
                }
                catch { }
                try {
                    // afterwards attempt only with server culture
                    DateTime.Parse(dateTimeString);
                    return true;
                }
                catch {
                    return false;
                }
            } catch {
                return false;
            }
        }

        public static bool IsNumeric(object obj) {
            try {
                Convert.ToDouble(obj);
                return true;
            }catch {
                return false;
            }
        }

        /// <summary>
        /// DataDirectory must be set in the app domain's data, otherwise GetData returns null and
        /// the ToString call throws.
        /// </summary>
        public static string GetAppDataFolder() {
            return AppDomain.CurrentDomain.GetData("DataDirectory").ToString();
        }

        /// <summary>
        /// MinValue returns -1. The year difference drops by one while this year's birthday is
        /// still ahead: for a birthday on month 10 day 20, today on month 10 day 19 and a 30-year
        /// difference, the result is 29. A difference of zero or less is returned unadjusted.
        /// </summary>
        public static int GetAgeFromDOB(DateTime dob) {
            if(dob == DateTime.MinValue) {
                return -1;
            }
            int age = (DateTime.Today.Year - dob.Year);
            if (age > 0) {
                if (dob.Month > DateTime.Today.Month) {
                    age--;
                } else if (dob.Month == DateTime.Today.Month) {
                    if (dob.Day > DateTime.Today.Day) {
                        age--;
                    }
                }
            }
            return age;
        }
    }
}
