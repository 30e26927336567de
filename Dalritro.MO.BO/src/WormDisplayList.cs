using System.Collections.Generic;

namespace Dalritro.MO.BO
{
    /// <summary>
    /// Named list type for a collection of WormDisplayItem rows.
    /// </summary>
    public class WormDisplayList : List<WormDisplayItem>
    {}
}
