/*
 * Named list type for a collection of DNADisplayItem rows.
 */
using System.Collections.Generic;

namespace Dalritro.MO.BO
{
    public class DNADisplayList : List<DNADisplayItem>
    {}
}
