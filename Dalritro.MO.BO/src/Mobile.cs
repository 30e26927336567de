/*
 * Groups the data exchanged with a mobile device. UploadData bundles the users, projects,
 * locations, samples, reasons and audits sent to it, and Transaction records one action made on
 * it. ProcessData holds returned work split into moves, retirements, disposals, book-outs,
 * book-ins and audits, with a Results list. TransactionList carries a download ID and derives the
 * distinct audited locations from its transactions. The constructors create every list in
 * UploadData and ProcessData empty, so callers can add to them without null checks.
 */
using System.Collections.Generic;
using System;

namespace Dalritro.MO.BO
{
    public class Mobile
    {
        #region UploadData Class
        public class UploadData
        {
            #region Constructors
            public UploadData()
            {
                this.Users = new UserList();
                this.Projects = new ProjectList();
                this.Locations = new LocationList();
                this.Samples = new SampleList();
                this.Reasons = new ReasonList();
                this.Audits = new AuditList();
                this.AuditLocations = new LocationList();
            }
            #endregion

            #region Public Properties
            public Location RootLocation { get; set; }
            public bool IncludeSubLocations { get; set; }
            public UserList Users { get; set; }
            public ProjectList Projects { get; set; }
            public LocationList Locations { get; set; }
            public SampleList Samples { get; set; }
            public ReasonList Reasons { get; set; }
            public AuditList Audits { get; set; }
            public LocationList AuditLocations { get; set; }
            #endregion
        }
        #endregion

        #region Transaction Class

        public class Transaction
        {
            #region Constructors
            /// <summary>
            /// A new transaction starts with an empty Sample and the NotTested exception state, so
            /// UniqueID can read a sample ID before a real sample is attached.
            /// </summary>
            public Transaction()
            {
                this.Sample = new Sample();
                this.Exception = MobileTransactionException.NotTested;
            }
            #endregion

            #region Public Properties
            public int ID { get; set; }
            /// <summary>
            /// Builds a dot-separated key from the timestamp, sample ID, type name and, when
            /// present, the location ID and sub-location: sample 42 of type T at location 7,
            /// position "A1" gives "&lt;stamp&gt;.42.T.7.A1".
            /// </summary>
            public string UniqueID
            {
                get
                {
                    // The sortable "s" pattern gives the stamp to the second, with no fraction.
                    var uniqueID = this.DateTimeStamp.ToString("s")+".";
                    // A null Sample is written as 0, the same as a sample whose ID is 0.
                    if (this.Sample == null)
                        uniqueID += "0.";
                    else
                        uniqueID += this.Sample.ID + ".";

                    uniqueID += this.Type.ToString();

                    if (this.Location != null)
                    {
                        uniqueID = uniqueID + "." + this.Location.ID;
                        // The sub-location is added only together with a location; without a
                        // Location it is left out even when SubLocationXY is set.
                        if (!string.IsNullOrEmpty(this.SubLocationXY))
                        {
                            uniqueID = uniqueID + "." + this.SubLocationXY;
                        }
                    }
                    return uniqueID;
                }
            }

            public DateTime DateTimeStamp { get; set; }
            public MobileTransactionType Type { get; set; }
            public Sample Sample { get; set; }
            public Location Location { get; set; }
            public string SubLocationXY { get; set; }
            public Audit Audit { get; set; }
            public int AuditLocationID { get; set; }
            public int ReasonID { get; set; }
            public string UserName { get; set; }

            public MobileTransactionException Exception { get; set; }
            public bool Processed { get; set; }

            public bool NoSamplesInAuditLocation { get; set; } // true if there were no Samples in the audit location when the transaction was processed

            #endregion
        }

        #endregion

        #region TransactionList Class

        public class TransactionList : List<Transaction>
        {
            #region Public Properties

            public Guid DownloadID { get; set; }

            /// <summary>
            /// Builds a new list on each read. It keeps one Location per pair of audit ID and
            /// location ID, in the order first seen, and skips transactions without an Audit.
            /// </summary>
            public LocationList AuditLocations
            {
                get
                {
                    var uniqueAuditLocations = new LocationList();
                    foreach (Transaction trans in this)
                    {
                        if (trans.Audit != null)
                        {
                            // Transactions with an Audit must also have a Location, since its ID
                            // is read here; matching relies on each added location carrying its
                            // Audit, which the branch below sets.
                            var existingLocation = uniqueAuditLocations.Find(l => l.Audit.ID == trans.Audit.ID && l.ID == trans.Location.ID);
                            if (existingLocation == null)
                            {
                                // Sets the Audit on the transaction's own Location object, so this
                                // read changes those Location instances and the returned list
                                // shares them.
                                trans.Location.Audit = trans.Audit;
                                uniqueAuditLocations.Add(trans.Location);
                            }
                        }
                    }
                    return uniqueAuditLocations;
                }
            }
            #endregion
        }

        #endregion

        #region ProcessData Class 
        public class ProcessData
        {
            #region Constructors
            public ProcessData()
            {
                this.MoveTransactions = new TransactionList();
                this.RetireSamples = new SampleList();
                this.DisposeSamples = new SampleList();
                this.BookOutSamples = new SampleList();
                this.BookInSamples = new SampleList();
                this.AuditTransactions = new TransactionList();
                this.Results = new TransactionList();
            }
            #endregion

            #region Public Properties

            public TransactionList MoveTransactions { get; set; }
            public SampleList RetireSamples { get; set; }
            public SampleList DisposeSamples { get; set; }
            public SampleList BookOutSamples { get; set; }
            public SampleList BookInSamples { get; set; }
            public TransactionList AuditTransactions { get; set; }

            public TransactionList Results { get; set; }

            #endregion
        }

        #endregion

    }
}
