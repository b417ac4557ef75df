/*
 * Wraps the risk calculation and risk rating lookups. The calculation and the partner rating go
 * through ApiClient and are converted between local and API models with the shared Mapster mapper.
 * The per-site rating, the data check and the existence check go through SpaManager, which
 * exchanges JSON strings that JsonConverter turns back into objects. The user id is read once when
 * the client is built and is sent only with the calculation request.
 */
using System.Collections.Generic;
using System.Linq;
using Lanneno.Api.Model.Requests.Risiko;
using Lanneno.Api.Rest.Client;
using lanneno.Data.Entities.Paging;
using lanneno.Data.Entities.Risikomanagement;
using lanneno.Data.Services.Risikomanagement.Views;
using lanneno.Mathematics;
using lanneno.User;
using Verwaltung.Mapping;
using static Verwaltung.Services.ServiceClients;

namespace Verwaltung.Clients.Risikomanagement
{
    public class RisikoManagementClient
    {
        /// <summary>
        /// Set only in the constructor, so each instance keeps the user id that was current when it
        /// was created.
        /// </summary>
        private readonly long _userId;
        private readonly MapsterMapper.IMapper _mapper;

        public RisikoManagementClient()
        { 
            _userId = UserProviderService.Instance.GetUserId();

            _mapper = MapperClientFactory.Mapper;
        }

        public RisikoBerechnungFehler RisikoBerechnen(IEnumerable<int> geschaeftspartnerIDs)
        {
            // ToList enumerates the incoming sequence once here, so the request carries a fixed
            // list even if a deferred query was passed.
            var request = new RisikoBerechnungRequest
            {
                GeschaeftspartnerIDs = geschaeftspartnerIDs.ToList(),
                UserID = _userId
            };
            var result = ApiClient.Risiko_RisikoBerechnungGeschaeftspartner(request);

            return _mapper.Map<RisikoBerechnungFehler>(result);
        }

        /// <summary>
        /// The data-model request is mapped to the API request type before sending. Only
        /// result.Data is mapped back, so any other parts of the response are dropped.
        /// </summary>
        public PagingData<RisikoBewertungGeschaeftspartner> GetRisikoBewertungGeschaeftspartner(lanneno.Data.Models.Risikomanagement.RisikoBewertungGeschaeftspartnerRequest request)
        {
            var converted = _mapper.Map<RisikoBewertungGeschaeftspartnerRequest>(request);

            var result = ApiClient.Risiko_RisikoBewertungGeschaeftspartner(converted);

            return _mapper.Map<PagingData<RisikoBewertungGeschaeftspartner>>(result.Data);
        }

        public List<RisikoBewertungAbnahmestelle> GetRisikoBewertungAbnahmestelle(long risikoBewertungGeschaeftspartnerID)
        {
            // SpaManager returns the rating rows for one partner rating as JSON text, which is
            // parsed into a list.
            return JsonConverter.DeserializeToObject<List<RisikoBewertungAbnahmestelle>>(
                SpaManager.RisikoBewertungAbnahmestellenErmitteln(risikoBewertungGeschaeftspartnerID)
            );
        }

        public Dictionary<bool,List<string>> CheckDataRisikoBerechnung()
        {
            // Keyed by bool, so the result holds at most two entries, one message list per key.
            return JsonConverter.DeserializeToObject<Dictionary<bool, List<string>>>(
                SpaManager.CheckDataRisikoBerechnung()
            );

        }
        /// <summary>
        /// The ID collection is sent as one JSON array in a single call.
        /// </summary>
        public bool RisikoBerechnungenVorhanden(ICollection<int> geschaeftspartnerZuAbnahmestelleIDs) =>
            SpaManager.RisikoBerechnungenVorhanden(JsonConverter.SerializeToJson(geschaeftspartnerZuAbnahmestelleIDs));
    }
}
