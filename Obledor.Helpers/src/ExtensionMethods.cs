/*
 * String parsing and database-value helpers, written as extension methods. The string converters
 * never throw on bad text: each catches the conversion failure and returns a fallback (0, null, a
 * caller-given default or DateTime.MinValue), so callers cannot tell an invalid value from a real
 * zero or minimum. The DBNull helpers work the other way round. They map "no value" markers (null,
 * empty string, zero, MinValue) to DBNull.Value for use as database parameters and box every other
 * value. ToDateTime relies on IsDate to screen its input before parsing.
 */
using System;
using System.Globalization;
using System.Threading;

namespace Obledor.Helpers {
    public static class ExtensionMethods {
        #region String Extensions

        /// <summary>
        /// Counts runs of text between spaces, periods and question marks, and repeated separators
        /// give no empty words, so "Hi.  there?" counts 2. Tabs and newlines do not split words.
        /// </summary>
        public static int WordCount(this string str) {
            return str.Split(new char[] { ' ', '.', '?' },
                         StringSplitOptions.RemoveEmptyEntries).Length;
        }

        /// <summary>
        /// Null or empty text returns valueIfNullOrEmpty (default -1), while text that fails to
        /// parse returns 0. The two cases stay apart unless the caller passes 0. Parsing uses the
        /// current culture.
        /// </summary>
        public static decimal ToDecimal(this string str, decimal valueIfNullOrEmpty = -1) {
            if (string.IsNullOrEmpty(str)) {
                return valueIfNullOrEmpty;
            } else {
                try {
                    return Convert.ToDecimal(str);
                } catch {
                    return 0;
                }
            }
        }

        public static double? ToNullableDouble(this string str) {
            if (string.IsNullOrEmpty(str)) {
                return null;
            } else {
                try {
                    return Convert.ToDouble(str);
                } catch {
                    return null;
                }
            }
        }

        /// <summary>
        /// Parsing uses the current UI culture, not the formatting culture, so the accepted day and
        /// month order follows the UI language setting.
        /// </summary>
        public static DateTime? ToNullableDateTime(this string str) {
            if (string.IsNullOrEmpty(str)) {
                return null;
            } else {
                try {
                    return Convert.ToDateTime(str, Thread.CurrentThread.CurrentUICulture);
                } catch {
                    return null;
                }
            }
        }

        /// <summary>
        /// Returns 0 if an exception is caught
        /// </summary>
        public static int ToInt32(this string str) {
            try {
                return Convert.ToInt32(str);
            } catch {
                return 0;
            }
        }
        /// <summary>
        /// Values outside 0–255 and non-numeric text both give 0.
        /// </summary>
        public static byte ToByte(this string str) {
            try {
                return Convert.ToByte(str);
            } catch {
                return 0;
            }
        }

        /// <summary>
        /// Null input makes the Length check throw, and the outer catch turns that into false. The
        /// en-US attempt runs first, so text valid in either en-US or the current culture is
        /// accepted.
        /// </summary>
        public static bool IsDate(this string dateTimeString) {
            try {
                if (dateTimeString.Length == 0) {
                    return false;
                }
                IFormatProvider culture = new CultureInfo("en-US", true);
                try {
                    // Try en-US culture first
                    DateTime.Parse(dateTimeString, culture);
                    return true;
                } catch { }
                try {
                    // afterwards attempt only with server culture
                    DateTime.Parse(dateTimeString);
                    return true;
                } catch {
                    return false;
                }
            } catch {
                return false;
            }
        }

        /// <summary>
        /// Returns System.DateTime.MinValue if exception is caught
        /// </summary>
        public static DateTime ToDateTime(this string str) {
            try {
                // Text that IsDate accepted only through its en-US attempt is parsed as en-US when
                // the current culture refuses it; a parse failure here gives MinValue.
                if (!(IsDate(str))) {
                    return DateTime.MinValue;
                }
                // Parsing with the current culture first means text readable in both cultures
                // follows the current culture's day and month order, not en-US.
                DateTime dt;
                if (DateTime.TryParse(str, out dt)) {
                    return dt;
                }
                return DateTime.Parse(str, new CultureInfo("en-US", true));
            } catch {
                return DateTime.MinValue;
            }
        }
        #endregion

        /// <summary>
        /// Boxing a bool? that has a value yields the plain bool, so callers receive either a bool
        /// or DBNull.Value.
        /// </summary>
        public static object DBNullIfNull(this bool? value) {
            try {
                if (value.HasValue) {
                    return value;
                } else {
                    return DBNull.Value;
                }
            } catch {
                return DBNull.Value;
            }
        }
        /// <summary>
        /// Returns DBNull.Value if exception caught
        /// </summary>
        public static object DBNullIfNull(this DateTime? value) {
            try {
                if (value.HasValue) {
                    return value;
                } else {
                    return DBNull.Value;
                }
            } catch {
                return DBNull.Value;
            }
        }
        /// <summary>
        /// Returns DBNull.Value if exception caught
        /// </summary>
        public static object DBNullIfNullOrEmpty(this string str) {
            try {
                if (string.IsNullOrEmpty(str)) {
                    return DBNull.Value;
                } else {
                    return str;
                }
            } catch {
                return DBNull.Value;
            }
        }
        /// <summary>
        /// Returns DBNull.Value if exception caught
        /// </summary>
        public static object DBNullIfZero(this int value) {
            try {
                if (value == 0) {
                    return DBNull.Value;
                } else {
                    return value;
                }
            } catch {
                return DBNull.Value;
            }
        }
        /// <summary>
        /// Returns DBNull.Value if exception caught
        /// </summary>
        public static object DBNullIfZero(this byte value) {
            try {
                if (value == 0) {
                    return DBNull.Value;
                } else {
                    return value;
                }
            } catch {
                return DBNull.Value;
            }
        }
        /// <summary>
        /// Returns DBNull.Value if exception caught
        /// </summary>
        public static object DBNullIfZero(this decimal value) {
            try {
                if (value == 0) {
                    return DBNull.Value;
                } else {
                    return value;
                }
            } catch {
                return DBNull.Value;
            }
        }
        /// <summary>
        /// Returns DBNull.Value if exception caught
        /// </summary>
        public static object DBNullIfMinDate(this DateTime dateTime) {
            try {
                if (dateTime == DateTime.MinValue) {
                    return DBNull.Value;
                } else {
                    return dateTime;
                }
            } catch {
                return DBNull.Value;
            }
        }
    }
}
