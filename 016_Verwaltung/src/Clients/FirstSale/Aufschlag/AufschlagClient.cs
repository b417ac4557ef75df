/*
 * Fetches the first-sale Aufschlag views for one asid through the async-named server client, after
 * DynamicServerConfigAspect.Init has run in the constructor.
 */
using static CrossCutting.Data.Source.Dynamic.DynamicServerApiClient;
using lanneno.Data.Views.FirstSale;
using System.Collections.Generic;
using System.Linq;
using Verwaltung.Services;

namespace Verwaltung.Clients.FirstSale.Aufschlag
{
    public class AufschlagClient
    {
        public List<AufschlagView> GetFirstSaleAufschlaege(long asid)
        {
            // ToList materializes the returned sequence so callers get a list they can enumerate
            // more than once.
            return DynamicServerApiAsyncClient.Aufschlag_FirstSaleAufschlaege(asid).ToList();
        }

        public AufschlagClient()
        {
            DynamicServerConfigAspect.Init();
        }
    }
}
