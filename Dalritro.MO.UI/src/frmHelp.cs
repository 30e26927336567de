/*
 * Shows a fixed, translatable guide to the entities, storage and admin areas of the main window in
 * a read-only text box.
 */
using System;
using System.Windows.Forms;
using Obledor.Globalizer;

namespace Dalritro.MO.UI
{
    /// <summary>
    /// A short guide to the main window.
    /// </summary>
    public partial class frmHelp : Form
    {
        #region Constructor

        public frmHelp()
        {
            InitializeComponent();
        }

        #endregion

        #region Form level

        private void frmHelp_Load(object sender, EventArgs e)
        {
            Common.SetForm(this);
            // The guide is fetched under the key HELP_TEXT, and the English wording is passed in
            // the same call. Section breaks are written as {NEW_LINE} markers inside that wording,
            // not as real line breaks.
            txtHelp.Text = Translator.GetString("HELP_TEXT",
                "ENTITIES{NEW_LINE}" +
                "Choose an entity type on the Entities tab to find its batches. Use New to register a batch, " +
                "and the Samples tab of a batch to add, edit, move, dispose of and print labels for its samples. " +
                "Find vial looks a sample up by its number, barcode or external reference.{NEW_LINE}{NEW_LINE}" +
                "STORAGE{NEW_LINE}" +
                "The Storage tab shows the location tree. Select a location to see what it holds; a box shows its positions, " +
                "and samples can be dragged between free positions. New, Edit, Duplicate, Move and Delete maintain the locations.{NEW_LINE}{NEW_LINE}" +
                "ADMIN{NEW_LINE}" +
                "Preferences holds your printers and search options. Alerts warn about samples due for attention. " +
                "Messages sends notes to other users. Administrators maintain settings, projects, users, entity and location types, " +
                "look-up lists, label designs and the history archive.");
            // Clears any selection and puts the caret at the start, so the text opens at its top
            // and is not shown highlighted.
            txtHelp.Select(0, 0);
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            // Enter and Esc also end up here, because the designer makes this button both the
            // AcceptButton and the CancelButton.
            Close();
        }

        #endregion
    }
}
