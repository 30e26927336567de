/*
 * Named list type for a collection of GStockDisplayItem rows.
 */
using System.Collections.Generic;

namespace Dalritro.MO.BO
{
    public class GStockDisplayList : List<GStockDisplayItem>
    {}
}
