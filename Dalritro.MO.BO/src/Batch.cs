/*
 * Models the lab entities. The abstract Entity holds what every kind shares: project, owner, type,
 * status, names, lab-book details, attachments, and sample and history lists. Eight subclasses add
 * kind-specific links such as parents, primers, hosts, markers and dependency lists. Each subclass
 * constructor runs Entity's constructor first, which fills the shared references with empty
 * objects, then fixes HasFrozenDate and HasConcentration for that kind. Vector, Plasmid and
 * Bacteria all build their marker summaries through the static GetMarkersShortNames.
 * EntityDisposeCheckResult stands apart from the hierarchy and gathers the counts checked before
 * disposing an entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dalritro.MO.BO
{
    // base class - abstract
    public abstract class Entity
    {
        public int ID { get; set; }
        public int ProjectID { get; set; }
        public virtual Project Project { get; set; }

        public int OwnerID { get; set; }
        public virtual SystemUser Owner { get; set; }

        public EntityTypeID EntityTypeID { get; set; }
        public EntityType EntityType { get; set; }

        public BatchStatus Status { get; set; }

        public string Name { get; set; }
        public string TrivialName { get; set; }
        public string Description { get; set; }

        public string LabBookName { get; set; }
        public string LabBookPage { get; set; }
        public DateTime? LabBookDate { get; set; }
        public string LabBookDateText
        {
            // Writes the date as two-digit day, two-digit month and four-digit year joined by
            // hyphens; a null date gives Config.NoneString.
            get { return (this.LabBookDate.HasValue ? this.LabBookDate.Value.ToString("dd-MM-yyyy") : Config.NoneString); }
        }

        public string SampleConcentrationUnit { get; set; }

        /// <summary>
        /// Off by default. Of the subclasses, only GlycerolStock turns it on in its constructor.
        /// </summary>
        public bool AutoGenerateName { get; set; } = false;

        // real property lists
        public EntityAttachmentList Attachments { get; set; }
        public virtual SampleDisplayList SamplesGridList { get; set; }
        /// <summary>
        /// The constructor creates the other grid and history lists but not this one, so it stays
        /// null until assigned.
        /// </summary>
        public virtual GStockSampleDisplayList GStockSamplesGridList { get; set; }
        public virtual HistoryItemList History { get; set; }
        public virtual HistoryDisplayItemList HistoryGridList { get; set; }

        // helpers
        public string EntityTypeAndNameText     // not in db
        {
            get {
                // Falls back to the enum name only when EntityType is null. For example, type name
                // "Plasmid" and Name "pX1" give "{Plasmid | pX1}". The constructor always creates
                // an EntityType, so a new entity whose type Name is still null gives "{ | pX1}".
                string name = (this.EntityType != null ? this.EntityType.Name : this.EntityTypeID.ToString()) + " | " + this.Name;
                return "{" + name + "}"; }
        }
        public bool HasFrozenDate { get; set; }     // there is no FrozenDate field - defaults false - but used to denote Samples should have frozen date

        public bool HasConcentration { get; set; }
        public string ConcentrationLabelText      // not in db
        {
            get
            {
                // Adds the unit in brackets only when it has visible text. For example, "ng/ul"
                // gives "Concentration (ng/ul)", while null, empty or whitespace gives plain
                // "Concentration".
                string unit = (string.IsNullOrWhiteSpace(this.SampleConcentrationUnit) ? string.Empty : " (" + this.SampleConcentrationUnit + ")");
                return "Concentration" + unit;
            }
        }

        /// <summary>
        /// Subclass constructors run this first, so every entity starts with non-null Project,
        /// Owner, EntityType and these four lists. Subclass-specific lists stay null unless a
        /// subclass constructor creates them.
        /// </summary>
        public Entity()
        {
            this.Project = new Project();
            this.Owner = new SystemUser();
            this.EntityType = new EntityType();

            this.Attachments = new EntityAttachmentList();
            this.SamplesGridList = new SampleDisplayList();
            this.History = new HistoryItemList();
            this.HistoryGridList = new HistoryDisplayItemList();
        }

        /// <summary>
        /// Joins the first three characters of each marker description, e.g. "Ampicillin" and
        /// "Kanamycin" give "Amp Kan". A description shorter than three characters is used whole.
        /// A null or empty list gives "(None)".
        /// </summary>
        public static string GetMarkersShortNames(MarkerList markers)
        {
            string shortNames = string.Empty;
            if (markers != null && markers.Count > 0)
            {
                foreach (Marker marker in markers)
                {
                    string description = marker.Description ?? string.Empty;
                    // Each marker adds its piece plus a space, and the final Trim drops the last
                    // space. A null or empty description still adds its space, so one in the
                    // middle leaves a double space, e.g. "Amp  Kan".
                    shortNames += (description.Length > 3 ? description.Substring(0, 3) : description) + " ";
                }
            }
            else
            {
                shortNames = "(None)";
            }
            return shortNames.Trim();
        }
    }

    public class EntityList : List<Entity>
    {
    }

    public class Oligo : Entity
    {
        /// <summary>
        /// The four bases plus the IUPAC ambiguity letters, in upper and lower case.
        /// </summary>
        public const string VALID_SEQUENCE_CHARACTERS = "GATCRYMKSWHBVDNgatcrymkswhbvdn";
        public const string PHOSPHATE_SEQUENCE_PREFIX = "P+";
        /// <summary>
        /// Each read builds a new list from the sequence letters plus five control characters, so
        /// changes a caller makes to it don't carry over to later reads.
        /// </summary>
        public static System.Collections.Generic.List<char> VALID_SEQUENCE_CHAR_ARRAY
        {
            get
            {
                List<char> chars = Oligo.VALID_SEQUENCE_CHARACTERS.ToList();
                chars.Add((char)8);     // backspace
                chars.Add((char)127);   // delete
                chars.Add((char)24);    // ctrl-x
                chars.Add((char)3);     // ctrl-c
                chars.Add((char)22);    // ctrl-v
                return chars;
            }
        }

        public string Sequence { get; set; }
        public string SequenceFormat { get; set; }
        /// <summary>
        /// Needs Sequence to be set. The constructor leaves it null, and reading this while it is
        /// null throws NullReferenceException.
        /// </summary>
        public string SequenceLength { get { return this.Sequence.Length.ToString(); } }

        public bool? HasPhosphate { get; set; }

        // real property lists
        public virtual PCRDependencyDisplayList PCRDependencies { get; set; }
        public virtual ClonedDependencyDisplayList ClonedDependencies { get; set; }

        public Oligo()
        {
            this.HasFrozenDate = true;
            this.HasConcentration = true;
        }
    }

    public class Vector : Entity
    {
        // real property lists
        public virtual MarkerList Markers { get; set; }
        public string MarkersShortNames { get { return GetMarkersShortNames(this.Markers); } }

        public virtual EntityList DescendantBatches { get; set; }
        public virtual PCRDependencyDisplayList PCRDependencies { get; set; }
        public virtual ClonedDependencyDisplayList ClonedDependencies { get; set; }
        public virtual VectorDescendantDependencyDisplayList DescendantDependencies { get; set; }

        /// <summary>
        /// Only Markers is created; the descendant and dependency lists stay null until assigned.
        /// </summary>
        public Vector()
        {
            this.Markers = new MarkerList();
            this.HasFrozenDate = true;
            this.HasConcentration = true;
        }
    }

    public class Plasmid : Entity
    {
        public int TypeID { get; set; }
        public virtual PlasmidType Type { get; set; }
        public EntityTypeID Construction { get; set; }
        public string ConstructionNote { get; set; }
        public int ParentEntityID { get; set; }
        public virtual Entity ParentEntity { get; set; }    // for db
        public virtual Plasmid ParentPlasmid    // for business logic
        {
            // Returns ParentEntity cast to Plasmid only when it is one, otherwise null. Plasmid
            // and Vector are separate subclasses, so at most one of ParentPlasmid and ParentVector
            // is non-null.
            get { return (this.ParentEntity != null && this.ParentEntity is Plasmid ? (Plasmid)this.ParentEntity : null); }
        }
        public virtual Vector ParentVector      // for business logic
        {
            get { return (this.ParentEntity != null && this.ParentEntity is Vector ? (Vector)this.ParentEntity : null); }
        }
        public virtual Vector BaseVector { get; set; }
        public virtual EntityList AncestorEntities { get; set; }
        public virtual EntityList DescendantEntities { get; set; }

        // real property lists
        public virtual InsertList Inserts { get; set; }
        public virtual MarkerList InheritedMarkers { get; set; }
        public virtual MarkerList Markers { get; set; }
        /// <summary>
        /// Builds a new list on each read: inherited markers first, then the plasmid's own. Setting
        /// IsInherited changes the Marker objects held in InheritedMarkers themselves, so the flag
        /// stays set on them after the call. The returned list shares those objects rather than
        /// holding copies.
        /// </summary>
        public virtual MarkerList AllMarkers
        {
            get
            {
                MarkerList allMarkers = new MarkerList();
                if (this.InheritedMarkers != null && this.InheritedMarkers.Count > 0)
                {
                    foreach (Marker marker in this.InheritedMarkers)
                        marker.IsInherited = true;
                    allMarkers.AddRange(this.InheritedMarkers);
                }
                if (this.Markers != null && this.Markers.Count > 0)
                    allMarkers.AddRange(this.Markers);
                return allMarkers;
            }
        }
        /// <summary>
        /// Because it reads AllMarkers, inherited markers come first in the text, and reading it
        /// also flags them IsInherited.
        /// </summary>
        public string MarkersShortNames { get { return GetMarkersShortNames(this.AllMarkers); } }
        public virtual PCRDependencyDisplayList PCRDependencies { get; set; }
        public virtual ClonedDependencyDisplayList ClonedDependencies { get; set; }
        public virtual InsertDisplayList InsertList { get; set; }
        public virtual PlasmidDaughterDependencyDisplayList DaughterDependencies { get; set; }
        public virtual TransgeneDependencyDisplayList TransgeneDependencies { get; set; }

        public Plasmid()
        {
            this.HasFrozenDate = true;
            this.HasConcentration = true;

            this.Inserts = new InsertList();
            this.Markers = new MarkerList();
        }
        /// <summary>
        /// Unlike the parameterless constructor, this one creates InheritedMarkers but leaves
        /// Inserts null, so code must not assume both lists exist.
        /// </summary>
        public Plasmid(int entityID)
        {
            this.HasFrozenDate = true;
            this.HasConcentration = true;

            this.ID = entityID;
            this.Markers = new MarkerList();
            this.InheritedMarkers = new MarkerList();
        }
    }

    public class PCRProduct : Entity
    {
        public byte TemplateTypeID { get; set; }
        public PCRTemplateType TemplateType { get; set; }
        public string TemplateTypeNameOther { get; set; }
        public int TemplateEntityID { get; set; }
        public Entity TemplateEntity { get; set; }
        public int FwdPrimerEntityID { get; set; }
        public Oligo FwdPrimerEntity { get; set; }
        public int RevPrimerEntityID { get; set; }
        public Oligo RevPrimerEntity { get; set; }

        // real property lists
        public virtual PCRDependencyDisplayList PCRDependencies { get; set; }
        public virtual ClonedDependencyDisplayList ClonedDependencies { get; set; }
        public virtual TransgeneDependencyDisplayList TransgeneDependencies { get; set; }

        /// <summary>
        /// Both primers start as empty Oligo objects, while TemplateEntity and TemplateType stay
        /// null.
        /// </summary>
        public PCRProduct()
        {
            this.HasFrozenDate = true;
            this.HasConcentration = true;

            this.FwdPrimerEntity = new Oligo();
            this.RevPrimerEntity = new Oligo();
        }
    }

    public class DNA : Entity
    {
        public byte SourceTypeID { get; set; }
        public DNASourceType SourceType { get; set; }
        public string SourceTypeNameOther { get; set; }
        public int SourceEntityID { get; set; }
        public Entity SourceEntity { get; set; }

        // real property lists
        public virtual PCRDependencyDisplayList PCRDependencies { get; set; }

        public DNA()
        {
            this.HasFrozenDate = true;
            this.HasConcentration = true;
        }
    }

    public class Bacteria : Entity
    {
        public int SpeciesID { get; set; }
        public virtual Species Species { get; set; }
        public string Genotype { get; set; }

        public virtual MarkerList Markers { get; set; }
        public string MarkersShortNames { get { return GetMarkersShortNames(this.Markers); } }

        // real property lists
        public virtual DNADependencyDisplayList DNADependencies { get; set; }
        public virtual GStockDependencyDisplayList GStockDependencies { get; set; }

        public Bacteria()
        {
            this.HasFrozenDate = true;
            // Bacteria, Worm and GlycerolStock are the kinds with HasConcentration false; every
            // kind sets HasFrozenDate true.
            this.HasConcentration = false;

            this.Markers = new MarkerList();
        }
    }

    public class Worm : Entity
    {
        public int SpeciesID { get; set; }
        public virtual Species Species { get; set; }
        public string Genotype { get; set; }
        public int OutcrossCount { get; set; }
        public int ParentWormID { get; set; }
        /// <summary>
        /// A Worm can point to another Worm as its parent, so strains can form a chain.
        /// </summary>
        public virtual Worm ParentWorm { get; set; }

        public virtual TransgeneList Transgenes { get; set; }
        public virtual TransgeneDisplayList TransgeneList { get; set; }

        // real property lists
        public virtual WormDaughtersDisplayList DaughterStrainDependencies { get; set; }
        public virtual DNADependencyDisplayList DNADependencies { get; set; }

        /// <summary>
        /// Creates none of its lists, so Transgenes, TransgeneList and both dependency lists stay
        /// null until assigned.
        /// </summary>
        public Worm()
        {
            this.HasFrozenDate = true;
            this.HasConcentration = false;
        }
    }

    public class GlycerolStock : Entity
    {
        public int ConstructEntityID { get; set; }
        public virtual Entity ConstructEntity { get; set; }
        public int HostEntityID { get; set; }
        public virtual Bacteria HostEntity { get; set; }

        public GlycerolStock()
        {
            this.HasFrozenDate = true;
            this.HasConcentration = false;

            // HostEntity is a full Bacteria, so its own constructor also runs and sets its flags,
            // its Markers and the shared Entity objects. ConstructEntity stays null.
            this.HostEntity = new Bacteria();
            this.AutoGenerateName = true;
        }
    }

    public class GlycerolStockList : List<GlycerolStock>
    {
    }

    public class EntityDisposeCheckResult
    {
        /// <summary>
        /// True only when all four counts are zero. A single active sample, dependency, insert use
        /// or transgene use makes it false.
        /// </summary>
        public bool Success { get { return (this.ActiveSampleCount == 0 && this.DependencyCount == 0 && this.InsertUsageCount == 0 && this.TransgeneUsageCount == 0); } }
        public int ActiveSampleCount { get; set; }
        public int DependencyCount { get; set; }
        public int InsertUsageCount { get; set; }
        public int TransgeneUsageCount { get; set; }
    }
}
