using System.Collections.Generic;

namespace Dalritro.MO.BO
{
    /// <summary>
    /// Joins a host entity to an inserted entity by ID. The entity properties are optional loaded
    /// objects.
    /// </summary>
    public class Insert
    {
        public int ID { get; set; }
        public int HostEntityID { get; set; }//same as GS ID
        public Entity HostEntity { get; set; }
        public int InsertEntityID { get; set; }//same as Plasmid, PCR or DNA ID
        public Entity InsertEntity { get; set; }
        public string OtherDescription { get; set; }  //If entity is "Other" type
    }

    public class InsertList : List<Insert>
    {

    }
}
