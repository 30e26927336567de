using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Dalritro.MO.BO;
using Dalritro.MO.DA;

using Obledor.Globalizer;

namespace Dalritro.MO.BL
{
    public class SampleManager
    {
        #region Fetching list(s)

        /// <summary>
        /// Return specified Sample details (with BO fields populated) by Sample ID
        /// </summary>
        /// <param name="id"></param>
        /// <param name="addCurrentSubLoc"></param>
        /// <param name="lockEdit">Specify whether to lock the Sample (generally yes if editing)</param>
        public static Sample GetSingle(int id, bool addCurrentSubLoc = false, bool lockEdit = false)
        {
            Sample result = SampleDA.GetSingle(id);

            // If the Sample is already locked by another user, still return it but specify that it is locked by someone else,
            // so the form can read-only the controls
            if (result.LockStatus == SampleLockStatus.LockedEdit)
            {
                result.LockedOtherUser = true;
            }
            else
            {
                // If there is no lock specified and lockEdit is true, update the lock status to locked, and set Samples.LockedOtherUser property to false
                if (lockEdit == true)
                {
                    SampleDA.SetLockStatus(result, SampleLockStatus.LockedEdit);
                    result.LockedOtherUser = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Returns a single Sample by its number or external reference.
        /// </summary>
        /// <param name="numberOrExtRef"></param>
        /// <returns></returns>
        public static Sample GetSingle(string numberOrExtRef)
        {
            return SampleDA.GetSingle(numberOrExtRef);
        }

        /// <summary>
        /// Return SampleList of specified Samples (with BO fields populated) by list of sample IDs
        /// </summary>
        public static SampleList GetDetailedList(List<int> idList, bool lockEdit = false)
        {
            SampleList samples = SampleDA.GetDetailedList(idList);

            foreach (Sample sample in samples)
            {
                if (sample.LockStatus == SampleLockStatus.LockedEdit)
                {
                    sample.LockedOtherUser = true;
                }
                else
                {
                    // A sample that is neither LockedEdit nor Unlocked is left as it is, even when
                    // lockEdit is true.
                    if (sample.LockStatus == SampleLockStatus.Unlocked && lockEdit == true)
                    {
                        SampleDA.SetLockStatus(sample, SampleLockStatus.LockedEdit);
                        sample.LockedOtherUser = false;
                    }
                }
            }

            return samples;
        }

        /// <summary>
        /// Return SampleList for specified sample IDs.  All sample properties are filled except for sample Metadata. 
        /// </summary>
        public static SampleList GetList(List<int> sampleIDs, bool lockEdit = false)
        {
            return SampleDA.GetList(sampleIDs, lockEdit);
        }

        /// <summary>
        /// Return SampleList for samples by location.  All sample properties are filled except for sample Metadata. 
        /// </summary>
        public static SampleList GetSamplesByLocation(Location location, bool includeSubLocs = true)
        {
            return SampleDA.GetSamplesByLocation(location, includeSubLocs);
        }

        /// <summary>
        /// Return the list of samples that are locked to this user ready for import
        /// </summary>
        /// <returns></returns>
        public static SampleList GetImportValidationList()
        {
            return SampleDA.GetImportValidationList();
        }

        /// <summary>
        /// Gets a list of samples for grid display
        /// </summary>
        public static SampleDisplayList GetSampleGridList(Entity batch, SampleGridListFilter filter)
        {
            return SampleDA.GetGridList(batch.ID, filter);
        }

        /// <summary>
        /// Gets a list of project gstock samples for grid display
        /// </summary>
        public static GStockSampleDisplayList GetGStockSamplesGridList(int batchID, SampleGridListFilter filter)
        {
            return SampleDA.GetGStockSamplesGridList(batchID, filter);
        }

        #endregion

        #region Data Maniobulation

        /// <summary>
        /// Return a NewSampleDisplayList that may be used for display of New Samples to the user
        /// </summary>
        public static NewSampleDisplayList GetNewSampleGridList(SampleList samples)
        {
            NewSampleDisplayList gridlist = new NewSampleDisplayList();
            int sequence = 0;
            string _UNSPECIFIED = "(Unspecified)".Translate("UNSPECIFIED_BRACKETS");

            foreach (Sample s in samples)
            {
                NewSampleDisplayItem gridItem = new NewSampleDisplayItem();
                sequence++;
                // The sample's ID is overwritten with its 1-based position in the list, so these
                // samples can be matched to grid rows by position; the first sample becomes 1 and
                // the third becomes 3.
                s.ID = sequence;
                gridItem.SampleID = sequence;

                if (s.FrozenDateTime.HasValue)
                {
                    gridItem.FrozenDate = s.FrozenDateTime.Value.ToShortDateString();
                }
                else
                {
                    gridItem.FrozenDate = _UNSPECIFIED;
                }

                gridItem.Concentration = s.Concentration.HasValue ? s.Concentration.ToString() : _UNSPECIFIED;

                if (s.Location != null)
                    gridItem.Location = s.Location.FullPathNoRoot;
                else
                    gridItem.Location = _UNSPECIFIED;
                gridItem.SubLocation = s.SubLocationXY;

                gridlist.Add(gridItem);

            }

            return gridlist;
        }

        public static StorageSampleDisplayItemList GetStorageSampleDisplayItems(SampleList samples)
        {
            StorageSampleDisplayItemList result = new StorageSampleDisplayItemList();

            foreach (var s in samples)
            {
                StorageSampleDisplayItem item = new StorageSampleDisplayItem();
                item.SampleID = s.ID;
                item.EntityTypeName = s.Entity.EntityType.Name;
                item.EntityName = new Hyperlink(HyperlinkActionType.OpenBatch, s.Entity.Name, s.BatchID);

                if (s.FrozenDateTime.HasValue)
                {
                    // This uses a fixed day-month-year pattern; a null date leaves FrozenDate
                    // unset rather than showing a placeholder.
                    item.FrozenDate = s.FrozenDateTime.Value.ToString("dd-MM-yyyy");
                }

                // With ||, a Concentration of zero still passes the HasValue check and is shown; a
                // null Concentration stops at HasValue before .Value is read.
                if (s.Concentration.HasValue || s.Concentration > 0)
                {
                    item.Concentration = s.Concentration.Value.ToString("G");
                }

                result.Add(item);
            }

            return result;

        }

        #endregion

        #region Tx Managers

        /// <summary>
        /// Create new samples in db. Returns 1 if successful.
        /// </summary>
        public static int Add(SampleList samples, Entity batch)
        {
            HistoryItem batchHistoryItem;
            foreach (Sample s in samples)
            {
                // Every sample in one import call is stamped with the time at which it is
                // processed in this loop.
                s.AddedDateTime = DateTime.Now;
                HistoryItem hi = new HistoryItem(HistoryItemType.Sample, HistoryActionType.ImportNew, s.ID, s.Number);
                if (s.FrozenDateTime.HasValue)
                {
                    hi.AppendDetails("Date frozen: " + s.FrozenDateTime.Value.ToShortDateString(), true);
                }
                else
                {
                    hi.AppendDetails("Date frozen: (Unspecified)", true);
                }
                if (s.Concentration.HasValue)
                    hi.AppendDetails("Concentration: " + s.Concentration.ToString(), true);
                else
                    hi.AppendDetails("Concentration: (Unspecified)", true);
                // Location is appended without a line break so that the sub-location, if there is
                // one, follows on the same line as " / XY".
                hi.AppendDetails("Location: " + (s.Location != null ? s.Location.FullPath : "(Unspecified)"), false);
                if (!string.IsNullOrEmpty(s.SubLocationXY))
                    hi.AppendDetails(" / " + s.SubLocationXY, true);
                s.History.Add(hi);
            }

            // All imported samples share one batch-level history entry, which is passed to the
            // data layer alongside them.
            batchHistoryItem = new HistoryItem(HistoryItemType.Entity, HistoryActionType.SamplesAddedToEntity, batch.ID, batch.Name);

            return SampleDA.Add(samples, batchHistoryItem);
        }

        /// <summary>
        /// Edit existing samples in db. Returns 1 if successful.
        /// </summary>
        public static int Update(SampleList samples)
        {
            DateTime newDate;

            // Add history to the samples
            foreach (Sample s in samples)
            {
                HistoryItem hi = new HistoryItem(HistoryItemType.Sample, HistoryActionType.Edit, s.ID, s.Number);

                // Date frozen added if updated
                if (s.FrozenDateTime != s.OldFrozenDateTime)
                {
                    if (s.FrozenDateTime != null)
                    {
                        newDate = (DateTime)s.FrozenDateTime;
                        hi.Details += "Date frozen: " + newDate.ToShortDateString();
                    }
                    else
                    {
                        hi.Details += "Date frozen: (Unspecified)";
                    }
                    // Each changed field ends its own line; the concentration entry, which comes
                    // last, gets no trailing break.
                    hi.Details += "\r\n";
                }
                // Concentration added if updated
                if (s.Concentration != s.OldConcentration)
                {
                    if (s.Concentration != null)
                        hi.Details += "Concentration: " + s.Concentration.ToString();
                    else
                        hi.Details += "Concentration: (Unspecified)";
                }


                // Add the history to BO
                s.History.Add(hi);
            }

            return SampleDA.Update(samples);
        }

        /// <summary>
        /// Configure sample before import. Stored in BL so auto-generated EID is accessible before sample is inserted into database.
        /// </summary>
        public static void ConfigureImportSample(Sample sample)
        {
        }

        /// <summary>
        /// Set the Lock Status of a sample.
        /// </summary>
        /// <param name="sample"></param>
        /// <param name="newStatus"></param>
        public static void SetLockStatus(Sample sample, SampleLockStatus newStatus)
        {
            SampleDA.SetLockStatus(sample, newStatus);
        }

        /// <summary>
        /// Set the Lock Status of a sample in a list.
        /// </summary>
        /// <param name="samples"></param>
        /// <param name="newStatus"></param>
        public static void SetLockStatus(SampleList samples, SampleLockStatus newStatus)
        {
            SampleDA.SetLockStatus(samples, newStatus);
        }

        /// <summary>
        /// Gets the SampleID's currently locked to current user by session ID.
        /// </summary>
        public static string GetLockedIDString()
        {
            return SampleDA.GetLockedIDString();
        }

        /// <summary>
        /// Move a list of samples to a new location, and record a history entry. Returns 1 if successful.
        /// </summary>
        public static int Move(SampleList samples, Location moveToLocation, SubLocationList subLocs)
        {
            for (int i = 0; i < samples.Count; i++)
            {
                HistoryItem hi = new HistoryItem(HistoryItemType.Sample, HistoryActionType.Movement, samples[i].ID, samples[i].Number);
                string subLoc = "";
                // Each sample is paired with the sub-location at the same index, so for this
                // location type subLocs must hold at least as many entries as samples; otherwise
                // indexing it throws.
                if (moveToLocation.Type.ID == LocationTypeID.Box)
                    subLoc = " / " + subLocs[i].XY;

                // The constructor-built Details is used as a format string: {0} receives the
                // target path without root and {1} the " / XY" suffix, which stays empty for other
                // location types.
                hi.Details = String.Format(hi.Details, moveToLocation.FullPathNoRoot, subLoc);
                samples[i].History.Add(hi);
            }

            return SampleDA.Move(samples, moveToLocation, subLocs);
        }

        /// <summary>
        /// Soft-delete sample(s). If disposalReason does not exist, pass a null.
        /// </summary>
        public static SampleUpdateResult Dispose(List<int> sampleIDs, Reason disposalReason = null)
        {
            SampleList samples;
            // Only samples that pass the viability checks are returned, so history is added just
            // for the samples actually disposed.
            SampleUpdateResult result = GetDisposeResult(sampleIDs, out samples);

            // Add history to disposed samples, using the reason if one is provided
            foreach (Sample s in samples)
            {
                HistoryItem hi = new HistoryItem(HistoryItemType.Sample, HistoryActionType.Disposed, s.ID, s.Number);
                if (disposalReason != null)
                    hi.Details += ". " + Translator.GetString("REASON", "Reason") + ": " + disposalReason.Text;

                s.History.Add(hi);
            }

            // The status result from GetDisposeResult is not returned here; what comes back is the
            // result of the data-access call.
            return SampleDA.Dispose(samples);
        }

        /// <summary>
        /// Splits the requested IDs into samples that can be disposed, returned through
        /// disposeSamples, and counts of those skipped as already disposed or locked for editing.
        /// Samples are read without locking them.
        /// </summary>
        public static SampleUpdateResult GetDisposeResult(List<int> sampleIDs, out SampleList disposeSamples)
        {
            SampleUpdateResult result = new SampleUpdateResult();
            disposeSamples = new SampleList();

            // Query database for details of these samples
            SampleList samples = SampleManager.GetList(sampleIDs, false);

            foreach(Sample s in samples)
            {
                bool isStillViable = true;

                if (s.Status == SampleStatus.Disposed)
                {
                    result.AlreadyDisposedCount++;
                    isStillViable = false;
                }
                // A sample may be both disposed and locked; it is then counted in both tallies but
                // is still left out only once.
                if (s.LockStatus == SampleLockStatus.LockedEdit)
                {
                    result.LockedEditCount++;
                    isStillViable = false;
                }

                if (isStillViable)
                {
                    disposeSamples.Add(s);
                    result.SuccessCount++;
                }
                else
                {
                    // One rejected sample marks the whole result unsuccessful, while the viable
                    // samples are still returned for disposal.
                    result.Success = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Generate an activity history for this edit
        /// </summary>
        private static string GetEditActivity(Sample sample, Sample oldSample)
        {
            string result = string.Empty;

            try
            {
                // Location is read on both samples, so a missing Location throws; the error is
                // logged and only the change text built up to that point is returned.
                result += GetChange(Translator.GetString("LOCATION", "Location"), oldSample.Location.Name, sample.Location.Name);
                result += GetChange(Translator.GetString("SUBLOCATION", "Sub-location"), oldSample.SubLocationXY, sample.SubLocationXY);
                result += GetChange(Translator.GetString("NOTES", "Notes"), oldSample.Notes, sample.Notes);
            }
            catch (Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "SampleManager.GetEditActivity(sample, oldSample)");
            }

            return result;
        }

        /// <summary>
        /// Return a string describing the data change
        /// </summary>
        private static string GetChange(string fieldName, string oldVal, string newVal)
        {
            // A null and an empty string count as the same value, so switching between them
            // records no change.
            if (oldVal == newVal || (oldVal == null && newVal == string.Empty) || (oldVal == string.Empty && newVal == null))
                return string.Empty;

            // The placeholder is only substituted after the equality test, so a value that is
            // actually different is never hidden by it.
            if (string.IsNullOrEmpty(oldVal))
                oldVal = Translator.GetString("EMPTY", "(Empty)");
            if (string.IsNullOrEmpty(newVal))
                newVal = Translator.GetString("EMPTY", "(Empty)");

            string[] replacements = { fieldName, oldVal, newVal };
            string result = Translator.GetString("DATA_CHANGED_FROM", "{0} changed from {1} to {2}", replacements);

            return result + "\r\n";
        }

        /// <summary>
        /// Return a string describing the date data change
        /// </summary>
        private static string GetChange(string fieldName, DateTime? oldDate, DateTime? newDate)
        {
            // Null and DateTime.MinValue are both treated as "no date"; switching between them
            // records no change, and either one is shown as the empty placeholder.
            if (oldDate == newDate || oldDate == null && newDate == DateTime.MinValue || oldDate == DateTime.MinValue && newDate == null)
                return string.Empty;

            string oldVal = Translator.GetString("EMPTY", "(Empty)");
            string newVal = Translator.GetString("EMPTY", "(Empty)");

            if (oldDate != null && oldDate != DateTime.MinValue)
                oldVal = oldDate.ToString();
            if (newDate != null && newDate != DateTime.MinValue)
                newVal = newDate.ToString();

            string[] replacements = { fieldName, oldVal, newVal };
            string result = Translator.GetString("DATA_CHANGED_FROM", "{0} changed from {1} to {2}", replacements);

            return result + "\r\n";
        }

        /// <summary>
        /// Return a string describing the numeric data change
        /// </summary>
        private static string GetChange(string fieldName, double? oldNum, double? newNum)
        {
            // Two nulls compare equal here, so no entry is written; a null on one side only is
            // shown as the empty placeholder.
            if (oldNum == newNum)
                return string.Empty;

            string oldVal = Translator.GetString("EMPTY", "(Empty)");
            string newVal = Translator.GetString("EMPTY", "(Empty)");

            if (oldNum != null)
                oldVal = oldNum.ToString();

            if (newNum != null)
                newVal = newNum.ToString();

            string[] replacements = { fieldName, oldVal, newVal };
            string result = Translator.GetString("DATA_CHANGED_FROM", "{0} changed from {1} to {2}", replacements);

            return result + "\r\n";

        }

        #endregion

        #region Sample History

        public static HistoryItemList GetHistory(int sampleID, HistoryActionFilter filter = HistoryActionFilter.All)
        {
            HistoryItemList historyItems = new HistoryItemList();
            return historyItems;
        }
        #endregion
    }
}
