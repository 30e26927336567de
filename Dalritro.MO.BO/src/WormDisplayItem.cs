
/*
 * Display row for one worm entity: species, parent name, genotype and outcross count are all text,
 * the count included, with Hyperlink values for the name and edit columns.
 */
namespace Dalritro.MO.BO
{
    public class WormDisplayItem
    {
        public int ID { get; set; }
        public Hyperlink Name { get; set; }
        public string TrivialName { get; set; }
        public string Description { get; set; }
        public string SpeciesName { get; set; }
        public string ParentName { get; set; }
        public string OutcrossCount { get; set; }
        public string Genotype { get; set; }
        public string ProjectName { get; set; }
        public string OwnerName { get; set; }
        public Hyperlink EditLink { get; set; }
    }
}
