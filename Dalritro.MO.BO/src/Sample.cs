/*
 * Models a stored sample: its status, entity type and entity object, project, location and
 * position, lock state, history and display details. SampleList adds flags that summarise a set of
 * samples. The type constructor picks a matching Entity subclass, and the copy constructor carries
 * location, status, lock and history values over from an earlier sample. BoxViewAdditionalText
 * reads Entity to build extra lines for a box view from the frozen date, concentration and
 * type-specific fields.
 */
using System;
using System.Collections.Generic;

namespace Dalritro.MO.BO
{
    /// <summary>
    /// Sample business object
    /// </summary>
    public class Sample
    {
        #region Constructors
        public Sample()
        {
            // Every constructor except the copy one creates a new Location and an empty history,
            // so neither is null on a new sample.
            this.Location = new Location();
            History = new HistoryItemList();
        }

        public Sample(EntityTypeID type)
        {
            this.EntityTypeID = type;
            this.Entity = GetEntityType(type);
            this.Location = new Location();
            History = new HistoryItemList();
        }

        public Sample(int id)
        {
            this.ID = id;
            this.Location = new Location();
            History = new HistoryItemList();
        }

        /// <summary>
        /// Copies ID, batch, location, position, notes, added date, status, lock fields and
        /// history. Location and History are the same objects as in previousSample, so changes
        /// through either sample show in both. EntityTypeID, Entity, ProjectID and the frozen date
        /// and concentration values are not copied and stay at their defaults.
        /// </summary>
        public Sample(Sample previousSample)
        {
            this.ID = previousSample.ID;
            this.BatchID = previousSample.BatchID;
            this.LocationID = previousSample.LocationID;
            this.Location = previousSample.Location;
            this.SubLocationXY = previousSample.SubLocationXY;
            this.Notes = previousSample.Notes;
            this.AddedDateTime = previousSample.AddedDateTime;
            this.Status = previousSample.Status;
            this.LockStatus = previousSample.LockStatus;
            this.LockDateTime = previousSample.LockDateTime;
            this.LockUser = previousSample.LockUser;
            this.LockedOtherUser = previousSample.LockedOtherUser;
            this.History = previousSample.History;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Maps each of the eight listed entity types to a new instance of its class; any other
        /// value gives null, which leaves Entity null.
        /// </summary>
        private Entity GetEntityType(EntityTypeID type)
        {
            switch (type)
            {
                case EntityTypeID.Oligo:
                    return new Oligo();
                case EntityTypeID.Vector:
                    return new Vector();
                case EntityTypeID.Plasmid:
                    return new Plasmid();
                case EntityTypeID.PCRProduct:
                    return new PCRProduct();
                case EntityTypeID.DNA:
                    return new DNA();
                case EntityTypeID.Bacteria:
                    return new Bacteria();
                case EntityTypeID.GlycerolStock:
                    return new GlycerolStock();
                case EntityTypeID.Worm:
                    return new Worm();
                default:
                    return null;
            }
        }
        #endregion

        #region Public Properties

        public int ID { get; set; }
        /// <summary>
        /// ID 0 gives an empty string; any other ID gives S plus the ID padded to eight digits, so
        /// 123 becomes "S00000123".
        /// </summary>
        public string Number { get { return  ID == 0 ? string.Empty : "S" + ID.ToString("00000000"); } }
        public SampleStatus Status { get; set; }

        public EntityTypeID EntityTypeID { get; set; }
        public int BatchID { get; set; }

        public virtual Entity Entity { get; set; }

        public int ProjectID { get; set; }

        public int LocationID { get; set; }
        public virtual Location Location { get; set; }
        public string SubLocationXY { get; set; }

        public DateTime AddedDateTime { get; set; }

        public string Notes { get; set; }

        public SampleLockStatus LockStatus { get; set; }
        public DateTime? LockDateTime { get; set; }
        public string LockUser { get; set; }
        public bool LockedOtherUser { get; set; }

        public bool InCurrentUsersProject { get; set; }

        public virtual HistoryItemList History { get; set; }
        
        public System.Drawing.Color DisplayColor { get; set; }
        public DateTime? FrozenDateTime { get; set; }
        public decimal? Concentration { get; set; }
        public DateTime? OldFrozenDateTime { get; set; }
        public decimal? OldConcentration { get; set; }

        /// <summary>
        /// Starts from null and appends lines that each begin with CR LF, so the text opens with a
        /// line break and is null when no section applies. Entity must be set, because its
        /// HasFrozenDate and HasConcentration flags are read.
        /// </summary>
        public string BoxViewAdditionalText
        {
            get
            {
                string additionalText = null;
                if (Entity.HasFrozenDate)
                {
                    if (FrozenDateTime.HasValue)
                    {
                        // The custom pattern gives day-month-year with dashes whatever the
                        // culture.
                        additionalText += "\r\nDate frozen: " + FrozenDateTime.Value.ToString("dd-MM-yyyy");
                    }
                    else
                    {
                        additionalText += "\r\nDate frozen: (Unspecified)";
                    }
                }
                if (Entity.HasConcentration)
                {
                    // A value is shown with G4, at most four significant digits, so 12.3456 shows
                    // as 12.35.
                    if (Concentration.HasValue || Concentration > 0)
                    {
                        // ug = micrograms; ml = millilitres
                        additionalText += "\r\nConcentration: " + Concentration.Value.ToString("G4") + " ug/ml";
                    }
                    else
                    {
                        additionalText += "\r\nConcentration: (Unspecified)";
                    }
                }

                // Glycerol stocks add construct and host names, and worms add their Out X count;
                // these come from the plain name and count properties, not from Entity.
                if (EntityTypeID == EntityTypeID.GlycerolStock)
                {
                    additionalText += "\r\nConstruct: " + GSConstructEntityName;
                    additionalText += "\r\nHost: " + GSHostEntityName;
                }

                if (EntityTypeID == EntityTypeID.Worm)
                {
                    additionalText += "\r\nOut X: " + WormOutXCount.ToString();
                }

                return additionalText;
            }
        }

        public string EntityTypeName {get; set;}

        public string GSConstructEntityName { get; set; }
        public string GSHostEntityName { get; set; }
        public int WormOutXCount { get; set; }

        public string ProjectName { get; set; }
        public string OwnerName { get; set; }

        #endregion
    }

    #region List

    public class SampleList : List<Sample>
    {
        public string SampleNumbers {get; set;}
        public bool ContainsBookedIn { get; set; }
        public bool ContainsDisposed { get; set; }

        public bool ContainsLockedEdit { get; set; }
        public bool ContainsLockedAudit { get; set; }
        /// <summary>
        /// True when either lock flag is set; both flags are set by callers, not derived from the
        /// items in the list.
        /// </summary>
        public bool ContainsLocked
        {
            get { return ContainsLockedEdit || ContainsLockedAudit; }
        }
    }

    #endregion
}
