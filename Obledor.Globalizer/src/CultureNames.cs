/*
 * Looks up a culture's display name from its exact culture name by scanning every culture the
 * runtime knows, returning "(Unknown)" when nothing matches or the lookup throws.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

namespace Obledor.Globalizer
{
    public class CultureNames
    {
        public static string GetDisplayName(string cultureName)
        {
            var name = "(Unknown)";
            try
            {
                CultureInfo[] cultures = CultureInfo.GetCultures(CultureTypes.AllCultures);

                if (cultures != null)
                {
                    // The == comparison is ordinal and case-sensitive, so "en-us" does not match
                    // "en-US"; the first match wins.
                    foreach (var culture in cultures)
                        if (culture.Name == cultureName)
                        {
                            name = culture.DisplayName;
                            break;
                        }
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return name;
        }
    }
}
