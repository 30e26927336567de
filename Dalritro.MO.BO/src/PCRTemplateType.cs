/*
 * Describes a PCR template type by a byte ID and description, with an InternalSelect flag and the
 * entity type to select from; PCRTemplateTypeList is a plain list of them.
 */
using System.Collections.Generic;

namespace Dalritro.MO.BO
{
    public class PCRTemplateType
    {
        #region Public Properties

        public byte ID { get; set; }
        public string Description { get; set; }
        public bool InternalSelect { get; set; }
        public EntityTypeID SelectEntityType { get; set; }

        #endregion
    }

    #region List

    public class PCRTemplateTypeList : List<PCRTemplateType>
    {

    }
    #endregion
}
