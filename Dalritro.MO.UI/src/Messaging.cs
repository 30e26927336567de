/*
 * Static helpers that show modal Windows Forms message boxes for information, warnings, questions,
 * critical stops and runtime errors. Each call blocks until the user closes the box. The question
 * variants return the DialogResult of the button pressed. Where args is given, the text is treated
 * as a composite format string. ShowRuntimeError also writes the exception to RuntimeErrorLog
 * after the dialog is closed.
 */
using System;
using System.Windows.Forms;
using Obledor.Logging;

namespace Dalritro.MO.UI
{
    public class Messaging
    {
        #region COMMON MESSAGING

        public static void ShowRuntimeError(Exception ex, String methodName)
        {
            // ex.ToString() includes the exception type and message as well as the trace. As a
            // result, the message text appears both at the top and again before the trace.
            var message = ex.Message + "\r\n\r\nStack trace:\r\n" + ex.ToString();
            MessageBox.Show(message, "Runtime Error - " + methodName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            // The log write runs only after the user dismisses the dialog, because MessageBox.Show
            // blocks until then.
            Obledor.Logging.RuntimeErrorLog.Write(ex, methodName);
        }



        /// <summary>
        /// The args fill the text's {0}, {1}...; the translator keys, argCaption and the suffix
        /// parameters are accepted but never read here.
        /// </summary>
        public static void ShowInformation(
            String text, String caption,
            string translatorTextKey = null, string translatorCaptionKey = null, String[] args = null,
            string suffixText = null, string argCaption = null, string suffixCaption = null )
        {
            // The text is formatted only when args is non-null, so without args any braces are
            // shown literally. For example, "{0} saved" with args {"Batch"} shows "Batch saved".
            // string.Format throws FormatException if the text names an index past the end of
            // args.
            if (args != null) text = string.Format(text, args);
            MessageBox.Show( text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information );
        }

        public static void ShowExclamation(
            String text, String caption,
            string translatorTextKey = null, string translatorCaptionKey = null, String[] args = null,
            string suffixText = null, string argCaption = null, string suffixCaption = null )
        {
            if (args != null) text = string.Format(text, args);
            MessageBox.Show( text, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
        }

        /// <summary>
        /// For example, prefix "Volume" shows "Volume is not a valid number." under the caption
        /// "Data Validation".
        /// </summary>
        public static void ShowNotValidNumber( string prefix )
        {
            string Msg = string.Format( "{0} is not a valid number.", prefix );
            const string Title = "Data Validation";

            MessageBox.Show( Msg, Title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
        }

        /// <summary>
        /// Returns DialogResult.Yes or DialogResult.No. The icon defaults to Question but can be
        /// overridden.
        /// </summary>
        public static DialogResult ShowYesNo(
            String text, String caption,
            string translatorTextKey = null, string translatorCaptionKey = null, String[] args = null,
            string suffixText = null, string argCaption = null, string suffixCaption = null,
            MessageBoxIcon icon = MessageBoxIcon.Question )
        {
            if (args != null) text = string.Format(text, args);
            return MessageBox.Show( text, caption, MessageBoxButtons.YesNo, icon );
        }

        /// <summary>
        /// For example, entityType "Batch" shows the caption "Save Batch" and the text "New Batch
        /// was successfully validated." It returns Yes or No.
        /// </summary>
        public static DialogResult ConfirmSaveNewBatch( String entityType )
        {
            string Msg = string.Format( "New {0} was successfully validated.\r\n\r\nSave it now?", entityType );
            String[] args = { entityType };
            string Title = string.Format( "Save {0}", entityType );
            return MessageBox.Show( Msg, Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question );
        }

        /// <summary>
        /// Returns DialogResult.OK or DialogResult.Cancel. The args fill the text's {0}, {1}... and
        /// argCaption the caption's {0}; the translator keys and suffixes are not read.
        /// </summary>
        public static DialogResult ShowOKCancel(
            String text, String caption,
            string translatorTextKey = null, string translatorCaptionKey = null, String[] args = null,
            string suffixText = null, string argCaption = null, string suffixCaption = null,
            MessageBoxIcon icon = MessageBoxIcon.Question )
        {
            if (args != null) text = string.Format(text, args);
            // The caption is formatted only when argCaption is set. For example, "Delete {0}" with
            // "Sample" becomes "Delete Sample".
            if (argCaption != null) caption = string.Format(caption, argCaption);
            return MessageBox.Show( text, caption, MessageBoxButtons.OKCancel, icon );
        }

        /// <summary>
        /// Uses the Stop icon for failures that halt the current operation. The args fill the text's
        /// {0}, {1}... and argCaption the caption's {0}; the translator keys and suffixes are not read.
        /// </summary>
        public static void ShowCriticalStop(
            String text, String caption,
            string translatorTextKey = null, string translatorCaptionKey = null, String[] args = null,
            string suffixText = null, string argCaption = null, string suffixCaption = null )
        {
            if (args != null) text = string.Format(text, args);
            if (argCaption != null) caption = string.Format(caption, argCaption);
            MessageBox.Show( text, caption, MessageBoxButtons.OK, MessageBoxIcon.Stop );
        }

        #endregion
    }
}
