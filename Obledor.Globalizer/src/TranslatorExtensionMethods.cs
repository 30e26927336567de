/*
 * Exposes the Translator calls as extension methods, so controls and fallback strings can be
 * translated in place; each method passes its arguments on unchanged.
 */
using System.Text;
using System.Windows.Forms;

namespace Obledor.Globalizer
{
    public static class TranslatorExtensionMethods
    {
        public static void Translate(this Control control, string key, string suffix = null)
        {
            Translator.TranslateText(key, control, suffix);
        }

        /// <summary>
        /// No suffix parameter, so the header gets the translated text or keeps its current text.
        /// </summary>
        public static void Translate(this ColumnHeader colHeader, string key)
        {
            Translator.TranslateText(key, colHeader);
        }

        public static void Translate(this ToolStripLabel tsLabel, string key, string suffix = null)
        {
            Translator.TranslateText(key, tsLabel, suffix);
        }

        public static void Translate(this ToolStripButton tsButton, string key, string suffix = null)
        {
            Translator.TranslateText(key, tsButton, suffix);
        }

        /// <summary>
        /// The receiver string is the fallback, so "Save".Translate("key") returns "Save" when the
        /// key has no translation.
        /// </summary>
        public static string Translate(this string text, string key, string arg = null, string suffix = null)
        {
            return Translator.GetString(key, text, arg, suffix);
        }
    }
}
