using Dalritro.MO.BO;
using Dalritro.MO.DA;
using static Dalritro.MO.BO.Mobile;
using System;
using System.Collections.Generic;
using Obledor.Globalizer;

namespace Dalritro.MO.BL
{
    public class AuditManager
    {
        #region Retrieval functions

        #region Public methods

        public static Audit GetSingle(int auditID)
        {
            return AuditDA.GetSingle(auditID);
        }

        public static AuditList GetList(AuditStatus status, string topItemText = null)
        {
            return AuditDA.GetList(status, topItemText);
        }

        public static AuditList GetAll()
        {
            return AuditDA.GetAll();
        }

        #endregion
        #endregion

        #region Save functions

        #region Public methods
        /// <summary>
        /// Expands the audit's locations and records every sample currently at each one as
        /// NotScanned with an Unknown exception, before saving.
        /// </summary>
        public static int Save(Audit audit)
        {
            // Assign child locations if we're using a root without subs
            if (audit.IncludeSubLocations)
            {
                LocationList childLocations = LocationManager.GetChildren(audit.RootLocation, true);
                // Child locations are appended, so the loop below also sets up audit details for
                // them.
                audit.Locations.AddRange(childLocations);
            }

            // Assign system location samples
            foreach (Location loc in audit.Locations)
            {
                loc.Audit = audit;
                loc.AuditDetails = new AuditDetailList();

                // Get the samples at the system location
                SampleList samples = SampleManager.GetSamplesByLocation(loc, false);

                // Populate the samples @ loc
                if (samples.Count > 0)
                {
                    foreach (Sample s in samples)
                    {
                        AuditDetail detail = new AuditDetail();
                        detail.Sample = s;
                        detail.SystemLocation = loc;
                        detail.SystemSublocation = s.SubLocationXY;
                        detail.Exception = AuditException.NotTested;
                        detail.Status= AuditDetailStatus.NotScanned;

                        loc.AuditDetails.Add(detail);
                    }
                }
            }

            return AuditDA.Save(audit);
        }

        public static bool NameExists(string newName)
        {
            AuditList list = GetAll();

            Audit a = list.Find(delegate(Audit obj) { return obj.Description == newName; });

            return (a != null);
        }

        /// <summary>
        /// Reconciles handheld scans against the expected audit details and saves the results.
        /// Returns null on any error; exceptionsOccurred reports missing, unknown or misplaced
        /// samples.
        /// </summary>
        public static MO.BO.Mobile.TransactionList ProcessBatchTransactions(MO.BO.Mobile.TransactionList transactions, out bool exceptionsOccurred)
        {
            exceptionsOccurred = false;
            string tempAuditName = string.Empty;

            MO.BO.Mobile.TransactionList returnList = new TransactionList();

            HistoryItemList items = new HistoryItemList();
            
            try
            {
                // Create audit detail list
                AuditDetailList details = new AuditDetailList();

                // Loop through each transaction and analyze audit details
                foreach (MO.BO.Mobile.Transaction tr in transactions)
                {
                    //set the temp audit name
                    tempAuditName = tr.Audit.Description;

                    // Assign audit detail defaults
                    AuditDetail detail = new AuditDetail();
                    // Links this scan to the audit-location row for this audit and scanned
                    // location.
                    detail.AuditLocationID = AuditDA.GetAuditLocationID(tr.Audit.ID, tr.Location.ID);
                    detail.ScannedDateTime = tr.DateTimeStamp;
                    detail.ScannedUserName = tr.UserName;
                    detail.Sample = tr.Sample;
                    detail.ActualLocation = new Location(tr.Location.ID, tr.Location.FullPath);

                    // Location transactions
                    if (tr.Exception == MobileTransactionException.NullSample_ValidSubLocation)
                    {
                        // A scan of a location with no sample means the location is empty. Every
                        // sample expected there is therefore marked missing.
                        AuditDetailList locationDetails = AuditDA.GetDetails(tr.Audit, tr.Location);

                        // If there are audit details...
                        if (locationDetails.Count > 0)
                        {
                            // Set to error transaction status
                            tr.Exception = MobileTransactionException.AuditSamplesMissing;

                            // Loop through audit details and mark them as not found
                            foreach (AuditDetail locationDetail in locationDetails)
                            {
                                // Set exceptions occurred flag to true
                                exceptionsOccurred = true;

                                locationDetail.ScannedDateTime = tr.DateTimeStamp;
                                locationDetail.ScannedUserName = tr.UserName;
                                locationDetail.Status = AuditDetailStatus.NotFound;
                                locationDetail.Exception = AuditException.Missing;
                                locationDetail.ActualLocation = null;

                                // Add to list of processed audit details
                                details.Add(locationDetail);
                            }
                        }
                        // ...otherwise, no audit records for location
                        else
                        {
                            // Set transaction status
                            tr.Exception = MobileTransactionException.None;

                            // Set to blank location values
                            detail.Sample.ID = 0;
                            detail.SystemLocation = tr.Location;
                            detail.ActualLocation = null;
                            detail.Status = AuditDetailStatus.NotFound;
                            detail.Exception = AuditException.None;

                            // Add to list of processed audit details
                            details.Add(detail);
                        }

                        returnList.Add(tr);
                    }
                    // Invalid sample transactions
                    else if (tr.Exception == MobileTransactionException.SampleNotFound)
                    {
                        // Set exceptions occurred flag to true
                        exceptionsOccurred = true;

                        // Set to sample not on db error message
                        detail.Status = AuditDetailStatus.Scanned;
                        detail.Exception = AuditException.SampleNotFound;
                        // Samples that are not on the database get no system location, so they
                        // cannot be compared for a mismatch.
                        detail.Sample.ID = tr.Sample.ID;
                        detail.SystemLocation = null;

                        // Add to list of processed audit details
                        details.Add(detail);

                        returnList.Add(tr);
                    }
                    // Any other normal transactions
                    else
                    {
                        //set the system location as a reference against the scanned location
                        detail.SystemLocation = tr.Sample.Location;

                        // Set to okay error message
                        if (detail.ActualLocation.ID == detail.SystemLocation.ID)
                        {
                            // Get the matching audit detail id
                            AuditDetail dbDetail = AuditDA.GetDetail(detail.AuditLocationID, tr.Sample.ID);

                            // Attach the audit detail id to the object
                            detail.ID = dbDetail.ID;

                            detail.Status = AuditDetailStatus.Scanned;
                            detail.Exception = AuditException.None;
                            tr.Exception = MobileTransactionException.None;
                        }
                        // ...otherwise XYZ-cord mismatch
                        else
                        {
                            // Set exceptions occurred flag to true
                            exceptionsOccurred = true;

                            detail.Status = AuditDetailStatus.Scanned;
                            detail.Exception = AuditException.LocationMismatch;
                            tr.Exception = MobileTransactionException.AuditLocationMismatch;
                        }

                        returnList.Add(tr);
                        details.Add(detail);
                    }
                }

                // Loop through scanned locations and add missing audit details
                foreach (Location loc in transactions.AuditLocations)
                {
                    // Any expected detail at a scanned location whose ID is not among the
                    // processed details was not scanned, so it is marked missing.
                    AuditDetailList dtls = AuditDA.GetDetails(loc.Audit, loc);

                    foreach (AuditDetail sysDetail in dtls)
                    {
                        AuditDetail detail = details.Find(delegate(AuditDetail obj) { return obj.ID == sysDetail.ID; });

                        if (detail == null)
                        {
                            // Set exceptions occurred flag to true
                            exceptionsOccurred = true;
                            
                            sysDetail.Status = AuditDetailStatus.NotFound;
                            sysDetail.Exception = AuditException.Missing;
                            sysDetail.ActualLocation = null;
                            details.Add(sysDetail);
                        }
                    }
                }

                // Save audit transactions and assign returned data status
                AuditDA.SaveMobileTransactions(details, items);

                return returnList;

              }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex, "AuditManager.ProcessBatchTransactions(transactions)");
                returnList = null;
                return returnList;
            }
        }

        public static int Close(Audit audit)
        {
            // Get the database's instance of the audit
            audit = AuditDA.GetSingle(audit.ID);

            // Update the db's instance with new close date and set the status to closed
            audit.Status = AuditStatus.Closed;
            audit.ClosedDateTime = DateTime.Now;

            return AuditDA.Close(audit);
        }
        #endregion
        #endregion
    }
}
