/*
 * Picks add or edit mode at load, then creates or fetches the Oligo and hands it to the
 * common-fields control, all while Loading holds DataChanged off. Later edits to the sequence, its
 * formatting, the phosphate combo or the common fields set DataChanged, which shows the changed
 * label and recomputes whether Save is enabled. Save checks the sequence and ID first. It then
 * writes the trimmed sequence, its formatting as XML and the phosphate choice into CurrentOligo
 * and saves it through EntityManager. The form closes with OK only when that save reports success.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Dalritro.MO.BL;
using Dalritro.MO.BO;
using Obledor.Globalizer;

namespace Dalritro.MO.UI
{
    /// <summary>
    /// Adds an oligo when CurrentBatchID is 0, otherwise edits that oligo: common fields, the 5'-3'
    /// sequence with its character formatting, and the 5' phosphate option.
    /// </summary>
    public partial class frmOligo : Form
    {
        public frmOligo()
        {
            InitializeComponent();
        }

        #region properties
        private bool Loading { get; set; } = false;
        private EditMode Mode { get; set; } = EditMode.Add;
        private Oligo CurrentOligo { get; set; } = null;
        /// <summary>
        /// Set by the caller before showing. In add mode Save writes CurrentOligo.ID back here
        /// after saving.
        /// </summary>
        public int CurrentBatchID { get; set; } = 0;
        /// <summary>
        /// In edit mode LoadBatch replaces this with the oligo's own project before the common
        /// fields are initialised.
        /// </summary>
        public int CurrentProjectID { get; set; } = 0;
        public int CurrentUserID { get; set; } = 0;
        /// <summary>
        /// While Loading the setter changes nothing, so filling the form neither shows the changed
        /// label nor re-evaluates Save.
        /// </summary>
        private bool DataChanged
        {
            get { return this.dataChanged; }
            set
            {
                if (!Loading)
                {
                    this.dataChanged = value;
                    this.lblDataChanged.Visible = this.dataChanged;
                    EnableSave();
                }
            }
        }
        #endregion

        #region event handlers
        private void frmOligo_Load(object sender, EventArgs e)
        {
            Loading = true;
            Common.SetForm(this);

            this.Mode = this.CurrentBatchID == 0 ? EditMode.Add : EditMode.Edit;
            this.cboPhosphate.DataSource = StaticDataManager.GetOligoPhosphateOptions(this.Mode == EditMode.Add);

            if (this.Mode == EditMode.Add)
            {
                this.CurrentOligo = new Oligo();
                this.CurrentOligo.EntityTypeID = EntityTypeID.Oligo;
            }
            else
            {
                this.lblInfo.Text = "Edit the oligo details and click Save.".Translate("EDIT_OLIGO_INFO");
                // Must run before Initialise below, as it replaces the CurrentOligo and
                // CurrentProjectID passed there.
                LoadBatch();
            }
            this.ctlCommonFields.Initialise(this.CurrentOligo, this.Mode, this.CurrentProjectID, this.CurrentUserID);
            // Subscribed after Initialise, so changes raised while the control fills itself are
            // not seen here.
            this.ctlCommonFields.DataChanged += new EditCommonBatchFields.DataChangedEventHandler(this.CommonDataEdited);
            ShowSequenceLength();
            // Called directly because the DataChanged setter does nothing while Loading is still
            // true.
            EnableSave();

            Loading = false;
        }

        private void LoadBatch()
        {
            this.CurrentOligo = (Oligo)EntityManager.GetSingle(EntityTypeID.Oligo, this.CurrentBatchID);
            this.lblTitle.Text = "Edit Oligo - ".Translate("EDIT_OLIGO") + this.CurrentOligo.Name;
            this.CurrentProjectID = this.CurrentOligo.ProjectID;

            this.rtbSequence.Text = this.CurrentOligo.Sequence;
            // The text has to be in place before the stored formatting can be applied to its
            // characters.
            Common.ApplyOligoSequenceFormat(this.CurrentOligo.SequenceFormat, this.rtbSequence);
            // Yes is 1 and No is 2; an unset value leaves nothing selected.
            if (this.CurrentOligo.HasPhosphate.HasValue)
                this.cboPhosphate.SelectedValue = this.CurrentOligo.HasPhosphate.Value ? 1 : 2;
            else
                this.cboPhosphate.SelectedIndex = -1;
        }

        private int SelectedPhosphateID()
        {
            // Returns 0 when nothing is selected, which keeps Save disabled.
            return this.cboPhosphate.SelectedItem == null ? 0 : ((StaticDataItem)this.cboPhosphate.SelectedItem).ID;
        }

        private void EnableSave()
        {
            this.cmdSave.Enabled = this.ctlCommonFields.SaveOK
                && this.rtbSequence.Text.Trim().Length > 0
                && SelectedPhosphateID() > 0;
        }

        private void ShowSequenceLength()
        {
            // Counts the trimmed text, so leading or trailing spaces and line breaks are left out.
            this.lblSequenceLength.Text = "Sequence length: ".Translate("SEQUENCE_LENGTH") + this.rtbSequence.Text.Trim().Length.ToString();
        }

        /// <summary>
        /// Formatting is kept as one Char element per styled character, the XML that
        /// Common.ApplyOligoSequenceFormat reads back; regular characters are left out.
        /// </summary>
        private string GetSequenceFormat(int start, int length)
        {
            // The selection is stored and restored because the loop below moves it one character
            // at a time.
            int saveStart = this.rtbSequence.SelectionStart;
            int saveLength = this.rtbSequence.SelectionLength;
            StringBuilder xml = new StringBuilder();
            // IDs count from the first character of the trimmed sequence.
            for (int i = 0; i < length; i++)
            {
                this.rtbSequence.Select(start + i, 1);
                Font f = this.rtbSequence.SelectionFont;
                // Example: a bold, underlined third character gives <Char ID="2" Style="5" />,
                // since FontStyle has Bold as 1 and Underline as 4.
                if (f != null && f.Style != FontStyle.Regular)
                    xml.AppendFormat("<Char ID=\"{0}\" Style=\"{1}\" />", i, (int)f.Style);
            }
            this.rtbSequence.Select(saveStart, saveLength);
            // With no styled characters the result is null rather than an empty Format element.
            return xml.Length == 0 ? null : "<Format>" + xml.ToString() + "</Format>";
        }

        private bool Save()
        {
            string sequence = this.rtbSequence.Text.Trim();
            if (EntityManager.SequenceContainsIllegalChars(sequence))
            {
                Messaging.ShowExclamation("The sequence contains characters that are not allowed.\r\n\r\nAllowed characters: " + Oligo.VALID_SEQUENCE_CHARACTERS,
                    "Save Entity", "SEQUENCE_ILLEGAL_CHARS", "SAVE_ENTITY");
                return false;
            }

            // Common fields go into CurrentOligo first, since IDExists checks the oligo with those
            // values.
            this.ctlCommonFields.FillBatch(this.CurrentOligo);
            string msg;
            if (EntityManager.IDExists(this.CurrentOligo, out msg))
            {
                Messaging.ShowExclamation(msg, "Save Entity");
                return false;
            }
            // Only new oligos ask for confirmation; declining returns before the sequence, format
            // and phosphate are written.
            if (this.Mode == EditMode.Add && Messaging.ConfirmSaveNewBatch("Oligo") != DialogResult.Yes)
                return false;

            // Finds where the trimmed sequence begins in the raw text, so format IDs line up with
            // trimmed characters; for example, text "  ACGT" gives start 2.
            int start = this.rtbSequence.Text.IndexOf(sequence, StringComparison.Ordinal);
            this.CurrentOligo.SequenceFormat = GetSequenceFormat(start, sequence.Length);
            this.CurrentOligo.Sequence = sequence;
            // ID 1 stores true; any other ID stores false.
            this.CurrentOligo.HasPhosphate = (SelectedPhosphateID() == 1);

            int result = EntityManager.Save(this.CurrentOligo);
            if (this.Mode == EditMode.Add) this.CurrentBatchID = this.CurrentOligo.ID;

            // Success means EntityManager.Save returned a number above 0.
            return result > 0;
        }

        private void DataEdited(object sender, EventArgs e)
        {
            if (!Loading) this.DataChanged = true;
        }

        /// <summary>
        /// Parameterless form matching the common control's delegate; it has the same effect as
        /// DataEdited.
        /// </summary>
        private void CommonDataEdited()
        {
            if (!Loading) this.DataChanged = true;
        }

        private void rtbSequence_TextChanged(object sender, EventArgs e)
        {
            ShowSequenceLength();
            // While Loading, text set by LoadBatch updates the length but does not mark the data
            // changed.
            DataEdited(sender, e);
        }

        private void rtbSequence_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only sequence letters and the editing keys get through; pasted text is checked on save.
            if (!Oligo.VALID_SEQUENCE_CHAR_ARRAY.Contains(e.KeyChar))
                e.Handled = true;
        }

        private void FormatButton_Click(object sender, EventArgs e)
        {
            // With nothing selected there is nothing to format, and the data is not marked
            // changed.
            if (this.rtbSequence.SelectionLength == 0) return;
            // Bold, italic and underline toggle on the selection; Clear sets it back to regular.
            Font current = this.rtbSequence.SelectionFont;
            // SelectionFont is null when the selection mixes styles, so toggling then starts from
            // Regular; for example, Bold makes every selected character bold.
            FontStyle style = current == null ? FontStyle.Regular : current.Style;
            if (sender == this.cmdBold) style ^= FontStyle.Bold;
            else if (sender == this.cmdItalic) style ^= FontStyle.Italic;
            else if (sender == this.cmdUnderline) style ^= FontStyle.Underline;
            else style = FontStyle.Regular;
            // The new font keeps the box's family and size, so only the style differs between
            // characters.
            this.rtbSequence.SelectionFont = new Font(this.rtbSequence.Font, style);
            DataEdited(sender, e);
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                this.DialogResult = DialogResult.OK;
                Close();
            }
        }
        #endregion
    }
}
