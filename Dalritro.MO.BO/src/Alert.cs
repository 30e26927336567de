/*
 * Data holders for date-based alerts and the lookup objects they point at (alert entity types and
 * alert entities), each with a list type. Every new Alert gets empty Project, EntityType and
 * Entity objects from its constructor, so those references are not null before loading fills them.
 * SampleNumber is worked out from EntityID each time it is read, not stored.
 */
using System;
using System.Collections.Generic;

namespace Dalritro.MO.BO
{
    public class Alert
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public AlertType Type { get; set; }
        public string TypeText { get; set; }
        public int ProjectID { get; set; }
        public int EntityTypeID { get; set; }
        public int EntityID { get; set; }
        public int SampleID { get; set; }
        public string SampleNumber    // not in db
        {
            // Builds the number from EntityID, not SampleID. For example, EntityID 42 gives
            // "S00000042", padded to eight digits, and 0 stands for every sample, giving "(All)".
            get { return (this.EntityID == 0 ? "(All)" : "S" + this.EntityID.ToString("00000000")); }
        }
        public DateTime? Date { get; set; }
        public AlertDateField DateFieldID { get; set; }
        public string DateFieldDisplayName { get; set; }
        public string ListDescription { get; set; }
        public AlertIntervalType IntervalType { get; set; }
        public int Intervals { get; set; }
        public bool HasActive { get; set; }
        public int DaysOverdue { get; set; }

        // source data tables relevant to alerts - referral/lookup tables
        public virtual Project Project { get; set; }
        public virtual AlertEntityType EntityType { get; set; }
        public virtual AlertEntity Entity { get; set; }

        // helper properties
        public bool Importing { get; set; }     // not in db

        public Alert()
        {
            this.Project = new Project();
            this.EntityType = new AlertEntityType();
            this.Entity = new AlertEntity();
        }
    }

    /// <summary>
    /// This and the other List subclasses here add no members. They give named types for
    /// collections.
    /// </summary>
    public class AlertList : List<Alert>
    {
    }

    public class AlertEntityType
    {
        public int ID { get; set; }
        public string Name { get; set; }

        public AlertEntityType()
        {
        }
        public AlertEntityType(int id, string name)
        {
            this.ID = id;
            this.Name = name;
        }
    }

    public class AlertEntityTypeList : List<AlertEntityType>
    {
    }

    public class AlertEntity
    {
        public int ID { get; set; }
        public string Name { get; set; }

        public AlertEntity()
        {
        }
        public AlertEntity(int id, string name)
        {
            this.ID = id;
            this.Name = name;
        }
    }

    public class AlertEntityList : List<AlertEntity>
    {
    }
}
