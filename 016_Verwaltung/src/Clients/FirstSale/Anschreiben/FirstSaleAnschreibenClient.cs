/*
 * Lists and deletes first-sale Anschreiben through the dynamic server; the constructor runs
 * DynamicServerConfigAspect.Init.
 */
using static CrossCutting.Data.Source.Dynamic.DynamicServerApiClient;
using lanneno.Data.Entities.Anschreiben;
using System.Collections.Generic;
using Verwaltung.Services;

namespace Verwaltung.Clients.FirstSale.Anschreiben
{
    public class FirstSaleAnschreibenClient
    {
        /// <summary>
        /// Passes the ID array to the server as it stands, without JSON and without a user ID, and
        /// returns nothing, so the caller gets no count of deleted rows.
        /// </summary>
        public void DeleteFirstSaleAnschreiben(int[] firstSaleAnschreibenIds)
        {
            CrossCutting.Data.Source.Dynamic.DynamicServerApiClient.ApiServiceClientBase.DeleteFirstSaleAnschreiben(firstSaleAnschreibenIds);
        }

        public List<FirstSaleAnschreiben> GetFirstSaleAnschreiben()
        {
            return JsonConverter.DeserializeToObject<List<FirstSaleAnschreiben>>(CrossCutting.Data.Source.Dynamic.DynamicServerApiClient.ApiServiceClientBase.GetFirstSaleAnschreiben());
        }

        public FirstSaleAnschreibenClient()
        {
            DynamicServerConfigAspect.Init();
        }
    }
}
