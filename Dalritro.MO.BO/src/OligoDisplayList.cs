/*
 * Named list type for a collection of OligoDisplayItem rows.
 */
using System.Collections.Generic;

namespace Dalritro.MO.BO
{
    public class OligoDisplayList : List<OligoDisplayItem>
    {}
}
