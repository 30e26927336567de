
/*
 * Display row for one oligo: the sequence and its format as text, a HasPhosphate flag that may be
 * null, and Hyperlink values for the name and edit action.
 */
namespace Dalritro.MO.BO
{
    public class OligoDisplayItem
    {
        public int ID { get; set; }
        public Hyperlink Name { get; set; }
        public string TrivialName { get; set; }
        public string Description { get; set; }
        public string Sequence { get; set; }
        public string SequenceFormat { get; set; }
        public bool? HasPhosphate { get; set; }
        public string ProjectName { get; set; }
        public string OwnerName { get; set; }
        public Hyperlink EditLink { get; set; }
    }
}
