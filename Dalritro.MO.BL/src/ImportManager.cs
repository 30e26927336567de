/*
 * Cleans text fields for import by trimming each one and removing one enclosing pair of quotes. It
 * also passes on the field qualifier list from StaticDataManager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dalritro.MO.DA;

namespace Dalritro.MO.BL
{
    public class ImportManager
    {
        /// <summary>
        /// Single quotes are checked first, and double quotes only when no single pair matched. So
        /// '"x"' becomes "x", while a mixed 'x" stays as it is. The second Trim drops spaces that
        /// were inside the quotes.
        /// </summary>
        private static void CleanDataRow(ref String[] stringArray)
        {
            for (int i = 0; i < stringArray.Length; i++)
            {
                String curString = stringArray[i].Trim();
                bool startsWithQuote = false;
                bool endsWithQuote = false;
                String quote = @"'";
                startsWithQuote = curString.StartsWith(quote);
                endsWithQuote = curString.EndsWith(quote);
                if (startsWithQuote & endsWithQuote)
                {
                    // Only the outer pair of single quotes is removed:
                    // 'O'Brien' becomes O'Brien. A lone quote such as "'" counts as both starting
                    // and ending one.
                    curString = curString.Length > 1 ? curString.Substring(1, curString.Length - 2) : String.Empty;
                }
                else
                {
                    quote = @"""";
                    startsWithQuote = curString.StartsWith(quote);
                    endsWithQuote = curString.EndsWith(quote);
                    if (startsWithQuote & endsWithQuote)
                        curString = curString.Length > 1 ? curString.Substring(1, curString.Length - 2) : String.Empty;
                }
                stringArray[i] = curString.Trim();
            }
        }

        /// <summary>
        /// The cleaning writes into the array the caller passed, so that array holds the cleaned
        /// values too. Example: an element "  \"ab \"  " ends up as ab.
        /// </summary>
        public static List<String> GetCleanedList(String[] stringArray)
        {
            CleanDataRow(ref stringArray);
            return stringArray.ToList();
        }

        public static object GetFieldQualifierList()
        {
            return StaticDataManager.GetImportFieldQualifiers();
        }
    }
}
