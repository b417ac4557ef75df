/*
 * Fetches the spa modes from ApiClient and copies them into a new List.
 */
using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities.SpaAnalyse;
using static Verwaltung.Services.ServiceClients;

namespace Verwaltung.Clients.Sparanalyse
{
    public class SpaModusClient
    {
        public List<SpaModus> Get()
        {
            return ApiClient.Sparanalyse_GetSpaModi().ToList();
        }
    }
}
