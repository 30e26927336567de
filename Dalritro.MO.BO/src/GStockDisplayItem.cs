
/*
 * Display row for one G-stock construct, with host and description as text and separate Hyperlink
 * values for opening and editing.
 */
namespace Dalritro.MO.BO
{
    public class GStockDisplayItem
    {
        public int ID { get; set; }
        public string ConstructName { get; set; }
        public string HostName { get; set; }
        public string Description { get; set; }
        public string ProjectName { get; set; }
        public string OwnerName { get; set; }
        public Hyperlink OpenLink { get; set; }
        public Hyperlink EditLink { get; set; }
    }
}
