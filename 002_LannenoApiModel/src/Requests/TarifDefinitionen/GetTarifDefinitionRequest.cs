/*
 * Request that selects a tariff definition by KundenTypID, ProduktID and TarifID, together with
 * its TarifzusatzIDs.
 */
using System.Collections.Generic;

namespace Lanneno.Api.Model.Requests.TarifDefinitionen
{
    public class GetTarifDefinitionRequest
    {
        public int KundenTypID { get; set; }
        public int ProduktID { get; set; }
        public int TarifID { get; set; }
        public IEnumerable<int> TarifzusatzIDs { get; set; }
    }
}
