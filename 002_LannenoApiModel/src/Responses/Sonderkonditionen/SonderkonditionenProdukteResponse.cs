/*
 * Lists the ProduktEntity records for Sonderkonditionen, defaulting to an empty sequence rather
 * than null.
 */
using lanneno.Data.Entities.Produkt;
using System.Collections.Generic;
using System.Linq;

namespace Lanneno.Api.Model.Responses.Sonderkonditionen
{
    public class SonderkonditionenProdukteResponse
    {
        public IEnumerable<ProduktEntity> SonderkonditionProdukte { get; set; } = Enumerable.Empty<ProduktEntity>();
    }
}
