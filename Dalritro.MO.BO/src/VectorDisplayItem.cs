
/*
 * Display row for one vector, with marker short names, project and owner as text and Hyperlink
 * values for the name and edit action.
 */
namespace Dalritro.MO.BO
{
    public class VectorDisplayItem
    {
        public int ID { get; set; }
        public Hyperlink Name { get; set; }
        public string TrivialName { get; set; }
        public string Description { get; set; }
        public string MarkersShortNames { get; set; }
        public string ProjectName { get; set; }
        public string OwnerName { get; set; }
        public Hyperlink EditLink { get; set; }
    }
}
