/*
 * Row types for sample grids: a plain-text row for newly created samples, and rows for an entity's
 * samples, G-stock samples and storage contents, each with its own list type. The three richer
 * rows build their sample-number link from SampleID on every read instead of storing it.
 */
using System.Collections.Generic;

namespace Dalritro.MO.BO
{
    public class NewSampleDisplayItem
    {
        public int SampleID { get; set; }
        public string FrozenDate { get; set; }
        public string Concentration { get; set; }
        public string Location { get; set; }
        public string SubLocation { get; set; }
    }

    public class NewSampleDisplayList : List<NewSampleDisplayItem>
    { }

    public class SampleDisplayItem
    {
        public int SampleID { get; set; }
        public Hyperlink Location { get; set; }
        /// <summary>
        /// Builds a new Hyperlink and Sample on each read: SampleID 42 gives the text S00000042,
        /// and 0 gives empty text. The format pads to at least eight digits, so 123456789 gives
        /// S123456789.
        /// </summary>
        public Hyperlink NumberLink
        {
            get
            {
                string sampleNumberText = SampleID == 0 ? string.Empty : ("S" + SampleID.ToString("00000000"));
                return new Hyperlink(HyperlinkActionType.EditSamples, sampleNumberText, new Sample(SampleID));
            }
        }
        /// <summary>
        /// Goes through NumberLink, so each read builds another Hyperlink and Sample just to take
        /// its text.
        /// </summary>
        public string NumberText
        { get { return NumberLink.Text; } }
        public string FrozenDate { get; set; }
        public string Concentration { get; set; }
        public Hyperlink SubLocation { get; set; }
        public SampleStatus Status { get; set; }
    }

    public class SampleDisplayList : List<SampleDisplayItem>
    { }

    public class GStockSampleDisplayItem
    {
        public int SampleID { get; set; }
        public string EntityName { get; set; }
        public Hyperlink EcoliHostName { get; set; }
        public Hyperlink Location { get; set; }
        /// <summary>
        /// Same number rule as SampleDisplayItem: S plus the zero-padded ID, or empty text when
        /// SampleID is 0.
        /// </summary>
        public Hyperlink NumberLink
        {
            get
            {
                string sampleNumberText = SampleID == 0 ? string.Empty : ("S" + SampleID.ToString("00000000"));
                return new Hyperlink(HyperlinkActionType.EditSamples, sampleNumberText, new Sample(SampleID));
            }
        }
        public string NumberText
        { get { return NumberLink.Text; } }
        public string FrozenDate { get; set; }
        public Hyperlink SubLocation { get; set; }
        public int EntityID { get; set; }
        public SampleStatus Status { get; set; }
        public bool NoSamples { get; set; }
    }

    public class GStockSampleDisplayList : List<GStockSampleDisplayItem>
    { }

    public class StorageSampleDisplayItem
    {
        public int SampleID { get; set; }
        public string EntityTypeName { get; set; }
        public Hyperlink EntityName { get; set; }
        /// <summary>
        /// Same derivation as the other rows; this row has no NumberText property.
        /// </summary>
        public Hyperlink NumberLink
        {
            get
            {
                string sampleNumberText = SampleID == 0 ? string.Empty : ("S" + SampleID.ToString("00000000"));
                return new Hyperlink(HyperlinkActionType.EditSamples, sampleNumberText, new Sample(SampleID));
            }
        }
        public string FrozenDate { get; set; }
        public string Concentration { get; set; }
    }

    public class StorageSampleDisplayItemList : List<StorageSampleDisplayItem>
    { }
}
