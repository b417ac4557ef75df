/*
 * Implements IGeschaeftspartnerClient for links between Geschaeftspartner and Abnahmestellen by
 * forwarding each call to the dynamic server. Most methods pass entities or ID lists as JSON
 * through JsonConverter and deserialize the reply, while Exists builds a typed filter request for
 * the async-named client instead. The constructor runs DynamicServerConfigAspect.Init and captures
 * the current user's ID, which Umhaengen and Save send along. GetPartialDataSource is built on the
 * parameterless Get.
 */
using lanneno.Data.Entities.Geschaeftspartner;
using lanneno.Data.Entities.Paging;
using lanneno.Data.Services.Geschaeftspartner.Views;
using lanneno.User;
using Verwaltung.Services;

using lanneno.Data.Models.Geschaeftspartner;
using System.Collections.Generic;
using System.Linq;
using Lanneno.Api.Model.Requests.BusinessPartnerToConsumptionPoint;
using System;
using static CrossCutting.Data.Source.Dynamic.DynamicServerApiClient;

namespace Verwaltung.Clients.Geschaeftspartner
{
    public class GeschaeftspartnerZuAbnahmestelleClient : IGeschaeftspartnerClient<LannenoGeschaeftspartnerZuAbnahmestelle, GeschaeftspartnerZuAbnahmestelleView>
    {
        /// <summary>
        /// Read once from UserProviderService in the constructor, so a later user change does not
        /// reach Umhaengen or Save calls made through this instance.
        /// </summary>
        private readonly long dynamic_server_benutzerID;

        public GeschaeftspartnerZuAbnahmestelleClient()
        {
            DynamicServerConfigAspect.Init();
            this.dynamic_server_benutzerID = UserProviderService.Instance.GetUserId();
        }

        public List<GeschaeftspartnerZuAbnahmestelleView> Get()
        {
            return JsonConverter.DeserializeToObject<List<GeschaeftspartnerZuAbnahmestelleView>>(CrossCutting.Data.Source.Dynamic.DynamicServerApiClient.ApiServiceClientBase.AlleGeschaeftspartnerZuAbnahmestellenErmitteln());
        }

        /// <summary>
        /// Fills the page with the full list from Get() and sets the total to that list's length,
        /// so the total always equals the number of returned elements; for example 3 views give
        /// NumberOfAllElements 3.
        /// </summary>
        public PagingData<GeschaeftspartnerZuAbnahmestelleView> GetPartialDataSource(SearchGeschaeftspartnerRequest request)
        {
            PagingData<GeschaeftspartnerZuAbnahmestelleView> pagingData = new PagingData<GeschaeftspartnerZuAbnahmestelleView>
            {
                Elements = Get()
            };
            pagingData.NumberOfAllElements = pagingData.Elements.Count();
            return pagingData;
        }

        /// <summary>
        /// Sends all links as one JSON array together with the new partner ID, the captured user ID
        /// and gueltigAb; nothing is returned, so the caller must reload to see the result.
        /// </summary>
        public void Umhaengen(IEnumerable<LannenoGeschaeftspartnerZuAbnahmestelle> zuordnungen, int geschaeftspartnerIdNeu, DateTime gueltigAb)
        {
            CrossCutting.Data.Source.Dynamic.DynamicServerApiClient.ApiServiceClientBase.GeschaeftspartnerZuAbnahmnestelleUmhaengen(
                JsonConverter.SerializeToJson(zuordnungen), geschaeftspartnerIdNeu, dynamic_server_benutzerID, gueltigAb);
        }

        /// <summary>
        /// Asks the server for the view rows of the given link entities in one call rather than
        /// filtering locally.
        /// </summary>
        public List<GeschaeftspartnerZuAbnahmestelleView> GetZuordnungen(ICollection<LannenoGeschaeftspartnerZuAbnahmestelle> zuordnungen)
        {
            return JsonConverter.DeserializeToObject<List<GeschaeftspartnerZuAbnahmestelleView>>(CrossCutting.Data.Source.Dynamic.DynamicServerApiClient.ApiServiceClientBase.GeschaeftspartnerZuAbnahmestellenViewErmitteln(
                JsonConverter.SerializeToJson(zuordnungen)));
        }

        /// <summary>
        /// Every filter is nullable and copied into the request as given, so a null stays null;
        /// productID, validFrom and validTill default to null when omitted.
        /// </summary>
        public bool Exists(long? asID, int? businessPartnerID, int? productID = null, DateTime? validFrom = null, DateTime? validTill = null)
        {
            var request = new BusinessPartnerToConsumptionPointFilterRequest
            {
                ASID = asID,
                BusinessPartnerID = businessPartnerID,
                ProductID =     productID,
                ValidFrom = validFrom,
                ValidTill = validTill,
            };
            // Returns the boolean from the async-named client directly, without a JSON step.
            return DynamicServerApiAsyncClient.GeschaeftspartnerZuAbnahmestelle_Exists(request);
        }

        public List<GeschaeftspartnerZuAbnahmestelleView> Get(int geschaeftspartnerID)
        {
            return JsonConverter.DeserializeToObject<List<GeschaeftspartnerZuAbnahmestelleView>>(CrossCutting.Data.Source.Dynamic.DynamicServerApiClient.ApiServiceClientBase.GeschaeftspartnerZuAbnahmestellenErmitteln(geschaeftspartnerID));
        }

        /// <summary>
        /// Sends the link as JSON with the captured user ID and returns the deserialized reply;
        /// callers should keep it rather than the instance they passed.
        /// </summary>
        public LannenoGeschaeftspartnerZuAbnahmestelle Save(LannenoGeschaeftspartnerZuAbnahmestelle geschaeftspartnerZuAbnahmestelle)
        {
            return JsonConverter.DeserializeToObject<LannenoGeschaeftspartnerZuAbnahmestelle>(CrossCutting.Data.Source.Dynamic.DynamicServerApiClient.ApiServiceClientBase.GeschaeftspartnerZuAbnahmestelleAktualisieren(
                JsonConverter.SerializeToJson(geschaeftspartnerZuAbnahmestelle), this.dynamic_server_benutzerID));
        }

        public bool AbnahmestelleInGeschaeftspartnerZuAbnahmestelleVorhanden(long asid, int geschaeftspartnerID)
        {
            return CrossCutting.Data.Source.Dynamic.DynamicServerApiClient.ApiServiceClientBase.AbnahmestelleInGeschaeftspartnerZuAbnahmestelleVorhanden(asid, geschaeftspartnerID);
        }

        /// <summary>
        /// The partner ID travels as a plain argument and the link IDs as one JSON array, so all
        /// listed links go to the server in a single call.
        /// </summary>
        public void GeschaeftspartnerZuAbnahmestelleKomplettLoeschen(int geschaeftspartnerID, IEnumerable<int> geschaeftspartnerZuAbnahmestelleIDs)
        {
            CrossCutting.Data.Source.Dynamic.DynamicServerApiClient.ApiServiceClientBase.GeschaeftspartnerZuAbnahmestelleLoeschen(geschaeftspartnerID,
                JsonConverter.SerializeToJson(geschaeftspartnerZuAbnahmestelleIDs));
        }
    }
}
