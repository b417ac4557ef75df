/*
 * Implements IGeschaeftspartnerClient for links between Geschaeftspartner and firms by forwarding
 * each call to the dynamic server. Entities and lists travel as JSON through JsonConverter, and
 * replies are deserialized into views or entities. The constructor runs
 * DynamicServerConfigAspect.Init and captures the current user's ID, which Umhaengen and Save send
 * along, while the delete sends none. GetPartialDataSource is built on the parameterless Get.
 */
using lanneno.Data.Entities.Geschaeftspartner;
using lanneno.Data.Entities.Paging;
using lanneno.Data.Services.Geschaeftspartner.Views;
using lanneno.User;
using Verwaltung.Services;

using System.Collections.Generic;
using System.Linq;

namespace Verwaltung.Clients.Geschaeftspartner
{
    public class GeschaeftspartnerZuFirmaClient : IGeschaeftspartnerClient<LannenoGeschaeftspartnerZuFirma, GeschaeftspartnerZuFirmaView>
    {
        /// <summary>
        /// Read once from UserProviderService in the constructor, so a later user change does not
        /// reach Umhaengen or Save calls made through this instance.
        /// </summary>
        private readonly long dynamic_server_benutzerID;

        public GeschaeftspartnerZuFirmaClient()
        {
            DynamicServerConfigAspect.Init();
            this.dynamic_server_benutzerID = UserProviderService.Instance.GetUserId();
        }

        public List<GeschaeftspartnerZuFirmaView> Get()
        {
            return JsonConverter.DeserializeToObject<List<GeschaeftspartnerZuFirmaView>>(CrossCutting.Data.Source.Dynamic.DynamicServerApiClient.ApiServiceClientBase.AlleGeschaeftspartnerZuFirmenErmitteln());
        }

        /// <summary>
        /// Fills the page with the full list from Get() and sets the total to that list's length;
        /// for example 5 views give NumberOfAllElements 5.
        /// </summary>
        public PagingData<GeschaeftspartnerZuFirmaView> GetPartialDataSource(lanneno.Data.Models.Geschaeftspartner.SearchGeschaeftspartnerRequest request)
        {
            PagingData<GeschaeftspartnerZuFirmaView> pagingData = new PagingData<GeschaeftspartnerZuFirmaView>
            {
                Elements = Get()
            };
            pagingData.NumberOfAllElements = pagingData.Elements.Count();
            return pagingData;
        }

        /// <summary>
        /// Sends all links as one JSON array with the new partner ID, the captured user ID and
        /// gueltigAb, and returns nothing, so callers must reload to see the result.
        /// </summary>
        public void Umhaengen(IEnumerable<LannenoGeschaeftspartnerZuFirma> zuordnungen, int geschaeftspartnerIdNeu, System.DateTime gueltigAb)
        {
            CrossCutting.Data.Source.Dynamic.DynamicServerApiClient.ApiServiceClientBase.GeschaeftspartnerZuFirmaUmhaengen(
                JsonConverter.SerializeToJson(zuordnungen), geschaeftspartnerIdNeu, this.dynamic_server_benutzerID, gueltigAb);
        }

        /// <summary>
        /// The server builds the view rows for the passed link entities; nothing is filtered
        /// locally.
        /// </summary>
        public List<GeschaeftspartnerZuFirmaView> GetZuordnungen(ICollection<LannenoGeschaeftspartnerZuFirma> zuordnungen)
        {
            return JsonConverter.DeserializeToObject<List<GeschaeftspartnerZuFirmaView>>(CrossCutting.Data.Source.Dynamic.DynamicServerApiClient.ApiServiceClientBase.GeschaeftspartnerZuFirmenViewErmitteln(
                JsonConverter.SerializeToJson(zuordnungen)));
        }

        public List<GeschaeftspartnerZuFirmaView> Get(int geschaeftspartnerID)
        {
            return JsonConverter.DeserializeToObject<List<GeschaeftspartnerZuFirmaView>>(CrossCutting.Data.Source.Dynamic.DynamicServerApiClient.ApiServiceClientBase.GeschaeftspartnerZuFirmenErmitteln(geschaeftspartnerID));
        }

        /// <summary>
        /// Returns the deserialized server reply; callers should keep it rather than the instance
        /// they passed.
        /// </summary>
        public LannenoGeschaeftspartnerZuFirma Save(LannenoGeschaeftspartnerZuFirma geschaeftspartnerZuFirma)
        {
            return JsonConverter.DeserializeToObject<LannenoGeschaeftspartnerZuFirma>(CrossCutting.Data.Source.Dynamic.DynamicServerApiClient.ApiServiceClientBase.GeschaeftspartnerZuFirmaAktualisieren(
                JsonConverter.SerializeToJson(geschaeftspartnerZuFirma), this.dynamic_server_benutzerID));
        }

        /// <summary>
        /// Returns the server's boolean directly, with no JSON step.
        /// </summary>
        public bool FirmaInGeschaeftspartnerZuFirmaVorhanden(long firmaID, int geschaeftspartnerID)
        {
            return CrossCutting.Data.Source.Dynamic.DynamicServerApiClient.ApiServiceClientBase.FirmaInGeschaeftspartnerZuFirmaVorhanden(firmaID, geschaeftspartnerID);
        }

        /// <summary>
        /// Sends all given links as one JSON array without a user ID and returns nothing.
        /// </summary>
        public void GeschaeftspartnerZuFirmaLoeschen(IEnumerable<LannenoGeschaeftspartnerZuFirma> geschaeftspartnerZuFirma)
        {
            CrossCutting.Data.Source.Dynamic.DynamicServerApiClient.ApiServiceClientBase.GeschaeftspartnerZuFirmaLoeschen(
                JsonConverter.SerializeToJson(geschaeftspartnerZuFirma));
        }
    }
}
