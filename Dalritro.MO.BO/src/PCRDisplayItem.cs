
/*
 * Display row for one PCR entity, giving its template type, template batch and forward and reverse
 * primers as plain text, with Hyperlink values for the PCR name and edit action.
 */
namespace Dalritro.MO.BO
{
    public class PCRDisplayItem
    {
        public int ID { get; set; }
        public Hyperlink Name { get; set; }
        public string TrivialName { get; set; }
        public string Description { get; set; }
        public string TemplateTypeName { get; set; }
        public string TemplateBatchName { get; set; }
        public string FwdPrimerEntityName { get; set; }
        public string RevPrimerEntityName { get; set; }
        public string ProjectName { get; set; }
        public string OwnerName { get; set; }
        public Hyperlink EditLink { get; set; }
    }
}
