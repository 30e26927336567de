/*
 * Data holders for a location audit and its per-sample result rows, with list types. An Audit
 * carries the root location it starts from and the LocationList it covers. Each AuditDetail sets a
 * sample's recorded location and sublocation beside the location where it was actually scanned,
 * with who scanned it and when, an exception and a status.
 */
using System;
using System.Collections.Generic;

namespace Dalritro.MO.BO
{
    public class Audit
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public DateTime OpenedDateTime { get; set; }
        public bool IncludeSubLocations { get; set; }
        public bool LockSamples { get; set; }
        /// <summary>
        /// Nullable, unlike OpenedDateTime, so an audit that is still open can leave it unset.
        /// </summary>
        public DateTime? ClosedDateTime { get; set; }
        public AuditStatus Status { get; set; }
        public bool HasExceptions { get; set; }

        public Location RootLocation { get; set; }
        public LocationList Locations { get; set; }

        // helper properties
        public bool Importing { get; set; }

        public Audit()
        {
            this.RootLocation = new Location();
            this.Locations = new LocationList();
        }

        /// <summary>
        /// Shows the audit by its Description wherever the object is turned into text; a null
        /// Description gives null.
        /// </summary>
        public override string ToString()
        {
            return this.Description;
        }
    }

    public class AuditList : List<Audit>
    {
    }

    public class AuditDetail
    {
        public int ID { get; set; }
        public int AuditLocationID { get; set; }
        public Sample Sample { get; set; }
        public Location SystemLocation { get; set; }
        public string SystemSublocation { get; set; }
        public Location ActualLocation { get; set; }
        public DateTime? ScannedDateTime { get; set; }
        public string ScannedUserName { get; set; }
        public AuditException Exception { get; set; }
        public AuditDetailStatus Status { get; set; }

        /// <summary>
        /// Only Sample is pre-created. SystemLocation, ActualLocation and Exception stay null until
        /// assigned.
        /// </summary>
        public AuditDetail()
        {
            this.Sample = new Sample();
        }
    }

    public class AuditDetailList : List<AuditDetail>
    {
    }
}
