
/*
 * Display row for one plasmid: type, parent, vector and marker short names are text, while the
 * plasmid's name and edit action are Hyperlink values, keyed by ID.
 */
namespace Dalritro.MO.BO
{
    public class PlasmidDisplayItem
    {
        public int ID { get; set; }
        public Hyperlink Name { get; set; }
        public string TrivialName { get; set; }
        public string Description { get; set; }
        public string TypeName { get; set; }
        public string ParentEntityName { get; set; }
        public string VectorEntityName { get; set; }
        public string MarkersShortNames { get; set; }
        public string ProjectName { get; set; }
        public string OwnerName { get; set; }
        public Hyperlink EditLink { get; set; }
    }
}
