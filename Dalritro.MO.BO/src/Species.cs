/*
 * ID, species type and name for a species lookup, with a list wrapper; Bacteria and Worm refer to
 * it through SpeciesID and Species.
 */
using System.Collections.Generic;

namespace Dalritro.MO.BO
{
    public class Species
    {
        public int ID { get; set; }
        public SpeciesType Type { get; set; }
        public string Name { get; set; }

        public Species()
        {
        }
        public Species(int id, SpeciesType type, string name)
        {
            this.ID = id;
            this.Type = type;
            this.Name = name;
        }
    }

    public class SpeciesList : List<Species>
    {
    }
}
