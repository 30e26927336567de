
/*
 * Display row for one bacteria entity: plain text columns plus two Hyperlink values, one for the
 * name and one for editing, keyed by the integer ID.
 */
namespace Dalritro.MO.BO
{
    public class BacteriaDisplayItem
    {
        public int ID { get; set; }
        public Hyperlink Name { get; set; }
        public string TrivialName { get; set; }
        public string Description { get; set; }
        public string SpeciesName { get; set; }
        public string Genotype { get; set; }
        public string MarkersShortNames { get; set; }
        public string ProjectName { get; set; }
        public string OwnerName { get; set; }
        public Hyperlink EditLink { get; set; }
    }
}
