/*
 * List of TarifzusatzIDs, initialised empty so it is not null by default.
 */
using System.Collections.Generic;

namespace Lanneno.Api.Model.Responses.Tarifzusatz
{
    public class TarifzusatzIDsResponse
    {
        public List<int> TarifzusatzIDs { get; set; } = new List<int>();
    }
}
