/*
 * Row and list types describing what an entity depends on or produces: PCR reactions with their
 * primers and template, cloned entities, inserts, transgenes and the worms carrying them, plasmid
 * daughters, vector descendants, worm daughter strains, DNA and G-stock constructs. Each item
 * class has a List subclass named after it. Names that can be opened are Hyperlink values and the
 * rest are plain strings. Several items expose a read-only text property derived from their link,
 * so the name is also available as text.
 */
using System.Collections.Generic;

namespace Dalritro.MO.BO
{
    public class PCRDependencyDisplayItem
    {
        public int PCREntityID { get; set; }
        public Hyperlink PCRName { get; set; }
        public Hyperlink FwdPrimerOligoName { get; set; }
        public Hyperlink RevPrimerOligoName { get; set; }
        public string PCRTemplateType { get; set; }
        public Hyperlink PCRTemplateName { get; set; }
        public string PCRDescription { get; set; }
    }

    public class PCRDependencyDisplayList : List<PCRDependencyDisplayItem>
    {}


    /// <summary>
    /// The cloned entity's type is held as text alongside its ID, name link, trivial name and
    /// description.
    /// </summary>
    public class ClonedDependencyDisplayItem
    {
        public int ClonedEntityID { get; set; }
        public string ClonedEntityType { get; set; }
        public Hyperlink ClonedEntityName { get; set; }
        public string ClonedEntityTrivialName { get; set; }
        public string ClonedEntityDescription { get; set; }
    }

    public class ClonedDependencyDisplayList : List<ClonedDependencyDisplayItem>
    {}


    public class InsertDisplayItem
    {
        public int ID { get; set; }
        public int  HostEntityID { get; set; }
        public int  InsertEntityID { get; set; }
        public string  InsertEntityType { get; set; }
        public Hyperlink InsertEntityNameLink { get; set; }
        /// <summary>
        /// Recomputed from the link on every read, and yields null rather than throwing when no
        /// link has been assigned.
        /// </summary>
        public string InsertEntityNameText { get { return InsertEntityNameLink == null ? null : InsertEntityNameLink.Text; } }
        public string InsertEntityTrivialName { get; set; }
        public string InsertEntityDescription { get; set; }
    }

    public class InsertDisplayList : List<InsertDisplayItem>
    {}


    public class TransgeneDisplayItem
    {
        public int  ID { get; set; }
        public int TransgeneEntityID { get; set; }
        public string TransgeneEntityType { get; set; }
        public Hyperlink TransgeneEntityNameLink { get; set; }
        /// <summary>
        /// Same derivation as for inserts: the transgene link's Text, or null when the link is
        /// null.
        /// </summary>
        public string TransgeneEntityNameText { get { return TransgeneEntityNameLink == null ? null : TransgeneEntityNameLink.Text; } }
        public string TransgeneEntityTrivialName { get; set; }
        public string TransgeneEntityDescription { get; set; }
    }

    public class TransgeneDisplayList : List<TransgeneDisplayItem>
    {}


    public class TransgeneDependencyDisplayItem
    {
        public int WormEntityID { get; set; }
        public Hyperlink WormEntityName { get; set; }
        public string WormEntityTrivialName { get; set; }
        public string WormEntityDescription { get; set; }
        public string WormEntityGenotype { get; set; }
    }

    public class TransgeneDependencyDisplayList : List<TransgeneDependencyDisplayItem>
    { }


    public class PlasmidDaughterDependencyDisplayItem
    {
        public int DaughterEntityID { get; set; }
        public Hyperlink DaughterEntityName { get; set; }
        public string DaughterEntityTrivialName { get; set; }
        public string DaughterEntityDescription { get; set; }
    }

    public class PlasmidDaughterDependencyDisplayList : List<PlasmidDaughterDependencyDisplayItem>
    { }


    /// <summary>
    /// Each descendant row records its Generation and the parent's name as plain text, while the
    /// descendant's own name is a link.
    /// </summary>
    public class VectorDescendantDependencyDisplayItem
    {
        public int DescendantEntityID { get; set; }
        public int Generation { get; set; }
        public string DescendantEntityType { get; set; }
        public Hyperlink DescendantEntityName { get; set; }
        public string DescendantEntityTrivialName { get; set; }
        public string DescendantEntityDescription { get; set; }
        public string ParentEntityName { get; set; }
        /// <summary>
        /// Reads DescendantEntityName.Text on every call with no null check, so
        /// DescendantEntityName must be assigned before this property is read or a
        /// NullReferenceException results.
        /// </summary>
        public string DescendantEntityNameText { get { return DescendantEntityName.Text; } }
    }

    public class VectorDescendantDependencyDisplayList : List<VectorDescendantDependencyDisplayItem>
    {}


    public class WormDaughtersDisplayItem
    {
        public int StrainEntityID { get; set; }
        public Hyperlink StrainEntityName { get; set; }
        public string StrainEntityTrivialName { get; set; }
        public string StrainEntityDescription { get; set; }
        public string StrainGenotype { get; set; }
    }

    public class WormDaughtersDisplayList : List<WormDaughtersDisplayItem>
    {}


    public class DNADependencyDisplayItem
    {
        public int DNAEntityID { get; set; }
        public Hyperlink DNAEntityName { get; set; }
        public string DNAEntityTrivialName { get; set; }
        public string DNAEntityDescription { get; set; }
    }

    public class DNADependencyDisplayList : List<DNADependencyDisplayItem>
    {}


    public class GStockDependencyDisplayItem
    {
        public int ID { get; set; }
        /// <summary>
        /// Unlike GStockDisplayItem, this dependency row holds ConstructName as a Hyperlink rather
        /// than text and has no project, owner or link columns.
        /// </summary>
        public Hyperlink ConstructName { get; set; }
        public string HostName { get; set; }
        public string Description { get; set; }
    }

    public class GStockDependencyDisplayList : List<GStockDependencyDisplayItem>
    {}
}
