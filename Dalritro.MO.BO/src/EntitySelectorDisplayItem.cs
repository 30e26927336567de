/*
 * Plain-text row for choosing an entity, with ID, names, species, description, project and owner
 * but no Hyperlink columns, plus its list type.
 */
using System.Collections.Generic;

namespace Dalritro.MO.BO
{
    public class EntitySelectorDisplayItem
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string TrivialName { get; set; }
        public string SpeciesName { get; set; }
        public string Description { get; set; }
        public string ProjectName { get; set; }
        public string OwnerName { get; set; }
    }

    public class EntitySelectorDisplayList : List<EntitySelectorDisplayItem>
    {}
}
