using System.Collections.Generic;

namespace Dalritro.MO.BO
{
    /// <summary>
    /// Joins a worm host to a transgene entity by ID. Unlike Insert, HostEntity is typed as Worm.
    /// </summary>
    public class Transgene
    {
        #region Public Properties

        public int ID { get; set; }
        public int HostEntityID { get; set; }//same as Worm ID
        public Worm HostEntity { get; set; }
        public int TransgeneEntityID { get; set; }//same as Plasmid, PCR or DNA ID
        public Entity TransgeneEntity { get; set; }
        public string OtherDescription { get; set; }  //If entity is "Other" type

        #endregion
    }

    #region List

    public class TransgeneList : List<Transgene>
    {

    }
    #endregion
}
