/*
 * Lookup records for entity kinds and DNA source types, with list wrappers. EntityType holds
 * per-kind settings: which attachment kinds are allowed, whether PCR templates, DNA source types
 * and import apply, a display colour, a label, and the IP-prefixed texts loaded from translations.
 * DisplayText turns an EntityTypeID into readable text.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Obledor.Globalizer;
using WinForms = System.Windows.Forms;

namespace Dalritro.MO.BO
{
    public class DNASourceType
    {
        public byte ID { get; set; }
        public string Description { get; set; }
        public bool InternalSelect { get; set; }
        public EntityTypeID SelectEntityType { get; set; }
    }

    public class DNASourceTypeList : List<DNASourceType>
    {
    }

    public class EntityType
    {
        public EntityTypeID ID { get; set; }
        public string Name { get; set; }
        public string SampleConcentrationUnit { get; set; }
        public bool IsOptional { get; set; }
        public bool AttachMap { get; set; }
        public bool AttachGel { get; set; }
        public bool AttachSequence { get; set; }
        public bool AttachOther { get; set; }
        /// <summary>
        /// Has no setter and always returns true, so editing can't be turned off per type through
        /// this property.
        /// </summary>
        public bool AllowEditing { get { return true; } }
        public bool AllowPCRTemplate { get; set; }
        public bool Enabled { get; set; } = true;
        public bool AllowDNASourceType { get; set; }
        public bool AllowImport { get; set; }

        public Color DisplayColor { get; set; }

        public int LabelID { get; set; }
        public DalritroLabel Label { get; set; }

        // from translations table
        public string IPBatchName { get; set; }
        public string IPTrivialName { get; set; }
        public string IPDescription { get; set; }
        public string IPLabBookName { get; set; }
        public string IPLabBookPage { get; set; }
        public string IPLabBookDate { get; set; }
        public string IPOligoSequence { get; set; }
        public string IPOligoHasPhosphate { get; set; }

        /// <summary>
        /// Gives fixed names for four kinds. Any other enum member returns its own identifier, and
        /// an undefined numeric value returns its number. It reads neither Name nor the alias
        /// settings in Config.
        /// </summary>
        public static string DisplayText(EntityTypeID typeID)
        {
            switch (typeID)
            {
                case EntityTypeID.PCRProduct:
                    return "PCR Product";
                case EntityTypeID.Bacteria:
                    return "Bacteria";
                case EntityTypeID.Worm:
                    return "Worm";
                case EntityTypeID.GlycerolStock:
                    return "Glycerol Stock";
                default:
                    return typeID.ToString();
            }
        }
    }

    public class EntityTypeList : List<EntityType>
    {
    }
    public class EntityTypeIDList : List<EntityTypeID>
    {
    }
}
