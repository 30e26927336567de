/*
 * Named list type for a collection of PCRDisplayItem rows.
 */
using System.Collections.Generic;

namespace Dalritro.MO.BO
{
    public class PCRDisplayList : List<PCRDisplayItem>
    {}
}
