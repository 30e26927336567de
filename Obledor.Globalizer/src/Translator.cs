/*
 * Fetches localized strings from file-based resources in a language folder beside the executable
 * and applies them to WinForms and ribbon controls. Every lookup goes through the two-argument
 * GetString, which creates the shared resource manager on first use, falls back to the caller's
 * text and expands {NEW_LINE} markers. The formatting overloads and the TranslateText methods
 * build on it and append an optional suffix through AddSuffix. The stored culture setting is read
 * and saved here, but the lookups do not use it.
 */
using System;
using System.Text;
using System.Resources;
using System.Windows;
using System.Windows.Forms;
using System.Threading;
using Obledor.Globalizer.Properties;
using C1.Win.C1Ribbon;

namespace Obledor.Globalizer
{
    public class Translator
    {

        /// <summary>
        /// Null until the first lookup creates it, then reused by every later call.
        /// </summary>
        private static ResourceManager RM;
        public static string CurrentCulture
        {
            get { return Settings.Default.CurrentCulture; }
            set
            {
                Settings.Default.CurrentCulture = value;
                Settings.Default.Save();
            }
        }

        public static IFormatProvider CurrentFormatProvider
        {
            get { return Thread.CurrentThread.CurrentUICulture; }
        }

        public static string GetString(string key, string notFoundText)
        {
            var text = string.Empty;
            try
            {
                if (RM == null)
                    RM = ResourceManager.CreateFileBasedResourceManager("Translations", System.Windows.Forms.Application.StartupPath + "\\language", null);
                text = RM.GetString(key);
                // A missing or empty translation falls back to the caller's text, so untranslated
                // keys keep their default wording.
                if (string.IsNullOrEmpty(text))
                    text = notFoundText;
            }
            catch (Exception ex)
            {
                HandleException(ex);
                text = notFoundText;
            }
            finally
            {
                // Runs on both the found and the fallback paths, so a value "Line1{NEW_LINE}Line2"
                // becomes two lines separated by CR LF.
                text = text.Replace("{NEW_LINE}", "\r\n");
            }
            
            return text;
        }

        public static string GetString(string key, string notFoundText, string arg = null, string suffix = null)
        {

            var text = GetString(key, notFoundText);
            try
            {
                // Example: text "Saved {0}" with arg "report" becomes "Saved report"; a null arg
                // leaves any placeholders as they are.
                if(arg != null)
                    text = string.Format(text, arg);

                AddSuffix(ref text, suffix);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                // A bad format string ends up here, and notFoundText is returned unformatted, with
                // no suffix and no {NEW_LINE} expansion.
                text = notFoundText;
            }
            return text;
        }

        public static string GetString(string key, string notFoundText, object[] args = null, string suffix = null)
        {
            var text = GetString(key, notFoundText);
            try
            {
                // A null or empty array skips string.Format, so literal braces in the text are
                // kept as written.
                if (args != null && args.Length > 0)
                    text = string.Format(text, args);

                AddSuffix(ref text, suffix);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                text = notFoundText;
            }
            return text;
        }

        public static void TranslateText(string key, Control ctl, string suffix = null)
        {
            // The control's current text is the fallback, so a missing key leaves the caption as
            // it was apart from the suffix.
            var text = GetString(key, ctl.Text);
            AddSuffix(ref text, suffix);
            ctl.Text = text;
        }

        public static void TranslateText(string key, RibbonButton ctl, string suffix = null)
        {
            var text = GetString(key, ctl.Text);
            AddSuffix(ref text, suffix);
            ctl.Text = text;
        }

        public static void TranslateText(string key, RibbonMenu ctl, string suffix = null)
        {
            var text = GetString(key, ctl.Text);
            AddSuffix(ref text, suffix);
            ctl.Text = text;
        }

        public static void TranslateText(string key, ToolStripMenuItem ctl, string suffix = null)
        {
            var text = GetString(key, ctl.Text);
            AddSuffix(ref text, suffix);
            ctl.Text = text;
        }

        public static void TranslateText(string key, ToolStripButton ctl, string suffix = null)
        {
            var text = GetString(key, ctl.Text);
            AddSuffix(ref text, suffix);
            ctl.Text = text;
        }

        public static void TranslateText(string key, ToolStripLabel ctl, string suffix = null)
        {
            var text = GetString(key, ctl.Text);
            AddSuffix(ref text, suffix);
            ctl.Text = text;
        }

        public static void TranslateText(string key, ColumnHeader ctl, string suffix = null)
        {
            var text = GetString(key, ctl.Text);
            AddSuffix(ref text, suffix);
            ctl.Text = text;
        }



        private static void AddSuffix(ref string value, string suffix)
        {
            // Example: "Open" with suffix "..." becomes "Open..."; empty text stays empty instead
            // of becoming the suffix alone.
            if(!string.IsNullOrEmpty(value) && !string.IsNullOrEmpty(suffix))
                value += suffix;
        }

        private static void HandleException(Exception ex)
        {
        }
    }
}
