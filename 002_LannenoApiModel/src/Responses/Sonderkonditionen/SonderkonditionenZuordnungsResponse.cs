/*
 * Holds assigned IDs as longs, defaulting to an empty sequence instead of null.
 */
using System.Collections.Generic;
using System.Linq;

namespace Lanneno.Api.Model.Responses.Sonderkonditionen
{
    public class SonderkonditionenZuordnungsResponse
    {
        public IEnumerable<long> ZugewieseneIDs { get; set; } = Enumerable.Empty<long>();
    }
}
