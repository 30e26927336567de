/*
 * Named list type for a collection of VectorDisplayItem rows.
 */
using System.Collections.Generic;

namespace Dalritro.MO.BO
{
    public class VectorDisplayList : List<VectorDisplayItem>
    {}
}
