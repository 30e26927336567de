/*
 * Named list type for a collection of PlasmidDisplayItem rows.
 */
using System.Collections.Generic;

namespace Dalritro.MO.BO
{
    public class PlasmidDisplayList : List<PlasmidDisplayItem>
    {}
}
