/*
 * Named list type for a collection of BacteriaDisplayItem rows.
 */
using System.Collections.Generic;

namespace Dalritro.MO.BO
{
    public class BacteriaDisplayList : List<BacteriaDisplayItem>
    {}
}
