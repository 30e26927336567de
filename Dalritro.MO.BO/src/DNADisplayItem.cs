
/*
 * Display row for one DNA entity, carrying its source type and strain name as text and its name
 * and edit action as Hyperlink values.
 */
namespace Dalritro.MO.BO
{
    public class DNADisplayItem
    {
        public int ID { get; set; }
        public Hyperlink Name { get; set; }
        public string TrivialName { get; set; }
        public string Description { get; set; }
        public string SourceTypeName { get; set; }
        public string StrainEntityName { get; set; }
        public string ProjectName { get; set; }
        public string OwnerName { get; set; }
        public Hyperlink EditLink { get; set; }
    }
}
