/*
 * Loads and saves the attachments of a first-sale Anschreiben through the dynamic server,
 * exchanging them as JSON lists; the constructor runs DynamicServerConfigAspect.Init.
 */
using static CrossCutting.Data.Source.Dynamic.DynamicServerApiClient;
using lanneno.Data.Entities.FirstSale.Anschreiben;
using System.Collections.Generic;
using Verwaltung.Services;

namespace Verwaltung.Clients.FirstSale.Anschreiben
{
    public class FirstSaleAnschreibenAnhangClient
    {
        /// <summary>
        /// Returns the attachments for one Anschreiben ID as deserialized by JsonConverter.
        /// </summary>
        public List<FirstSaleAnschreibenAnhang> GetFirstSaleAnschreibenAnhang(long firstSaleAnschreibenID)
        {
            return JsonConverter.DeserializeToObject<List<FirstSaleAnschreibenAnhang>>(CrossCutting.Data.Source.Dynamic.DynamicServerApiClient.ApiServiceClientBase.GetFirstSaleAnschreibenAnhang(firstSaleAnschreibenID));
        }

        /// <summary>
        /// Sends the whole list in one call and returns the list the server sends back, which
        /// callers should use in place of the one they passed; unlike the user-bound clients, no
        /// user ID goes with this save.
        /// </summary>
        public List<FirstSaleAnschreibenAnhang> SaveFirstSaleAnschreibenAnhang(List<FirstSaleAnschreibenAnhang> firstSaleAnschreibenAnhaenge)
        {
            return JsonConverter.DeserializeToObject<List<FirstSaleAnschreibenAnhang>>(CrossCutting.Data.Source.Dynamic.DynamicServerApiClient.ApiServiceClientBase.SaveFirstSaleAnschreibenAnhang(JsonConverter.SerializeToJson(firstSaleAnschreibenAnhaenge)));
        }

        public FirstSaleAnschreibenAnhangClient()
        {
            DynamicServerConfigAspect.Init();
        }
    }
}
