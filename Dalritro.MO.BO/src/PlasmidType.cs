/*
 * ID and name lookup for plasmid types, with a list wrapper; the parameterless constructor leaves
 * ID at zero and Name null.
 */
using System.Collections.Generic;

namespace Dalritro.MO.BO
{
    public class PlasmidType
    {
        public int ID { get; set; }
        public string Name { get; set; }

        public PlasmidType()
        {
        }
        public PlasmidType(int id, string name)
        {
            this.ID = id;
            this.Name = name;
        }
    }

    public class PlasmidTypeList : List<PlasmidType>
    {
    }
}
