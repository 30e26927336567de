/*
 * A Hyperlink pairs display text with an action type and an untyped Tag, and ToString returns
 * Text. Whoever reads Tag must cast it back, e.g. to HyperlinkEditBatchTag, which names an entity
 * by type and ID.
 */
namespace Dalritro.MO.BO
{
    public class Hyperlink
    {
        public string Text { get; set; }
        public object Tag { get; set; }
        public HyperlinkActionType ActionType { get; set; }

        /// <summary>
        /// Arguments come as action, text, tag, not in property order.
        /// </summary>
        public Hyperlink(HyperlinkActionType actionType, string text, object tag)
        {
            this.Text = text;
            this.Tag = tag;
            this.ActionType = actionType;
        }

        public override string ToString()
        {
            return this.Text;
        }
    }
    public class HyperlinkEditBatchTag
    {
        public EntityTypeID EntityTypeID { get; set; }
        public int EntityID { get; set; }

        public HyperlinkEditBatchTag(EntityTypeID typeID, int entityID)
        {
            this.EntityTypeID = typeID;
            this.EntityID = entityID;
        }
    }
}
