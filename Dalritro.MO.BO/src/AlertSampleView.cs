/*
 * Holds one flattened sample row for an alert listing: the owning entity's type and name, sample
 * number, owner, full location and status. Dates are kept both as values and as preformatted text,
 * FrozenDateTime may be null, and a named list type holds collections of these rows.
 */
using System;
using System.Collections.Generic;

namespace Dalritro.MO.BO
{
    public class AlertSampleView
    {
        public int SampleID { get; set; }

        public string EntityTypeName { get; set; }

        public string EntityName { get; set; }

        public string SampleNumber { get; set; }

        public string OwnerName { get; set; }

        public DateTime AddedDateTime { get; set; }

        public DateTime? FrozenDateTime { get; set; }

        public string AddedDateTimeText { get; set; }

        public string FrozenDateTimeText { get; set; }

        public string FullLocation { get; set; }

        public AlertItemStatus Status { get; set; }
    }

    public class AlertSampleViewList : List<AlertSampleView>
    { }
}
