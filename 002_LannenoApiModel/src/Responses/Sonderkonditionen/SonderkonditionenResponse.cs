/*
 * Returns Sonderkondition entities as a sequence that defaults to empty, so enumerating a response
 * that was never filled yields nothing.
 */
using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities.Kooperationen;

namespace Lanneno.Api.Model.Responses.Sonderkonditionen
{
    public class SonderkonditionenResponse
    {
        public IEnumerable<lanneno.Data.Entities.Kooperationen.Sonderkondition> Sonderkondition { get; set; }  = Enumerable.Empty<Sonderkondition>();
    }
}
