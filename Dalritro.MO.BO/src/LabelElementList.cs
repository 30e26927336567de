/*
 * A plain list of label elements, used as the Elements collection of DalritroLabel.
 */
using System.Collections.Generic;

namespace Dalritro.MO.BO
{
    public class LabelElementList : List<LabelElement>
    {
        #region Constructors
        public LabelElementList()
        {
        }
        #endregion
    }
}
