/*
 * Static WinForms helpers that open modal dialogs and hand back what the user picked, and that run
 * sample operations with their prompts and messages. The dialog helpers set the form's properties,
 * call ShowDialog, and read the result only on OK; otherwise they return null or 0. Sample
 * commands taken from a grid first collect the selected SampleID values through
 * C1FlexGridColumnManager, then call the list overloads. Those overloads check record locks in
 * ValidateAction before calling SampleManager, and Move and Dispose ask for confirmation first.
 * Extension methods for ComboBox, Label and TextBox, a tree node comparer, a culture list and
 * rich-text oligo formatting complete the class.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;

using Obledor.Logging;
using Obledor.Security;
using Obledor.AlphaNumericSorter;
using Obledor.Globalizer;

using Dalritro.MO.BO;
using Dalritro.MO.BL;
using Dalritro.MO.UI;

namespace Dalritro.MO.UI
{
    public static class Common
    {
#region INACTIVITY TIMEOUT

        /// <summary>
        /// Static, so one value and one timer instance are shared by every form in the application
        /// that reads or sets them.
        /// </summary>
        public static int MinutesInactivity { get; set; }
        public static Timer TimeOutTimer { get; set; }

#endregion

        /// <summary>
        /// Gives a form the application's product name as its caption and colours its title label
        /// from Config.
        /// </summary>
        public static void SetForm(Form frm)
        {
            frm.Text = Application.ProductName;

            // The string indexer only searches the form's direct children and returns null when no
            // control has that name, so a title label nested in a panel is not recoloured. A
            // control with this name that is not a Label makes the cast throw.
            Label lbl = (Label)frm.Controls["lblTitle"];
            if (lbl != null)
            {
                lbl.BackColor = Config.FormTitleBackColor;
                lbl.ForeColor = Config.FormTitleForeColor;
            }
        }

        /// <summary>
        /// Returns null when the dialog is closed with anything other than OK. Callers such as
        /// DisposeSamples treat null as a cancel.
        /// </summary>
        public static Reason GetReason(ReasonType type)
        {
            Reason r = null;

            // The selection is read before the using block disposes the dialog. A form shown with
            // ShowDialog is not disposed when it closes, so its properties are still readable
            // here.
            using (frmReasonSelect edit = new frmReasonSelect())
            {
                edit.Type = type;
                edit.ShowDialog();
                if (edit.DialogResult == DialogResult.OK)
                    r = edit.SelectedReason;
            }

            return r;
        }

        /// <summary>
        /// Every optional argument is passed straight to the selector form, and null is returned
        /// unless the user confirms with OK. MoveSamples passes the current location both as
        /// expandTo and, through its FullPath, as currentPath.
        /// </summary>
        public static Location GetLocation(LocationSelectorMode mode, Location expandTo = null, Location moveLocation = null, string currentPath = null, bool showDisposed = false, int selectSampleCount = 0, Location selectLocation = null, SampleList pendingNewSamples = null)
        {
            Location l = null;

            using (frmLocationSelector sel = new frmLocationSelector())
            {
                sel.Mode = mode;
                sel.ExpandToLocation = expandTo;
                sel.LocationToMove = moveLocation;
                sel.CurrentPath = currentPath;
                sel.SelectLocation = selectLocation;
                sel.ShowDisposed = showDisposed;
                sel.SelectSampleCount = selectSampleCount;
                sel.PendingNewSamples = pendingNewSamples;

                sel.ShowDialog();
                if (sel.DialogResult == DialogResult.OK)
                    l = sel.SelectedLocation;
            }

            return l;
        }

        /// <summary>
        /// Returns the edited text only on OK and null otherwise. A caller can therefore tell a
        /// cancel apart from an empty entry only if the form never returns null on OK.
        /// </summary>
        public static string GetEditText(SingleItemEditMode mode, int itemID = 0, Location parentLocation = null, string textToEdit = null)
        {
            string s = null;

            using (frmEditText edit = new frmEditText())
            {
                edit.Mode = mode;
                edit.ItemID = itemID;
                edit.ParentLocation = parentLocation;
                edit.TextToEdit = textToEdit;

                edit.ShowDialog();
                if (edit.DialogResult == DialogResult.OK)
                    s = edit.TextToEdit;
            }

            return s;
        }

        /// <summary>
        /// Returns 0 when the dialog is cancelled, so callers must treat 0 as "no batch chosen".
        /// excludeBatchID and projectID default to 0 and are passed on unchanged.
        /// </summary>
        public static int GetBatchID(EntitySelectorMode mode, EntityTypeID type, int projectID = 0, FindOwnerOptions owner = FindOwnerOptions.AnyUser, int excludeBatchID = 0)
        {
            int id = 0;

            using (frmBatchSelector edit = new frmBatchSelector())
            {
                edit.Mode = mode;
                edit.EntityTypeID = type;
                edit.CurrentProjectID = projectID;
                edit.OwnerOption = owner;
                edit.ExcludeBatchID = excludeBatchID;

                edit.ShowDialog();
                if (edit.DialogResult == DialogResult.OK)
                    id = edit.SelectedBatchID;
            }

            return id;
        }

        /// <summary>
        /// Chooses the edit form from the entity type, loads the batch ID into it, and shows it
        /// modally. The form's DialogResult is returned as it stands.
        /// </summary>
        public static DialogResult EditBatch(EntityTypeID entityTypeID, int batchID)
        {
            Form tmp = null;
            switch (entityTypeID)
            {
                case EntityTypeID.Oligo:
                    frmOligo frm_oligo = new frmOligo();
                    frm_oligo.CurrentBatchID = batchID;
                    tmp = frm_oligo;
                    break;
                case EntityTypeID.Vector:
                    frmVector frm_vector = new frmVector();
                    frm_vector.CurrentBatchID = batchID;
                    tmp = frm_vector;
                    break;
                case EntityTypeID.Plasmid:
                    frmPlasmid frm_plasmid = new frmPlasmid();
                    // The plasmid form takes the ID through its CurrentPlasmid object rather than
                    // a CurrentBatchID property. The form must therefore create CurrentPlasmid in
                    // its constructor, or this line throws.
                    frm_plasmid.CurrentPlasmid.ID = batchID;
                    tmp = frm_plasmid;
                    break;
                case EntityTypeID.PCRProduct:
                    frmPCR frm_pcr = new frmPCR();
                    frm_pcr.CurrentBatchID = batchID;
                    tmp = frm_pcr;
                    break;
                case EntityTypeID.DNA:
                    frmDNA frm_dna = new frmDNA();
                    frm_dna.CurrentBatchID = batchID;
                    tmp = frm_dna;
                    break;
                case EntityTypeID.Bacteria:
                    frmEcoli frm_ecoli = new frmEcoli();
                    frm_ecoli.CurrentBatchID = batchID;
                    tmp = frm_ecoli;
                    break;
                case EntityTypeID.GlycerolStock:
                    frmGlycerol frm_gly = new frmGlycerol();
                    frm_gly.CurrentBatchID = batchID;
                    tmp = frm_gly;
                    break;
                case EntityTypeID.Worm:
                    frmCelegans frm_cel = new frmCelegans();
                    frm_cel.CurrentBatchID = batchID;
                    tmp = frm_cel;
                    break;
                // An unsupported type shows an error and returns Cancel before any form is
                // created, so the using block below never sees a null form.
                default:
                    Messaging.ShowExclamation("Invalid Entity Type", "System Error");
                    return DialogResult.Cancel;
            }

            // Disposing after ShowDialog releases the modal form. Its DialogResult is read inside
            // the block, before disposal.
            using (tmp)
            {
                tmp.ShowDialog();
                return tmp.DialogResult;
            }
        }

        /// <summary>
        /// Fails only when there are strictly more samples than free sub-locations, so an exact fit
        /// passes. For example, 5 samples and 4 free slots shows the warning and returns false,
        /// while 4 and 4 returns true.
        /// </summary>
        public static bool SufficientSubLocations(SampleList samples, Location moveToLoc)
        {
            if (samples.Count > moveToLoc.AvailableSubLocations.Count)
            {
                string s = "There are not enough free sub-locations in {0} ({1}) to move the selected samples ({2}).";
                // These fill {0}, {1} and {2} in the message in order: the target path, the free
                // slot count, and the sample count.
                string[] args = new string[] {
                    moveToLoc.FullPathNoRoot,
                    moveToLoc.AvailableSubLocations.Count.ToString(),
                    samples.Count.ToString()
                };
                Messaging.ShowExclamation(s, "Move Samples",
                    "NOT_ENOUGH_SUBLOCS",
                    "MOVE_SAMPLES",
                    args);
                return false;
            }
            else return true;
        }

        /// <summary>
        /// Builds the confirmation text for a retire, unretire or dispose preview. It starts with
        /// how many samples will be changed, lists why the rest cannot be changed, and ends with a
        /// question only when at least one sample can proceed. An updateType outside the five
        /// handled cases returns an empty string.
        /// </summary>
        public static string GetUpdateResultMessage(SampleUpdateResult result, string updateType)
        {
            string s = "";
            switch (updateType)
            {
                case "Retire":
                    // A count of exactly 1 uses the singular key. Every other count, 0 included,
                    // uses the plural text with the count as {0}, so a preview where nothing
                    // qualifies still opens with "0 samples will be retired."
                    if (result.SuccessCount == 1)
                        s = Translator.GetString("RETIRED_SUCCESSFULLY_SINGLE", "1 sample will be retired.");
                    else s = Translator.GetString("RETIRED_SUCCESSFULLY_MULTI", "{0} samples will be retired.", new string[] { result.SuccessCount.ToString() });
                    // Success false adds the refusal section. It lists only the reasons whose
                    // counts are above zero: locked by another user, and already disposed.
                    if (!result.Success)
                    {
                        s += "\n\r\n\r";
                        s += Translator.GetString("CANT_BE_RETIRED", "These samples cannot be retired:");
                        s += "\n\r";
                        if (result.LockedEditCount > 0)
                        {
                            if (result.LockedEditCount == 1)
                                s += Translator.GetString("SAMPLE_LOCKED_USER_SINGLE", "1 sample is locked by another user.");
                            else s += Translator.GetString("SAMPLE_LOCKED_USER_MULTI", "{0} samples are locked by other users.", new string[] { result.LockedEditCount.ToString() });
                            s += "\n\r";
                        }
                        if (result.DisposedCount > 0)
                        {
                            if (result.DisposedCount == 1)
                                s += Translator.GetString("SAMPLE_DISPOSED_SINGLE", "1 sample has been disposed.");
                            else s += Translator.GetString("SAMPLE_DISPOSED_MULTI", "{0} samples have been disposed.", new string[] { result.DisposedCount.ToString() });
                            s += "\n\r";
                        }
                    }
                    // With no eligible samples the confirmation question is left off, so the text
                    // reads as information rather than a yes/no prompt.
                    if (result.SuccessCount > 0)
                    {
                        s += "\n\r\n\r";
                        s += Translator.GetString("CONFIRM_RETIRE", "Are you sure you want to retire the selected samples?");
                    }
                    break;
                case "Unretire":
                    if (result.SuccessCount == 1)
                        s = Translator.GetString("UNRETIRED_SUCCESSFULLY_SINGLE", "1 sample will be un-retired.");
                    else s = Translator.GetString("UNRETIRED_SUCCESSFULLY_MULTI", "{0} samples will be un-retired.", new string[] { result.SuccessCount.ToString() });
                    if (!result.Success)
                    {
                        s += "\n\r\n\r";
                        s += Translator.GetString("CANT_BE_UNRETIRED", "These samples cannot be un-retired:");
                        s += "\n\r";
                        if (result.LockedEditCount > 0)
                        {
                            if (result.LockedEditCount == 1)
                                s += Translator.GetString("SAMPLE_LOCKED_USER_SINGLE", "1 sample is locked by another user.");
                            else s += Translator.GetString("SAMPLE_LOCKED_USER_MULTI", "{0} samples are locked by other users.", new string[] { result.LockedEditCount.ToString() });
                            s += "\n\r";
                        }
                        if (result.DisposedCount > 0)
                        {
                            if (result.DisposedCount == 1)
                                s += Translator.GetString("SAMPLE_DISPOSED_SINGLE", "1 sample has been disposed.");
                            else s += Translator.GetString("SAMPLE_DISPOSED_MULTI", "{0} samples have been disposed.", new string[] { result.DisposedCount.ToString() });
                            s += "\n\r";
                        }
                    }
                    if (result.SuccessCount > 0)
                    {
                        s += "\n\r\n\r";
                        s += Translator.GetString("CONFIRM_UNRETIRE", "Are you sure you want to un-retire the selected samples?");
                    }
                    break;
                // The batch variants differ from their single-sample cases only in the refusal
                // wording and the final question key. Their count handling is the same.
                case "RetireBatch":
                    if (result.SuccessCount == 1)
                        s = Translator.GetString("RETIRED_SUCCESSFULLY_SINGLE", "1 sample will be retired.");
                    else s = Translator.GetString("RETIRED_SUCCESSFULLY_MULTI", "{0} samples will be retired.", new string[] { result.SuccessCount.ToString() });
                    if (!result.Success)
                    {
                        s += "\n\r\n\r";
                        s += Translator.GetString("CANT_BE_RETIRED", "These samples will not be retired:");
                        s += "\n\r";
                        if (result.LockedEditCount > 0)
                        {
                            if (result.LockedEditCount == 1)
                                s += Translator.GetString("SAMPLE_LOCKED_USER_SINGLE", "1 sample is locked by another user.");
                            else s += Translator.GetString("SAMPLE_LOCKED_USER_MULTI", "{0} samples are locked by other users.", new string[] { result.LockedEditCount.ToString() });
                            s += "\n\r";
                        }
                        if (result.DisposedCount > 0)
                        {
                            if (result.DisposedCount == 1)
                                s += Translator.GetString("SAMPLE_DISPOSED_SINGLE", "1 sample has been disposed.");
                            else s += Translator.GetString("SAMPLE_DISPOSED_MULTI", "{0} samples have been disposed.", new string[] { result.DisposedCount.ToString() });
                            s += "\n\r";
                        }
                    }
                    if (result.SuccessCount > 0)
                    {
                        s += "\n\r\n\r";
                        s += Translator.GetString("CONFIRM_RETIRE_BATCH", "Are you sure you want to retire all the samples in the selected batch?");
                    }
                    break;
                // Dispose reports AlreadyDisposedCount rather than DisposedCount, because a sample
                // already gone is the reason it cannot be disposed again.
                case "Dispose":
                    if (result.SuccessCount == 1)
                        s = Translator.GetString("DISPOSED_SUCCESSFULLY_SINGLE", "1 sample will be disposed.");
                    else s = Translator.GetString("DISPOSED_SUCCESSFULLY_MULTI", "{0} samples will be disposed.", new string[] { result.SuccessCount.ToString() });
                    if (!result.Success)
                    {
                        s += "\n\r\n\r";
                        s += Translator.GetString("CANT_BE_DISPOSED", "These samples will not be disposed:");
                        s += "\n\r";
                        if (result.LockedEditCount > 0)
                        {
                            if (result.LockedEditCount == 1)
                                s += Translator.GetString("SAMPLE_LOCKED_USER_SINGLE", "1 sample is locked by another user.");
                            else s += Translator.GetString("SAMPLE_LOCKED_USER_MULTI", "{0} samples are locked by other users.", new string[] { result.LockedEditCount.ToString() });
                            s += "\n\r";
                        }
                        if (result.AlreadyDisposedCount > 0)
                        {
                            if (result.AlreadyDisposedCount == 1)
                                s += Translator.GetString("SAMPLE_ALREADY_DISPOSED_SINGLE", "1 sample is already disposed.");
                            else s += Translator.GetString("SAMPLE_ALREADY_DISPOSED_MULTI", "{0} samples are already disposed.", new string[] { result.AlreadyDisposedCount.ToString() });
                        }
                    }
                    if (result.SuccessCount > 0)
                    {
                        s += "\n\r\n\r";
                        s += Translator.GetString("CONFIRM_DISPOSE", "Are you sure you want to dispose the selected samples?");
                    }
                    break;
                case "DisposeBatch":
                    if (result.SuccessCount == 1)
                        s = Translator.GetString("DISPOSED_SUCCESSFULLY_SINGLE", "1 sample will be disposed.");
                    else s = Translator.GetString("DISPOSED_SUCCESSFULLY_MULTI", "{0} samples will be disposed.", new string[] { result.SuccessCount.ToString() });
                    if (!result.Success)
                    {
                        s += "\n\r\n\r";
                        s += Translator.GetString("CANT_BE_DISPOSED", "These samples will not be disposed:");
                        s += "\n\r";
                        if (result.LockedEditCount > 0)
                        {
                            if (result.LockedEditCount == 1)
                                s += Translator.GetString("SAMPLE_LOCKED_USER_SINGLE", "1 sample is locked by another user.");
                            else s += Translator.GetString("SAMPLE_LOCKED_USER_MULTI", "{0} samples are locked by other users.", new string[] { result.LockedEditCount.ToString() });
                            s += "\n\r";
                        }
                        if (result.AlreadyDisposedCount > 0)
                        {
                            if (result.AlreadyDisposedCount == 1)
                                s += Translator.GetString("SAMPLE_ALREADY_DISPOSED_SINGLE", "1 sample is already disposed.");
                            else s += Translator.GetString("SAMPLE_ALREADY_DISPOSED_MULTI", "{0} samples are already disposed.", new string[] { result.AlreadyDisposedCount.ToString() });
                        }
                    }
                    if (result.SuccessCount > 0)
                    {
                        s += "\n\r\n\r";
                        s += Translator.GetString("CONFIRM_DISPOSE_BATCH", "Are you sure you want to dispose all the samples in the selected batch?");
                    }
                    break;
            }

            return s;
        }

        /// <summary>
        /// DataSource is set before SelectedIndex because binding a data source selects the first
        /// item. The default of -1 then clears that selection so the box starts empty.
        /// DisplayMember and ValueMember are changed only when non-empty, so passing null keeps the
        /// values set in the designer.
        /// </summary>
        public static void FillStaticData(this ComboBox cbo, object dataSource, int selectedIndex = -1, string displayMember = null, string valueMember = null)
        {
            cbo.DataSource = dataSource;
            cbo.SelectedIndex = selectedIndex;

            if (!string.IsNullOrEmpty(displayMember)) cbo.DisplayMember = displayMember;

            if (!string.IsNullOrEmpty(valueMember)) cbo.ValueMember = valueMember;
        }

        #region EDIT AND MOVE SAMPLES

        /// <summary>
        /// Edits the samples whose rows are selected in the grid, read from its SampleID column.
        /// </summary>
        public static DialogResult EditSamples(C1.Win.C1FlexGrid.C1FlexGrid grid)
        {
            List<int> ids = C1FlexGridColumnManager.GetSelectedGridIDs(grid, "SampleID");

            return EditSamples(ids);
        }

        public static DialogResult EditSamples(int sampleID)
        {
            List<int> ids = new List<int>() { sampleID };
            return EditSamples(ids);
        }

        /// <summary>
        /// The batch is taken from the first ID only, so the list must hold at least one ID and all
        /// the samples are assumed to belong to that batch.
        /// </summary>
        public static DialogResult EditSamples(List<int> selectedIDs)
        {
            Entity currentBatch = EntityManager.GetBaseFromSampleID(selectedIDs[0]);

            using (frmSample sampEdit = new frmSample())
            {
                // The true argument is lockEdit, so the samples are loaded with an edit lock for
                // the time the form is open. ValidateAction, by contrast, loads them with lockEdit
                // set to false.
                sampEdit.Samples = SampleManager.GetList(selectedIDs, true);
                sampEdit.CurrentBatch = currentBatch;
                sampEdit.ShowDialog();

                return sampEdit.DialogResult;
            }
        }

        /// <summary>
        /// Grid entry point for moving samples, which always shows the confirmation and the success
        /// messages.
        /// </summary>
        public static bool MoveSamples(C1.Win.C1FlexGrid.C1FlexGrid grid, Location currentLocation = null)
        {
            List<int> ids = C1FlexGridColumnManager.GetSelectedGridIDs(grid, "SampleID");

            return MoveSamples(ids, currentLocation:currentLocation, showMessages:true);
        }

        /// <summary>
        /// Runs in this order: a lock check, a target location (given, or chosen in the selector),
        /// an optional confirmation, then the move. showMessages false skips only the confirmation
        /// and the success message. The lock warnings and the location picker can still appear. The
        /// method returns true only when SampleManager.Move reports at least one moved sample.
        /// </summary>
        public static bool MoveSamples(List<int> selectedIDs, Location currentLocation = null, Location moveToLocation = null, bool showMessages = true)
        {
            bool success = false;

            SampleList samples;
            if (!ValidateAction(SampleEditAction.Move, selectedIDs, out samples)) return false;

            if (moveToLocation == null)
            {
                string currentPath = null;
                if (currentLocation != null)
                    currentPath = currentLocation.FullPath;

                // selectSampleCount tells the selector how many sub-locations the move needs, and
                // the chosen location comes back carrying its NewSampleSubLocations.
                moveToLocation = Common.GetLocation(LocationSelectorMode.MoveSample, currentLocation, null, currentPath, selectSampleCount: samples.Count);
            }

            // The user cancelled the selector.
            if (moveToLocation == null) return false;

            if (showMessages)
            {
                string s = "Move sample(s) to:\r\n\r\n" + moveToLocation.FullPathNoRoot;
                // Sub-locations are listed only when the chosen location has some, so a move to a
                // location without them shows only the path.
                if ((moveToLocation.NewSampleSubLocations != null) && (moveToLocation.NewSampleSubLocations.Count > 0))
                    s += "\r\nSub-locations: " + moveToLocation.NewSampleSubLocations.CommaSeparatedList;
                s += "\r\n\r\nIs this correct?";
                if (Messaging.ShowYesNo(s, "Move Samples",
                    icon: MessageBoxIcon.Question) == DialogResult.No) return false;
            }

            // The chosen sub-locations travel on the location object itself. The count returned is
            // the number of samples moved.
            int count = SampleManager.Move(samples, moveToLocation, moveToLocation.NewSampleSubLocations);

            if (count > 0)
            {
                if (showMessages) Messaging.ShowInformation(
                    "Sample(s) were successfully moved.", 
                    "Move Samples");

                success = true;
            }

            return success;
        }

        /// <summary>
        /// Grid entry point for disposal, working on the rows selected in the SampleID column.
        /// </summary>
        public static bool DisposeSamples(C1.Win.C1FlexGrid.C1FlexGrid grid)
        {
            List<int> ids = C1FlexGridColumnManager.GetSelectedGridIDs(grid, "SampleID");

            return DisposeSamples(ids);
        }

        /// <summary>
        /// Disposal passes up to four gates, and any of them can cancel it: the lock check, a
        /// preview confirmation, a disposal reason when Config requires one, and a final warning.
        /// Only after all of these does SampleManager.Dispose run.
        /// </summary>
        public static bool DisposeSamples(List<int> selectedIDs)
        {
            SampleList samples;
            if (!ValidateAction(SampleEditAction.Dispose, selectedIDs, out samples)) return false;

            SampleList canBeDisposed;
            // This only previews the result. Nothing is changed until Dispose is called below.
            SampleUpdateResult result = SampleManager.GetDisposeResult(selectedIDs, out canBeDisposed);

            string message = Common.GetUpdateResultMessage(result, "Dispose");
            // When nothing can be disposed, the same message is shown as information with no
            // question, and the method returns false.
            if (result.SuccessCount > 0)
            {
                if (Messaging.ShowYesNo(message, "Dispose Samples", null, "DISPOSE_SAMPLES",
                    icon: MessageBoxIcon.Question) == DialogResult.No) return false;
            }
            else
            {
                Messaging.ShowInformation(message, "Dispose Samples", null, "DISPOSE_SAMPLES");
                return false;
            }

            Reason dispReason = null;
            // A null reason means the reason dialog was cancelled, which stops the disposal.
            if (Config.RequireDisposalReason)
            {
                dispReason = GetReason(ReasonType.Disposal);
                if (dispReason == null) return false;
            }

            message = "ARE YOU SURE YOU WANT TO DISPOSE OF THE SELECTED SAMPLES?{0}THIS ACTION IS PERMANENT AND CANNOT BE UNDONE.{1}CLICK NO TO CANCEL.";

            // The arguments fill the two line-break placeholders in the warning: {0} gets a single
            // break and {1} a double one.
            if (Messaging.ShowYesNo(message, "Dispose Samples", "CONFIRM_DISPOSE_FINAL", "DISPOSE_SAMPLES", new string[] { "\n\r", "\n\r\n\r" },
                icon: MessageBoxIcon.Warning) == DialogResult.No) return false;

            result = SampleManager.Dispose(selectedIDs, dispReason);

            // The success message reports the count from the real Dispose call, which can differ
            // from the earlier preview if locks changed in between.
            if (result.SuccessCount == 1)
                Messaging.ShowInformation("1 sample was successfully disposed.", "Dispose Samples", "CONFIRM_DISPOSE_SINGLE", "DISPOSE_SAMPLES");
            else Messaging.ShowInformation("{0} samples were successfully disposed.", "Dispose Samples", "CONFIRM_DISPOSE_MULTI", "DISPOSE_SAMPLES", new string[] { result.SuccessCount.ToString() });

            // Returns Success, so a partial disposal returns false even though some samples were
            // disposed and reported.
            return result.Success;
        }

        /// <summary>
        /// Prints labels for the selected grid rows with the given label ID.
        /// </summary>
        public static void PrintSampleLabels(C1.Win.C1FlexGrid.C1FlexGrid grid, int labelID)
        {
            List<int> ids = C1FlexGridColumnManager.GetSelectedGridIDs(grid, "SampleID");
            PrintSampleLabels(ids, labelID);
        }

        /// <summary>
        /// Collects the IDs of the given samples in enumeration order and forwards them.
        /// </summary>
        public static void PrintSampleLabels(SampleList samples, int labelID)
        {
            List<int> ids = new List<int>();
            foreach (Sample smp in samples) ids.Add(smp.ID);
            PrintSampleLabels(ids, labelID);
        }

        /// <summary>
        /// labelID 0 is passed to the print dialog as its current label. The dialog's result is
        /// ignored.
        /// </summary>
        public static void PrintSampleLabels(List<int> selectedIDs, int labelID = 0)
        {
            using (frmLabelPrint dlg = new frmLabelPrint())
            {
                dlg.CurrentLabelID = labelID;
                dlg.LabelType = LabelType.Sample;
                dlg.ItemIDs = selectedIDs;

                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// Only the first selected row is shown, so the grid must have at least one selected row or
        /// the index throws.
        /// </summary>
        public static void ViewSampleHistory(C1.Win.C1FlexGrid.C1FlexGrid grid)
        {
            List<int> ids = C1FlexGridColumnManager.GetSelectedGridIDs(grid, "SampleID");
            ViewSampleHistory(ids[0]);
        }

        public static void ViewSampleHistory(int sampleID)
        {
            using (frmHistory dlg = new frmHistory())
            {
                dlg.ItemType = HistoryItemType.Sample;
                dlg.ItemID = sampleID;
                // The displayed name is "S" followed by the ID padded to eight digits, so 42
                // becomes "S00000042". IDs longer than eight digits print in full.
                dlg.ItemName = "S" + dlg.ItemID.ToString("00000000");
                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// Loads the samples without taking an edit lock and reports whether the action may go
        /// ahead. It returns true when no sample is locked. With several samples, any lock stops
        /// the action whatever the action is. With one sample, View is still allowed.
        /// </summary>
        private static bool ValidateAction(SampleEditAction action, List<int> selectedIDs, out SampleList samples)
        {
            samples = SampleManager.GetList(selectedIDs, lockEdit:false);
            if (samples.ContainsLocked)
            {
                // A selection of several samples gets a generic message without names. The message
                // depends on whether edit locks, audit locks or both are present, and {0} is a
                // line break.
                if (samples.Count > 1)
                {
                    string[] args = new string[] { "\r\n" };
                    if (samples.ContainsLockedEdit && samples.ContainsLockedAudit)
                    {
                        string s = "The requested operation cannot be completed.{0}{0}One or more of the selected samples is locked by another user.{0}One or more of the selected samples is locked for auditing.";
                        Messaging.ShowExclamation(s, "Record Lock Check", "CANT_ACTION_LOCKED_BOTH_MULTI", "RECORD_LOCK_CHECK", args);
                    }
                    else if (samples.ContainsLockedEdit)
                    {
                        string s = "The requested operation cannot be completed.{0}{0}One or more of the selected samples is locked by another user.";
                        Messaging.ShowExclamation(s, "Record Lock Check", "CANT_ACTION_LOCKED_USER_MULTI", "RECORD_LOCK_CHECK", args);
                    }
                    else if (samples.ContainsLockedAudit)
                    {
                        string s = "The requested operation cannot be completed.{0}{0}One or more of the selected samples is locked for auditing.";
                        Messaging.ShowExclamation(s, "Record Lock Check", "CANT_ACTION_LOCKED_AUDIT_MULTI", "RECORD_LOCK_CHECK", args);
                    }
                }
                else
                {
                    // A single locked sample can still be viewed, and this returns before the lock
                    // details are read or any message is shown.
                    if (action == SampleEditAction.View) return true;

                    // This assumes every locked sample carries a lock timestamp. A null value
                    // would throw InvalidOperationException here.
                    DateTime lockDate = samples[0].LockDateTime.Value;
                    IFormatProvider d = Translator.CurrentFormatProvider;
                    // The placeholders are filled in order: {0} a line break, {1} the user holding
                    // the lock, {2} the short date and {3} the short time, both formatted with the
                    // translator's current culture.
                    string[] args = new string[] { "\r\n", samples[0].LockUser, lockDate.ToString("d", d), lockDate.ToString("t", d) };
                    if (samples.ContainsLockedEdit)
                    {
                        string s = "The requested operation cannot be completed.{0}{0}The selected sample was locked for editing by{0}{1} on {2} at {3}.";
                        Messaging.ShowExclamation(s, "Record Lock Check", "CANT_ACTION_LOCKED_USER", "RECORD_LOCK_CHECK", args);
                    }
                    else if (samples.ContainsLockedAudit)
                    {
                        string s = "The requested operation cannot be completed.{0}{0}The selected sample was locked for auditing by{0}{1} on {2} at {3}.";
                        Messaging.ShowExclamation(s, "Record Lock Check", "CANT_ACTION_LOCKED_AUDIT", "RECORD_LOCK_CHECK", args);
                    }
                }

                return false;
            }
            else return true;
        }

        #endregion

        #region LABEL

        /// <summary>
        /// Visibility follows the raw text, not the translated one, so null hides the label while
        /// an empty string keeps it visible. When a key is given, the translation replaces the text
        /// after visibility is set.
        /// </summary>
        public static void SetLabel(this Label label, string text, Color color, string translatorKey = null)
        {
            label.Text = text;
            label.ForeColor = color;
            label.Visible = (text != null);
            if (!string.IsNullOrEmpty(translatorKey))
                label.Text = Translator.GetString(translatorKey, text);
        }

        /// <summary>
        /// LabelForeColor.AsDesign, and any value not listed in the switch, leaves the designer's
        /// ForeColor unchanged. Green maps to Color.DarkGreen rather than Color.Green.
        /// </summary>
        public static void SetLabel(this Label label, string text, LabelForeColor color = LabelForeColor.AsDesign, string translatorKey = null)
        {
            label.Text = text;
            switch (color)
            {
                case LabelForeColor.Black:
                    label.ForeColor = Color.Black;
                    break;
                case LabelForeColor.Red:
                    label.ForeColor = Color.Red;
                    break;
                case LabelForeColor.Green:
                    label.ForeColor = Color.DarkGreen;
                    break;
            }
            label.Visible = (text != null);
            if (!string.IsNullOrEmpty(translatorKey))
                label.Text = Translator.GetString(translatorKey, text);
        }

        /// <summary>
        /// Hides the label as well, so a later SetLabel with non-null text is needed to show it
        /// again.
        /// </summary>
        public static void Clear(this Label label)
        {
            label.Text = null;
            label.Visible = false;
        }

        #endregion

        #region TEXTBOX

        /// <summary>
        /// Clears the box only when its trimmed text matches Config.NoneString exactly, so
        /// surrounding spaces are ignored but case is not.
        /// </summary>
        public static void ClearIfNone(this TextBox textBox)
        {
            if (textBox.Text.Trim() == Config.NoneString)
                textBox.Text = null;
        }

        /// <summary>
        /// The counterpart of ClearIfNone: an empty or whitespace-only box is filled with
        /// Config.NoneString.
        /// </summary>
        public static void AddNoneIfEmpty(this TextBox textBox)
        {
            if (string.IsNullOrEmpty(textBox.Text.Trim()))
                textBox.Text = Config.NoneString;
        }

        #endregion

        #region MISCELLANEOUS

        /// <summary>
        /// Tree node comparer for location trees. A node with ImageIndex 0 always sorts before one
        /// with ImageIndex 9. Every other pair, including two nodes with the same index, is ordered
        /// by AlphanumericStringSort on the node text.
        /// </summary>
        public class AlphanumLocationNodeSorter : System.Collections.IComparer
        {
            public int Compare(object x, object y)
            {
                TreeNode t1 = (TreeNode)x;
                TreeNode t2 = (TreeNode)y;
                int compare = 0;
                if ((t1.ImageIndex == 0) && (t2.ImageIndex == 9))
                    compare = -1;
                else if ((t1.ImageIndex == 9) && (t2.ImageIndex == 0))
                    compare = 1;
                else compare = AlphanumericStringSort.Compare(t1.Text, t2.Text);
                return (compare);
            }
        }

        /// <summary>
        /// Builds the language list from en-GB and en-US followed by one culture for each file in
        /// the language resources folder. The extra cultures follow the order in which
        /// Directory.GetFiles returns the files.
        /// </summary>
        public static List<System.Globalization.CultureInfo> GetInstalledCultures()
        {
            //Get language options
            List<System.Globalization.CultureInfo> cultures = new List<System.Globalization.CultureInfo>();
            cultures.Add(new System.Globalization.CultureInfo("en-GB"));
            cultures.Add(new System.Globalization.CultureInfo("en-US"));
            string[] fileNames = System.IO.Directory.GetFiles(Config.LanguageResourcesFolder);
            foreach (string fileName in fileNames)
            {
                string justFileName = System.IO.Path.GetFileName(fileName);
                // This file is skipped. Every other file in the folder is expected to carry a
                // culture name in its file name.
                if (justFileName != "Translations.resources")
                {
                    int periodPlace = justFileName.LastIndexOf(".");
                    // Takes the characters from index 13 up to the last period as the culture
                    // name. A file name that is too short, or that holds an unknown name, throws
                    // instead of being skipped. A resource for en-GB or en-US would add that
                    // culture a second time.
                    string justCulture = justFileName.Substring(13, periodPlace - 13);
                    cultures.Add(new System.Globalization.CultureInfo(justCulture));
                }
            }

            return cultures;
        }

        #endregion

        #region FORMATTED OLIGO SEQUENCE

        /// <summary>
        /// Applies per-character font styles described by XML to a RichTextBox. Each Char element
        /// gives a character offset in ID and a FontStyle value in Style, and indexStart shifts
        /// every offset. For example, ID 3 with indexStart 10 and Style 3 makes the character at 13
        /// bold and italic.
        /// </summary>
        public static void ApplyOligoSequenceFormat(string xmlFormat, RichTextBox textBox, int indexStart = 0)
        {
            // Null or empty XML returns before the selection is touched.
            if (string.IsNullOrEmpty(xmlFormat)) return;

            int saveStart = textBox.SelectionStart;
            int saveLength = textBox.SelectionLength;

            // The selection length is set to one before the loop. Moving SelectionStart keeps the
            // current length, so each SelectionFont below styles exactly one character.
            textBox.SelectionLength = 1;

            using (System.IO.StringReader rdr = new System.IO.StringReader(xmlFormat))
            {
                using (XmlReader xr = XmlReader.Create(rdr))
                {
                    while (xr.Read())
                    {
                        // Only Char elements are acted on. Every other node in the XML is read and
                        // skipped.
                        if (xr.NodeType == XmlNodeType.Element && xr.Name == "Char")
                        {
                            int n = indexStart + Convert.ToInt32(xr.GetAttribute("ID"));
                            // The integer is cast straight to the FontStyle flags, so values
                            // combine as in that enum. 0 is regular and 1 is bold.
                            FontStyle style = (FontStyle)Convert.ToInt32(xr.GetAttribute("Style"));

                            textBox.SelectionStart = n;
                            textBox.SelectionFont = new Font(textBox.Font, style);
                        }
                    }
                }
            }

            // The user's original caret and selection are restored after the formatting pass.
            textBox.SelectionStart = saveStart;
            textBox.SelectionLength = saveLength;
        }

        #endregion
    }
}
