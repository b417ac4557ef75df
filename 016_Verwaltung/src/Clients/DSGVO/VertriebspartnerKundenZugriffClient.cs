/*
 * Wraps the dynamic server's calls for Vertriebspartner customer access records in typed methods:
 * reads for all firms or for one firm, the table schema, a save and an existence check. Server
 * replies are passed through JsonConverter.DeserializeToObject into entities, and the save
 * serializes the entity to JSON first. The constructor runs DynamicServerConfigAspect.Init and
 * captures the current user's ID, which only the save sends along.
 */
using System.Collections.Generic;
using static CrossCutting.Data.Source.Dynamic.DynamicServerApiClient;
using lanneno.Data.Entities.VPKundenZugriff;
using lanneno.SQL.Entities;
using lanneno.User;
using Verwaltung.Services;

namespace Verwaltung.Clients.DSGVO
{
    public class VertriebspartnerKundenZugriffClient
    {
        /// <summary>
        /// Read once from UserProviderService in the constructor, so a later change of the
        /// signed-in user does not reach saves made through this instance.
        /// </summary>
        private readonly long dynamic_server_benutzerID;

        public VertriebspartnerKundenZugriffClient()
        {
            DynamicServerConfigAspect.Init();
            this.dynamic_server_benutzerID = UserProviderService.Instance.GetUserId();
        }

        public List<VertriebspartnerKundenZugriff> GetVertriebspartnerKundenZugriff()
        {
            return JsonConverter.DeserializeToObject<List<VertriebspartnerKundenZugriff>>(CrossCutting.Data.Source.Dynamic.DynamicServerApiClient.ApiServiceClientBase.GetVertriebspartnerKundenZugriff());
        }

        public List<VertriebspartnerKundenZugriff> GetVertriebspartnerKundenZugriff(long firmaId)
        {
            return JsonConverter.DeserializeToObject<List<VertriebspartnerKundenZugriff>>(CrossCutting.Data.Source.Dynamic.DynamicServerApiClient.ApiServiceClientBase.GetVertriebspartnerKundenZugriffFirma(firmaId));
        }

        public TableSchema GetTableSchema()
        {
            return JsonConverter.DeserializeToObject<TableSchema>(CrossCutting.Data.Source.Dynamic.DynamicServerApiClient.ApiServiceClientBase.GetVertriebspartnerKundenZugriffTableSchema());
        }

        /// <summary>
        /// Sends the entity as JSON with the captured user ID and returns the deserialized reply
        /// rather than the passed entity, so callers should keep the returned object.
        /// </summary>
        public VertriebspartnerKundenZugriff SaveVertriebspartnerKundenZugriff(VertriebspartnerKundenZugriff entity)
        {
            return JsonConverter.DeserializeToObject<VertriebspartnerKundenZugriff>(CrossCutting.Data.Source.Dynamic.DynamicServerApiClient.ApiServiceClientBase.SaveVertriebspartnerKundenZugriff(JsonConverter.SerializeToJson(entity), this.dynamic_server_benutzerID));
        }

        /// <summary>
        /// Returns the server's boolean directly with no JSON step; userID comes from the caller,
        /// not from the captured field.
        /// </summary>
        public bool ZugriffVorhanden(long firmaID, long userID)
        {
            return CrossCutting.Data.Source.Dynamic.DynamicServerApiClient.ApiServiceClientBase.VertriebspartnerKundenZugriffVorhanden(firmaID, userID);
        }
    }
}
