/*
 * Reads, checks, saves and deletes Gehaltsstufen through the dynamic server, moving entities as
 * JSON through JsonConverter in both directions. The constructor runs
 * DynamicServerConfigAspect.Init and captures the current user's ID for saves, while deletes take
 * a user ID as a parameter. CheckGehaltsstufe sends a whole set of levels and gets back a
 * ZeitraumItemResult holding the server's answer.
 */
using System.Collections.Generic;
using static CrossCutting.Data.Source.Dynamic.DynamicServerApiClient;
using lanneno.Data.Entities.Gehaelter;
using lanneno.Mathematics;
using lanneno.SQL.Entities;
using lanneno.User;
using Verwaltung.Services;

namespace Verwaltung.Clients.Gehaelter
{
    public class GehaltsstufeClient
    {
        /// <summary>
        /// Read once from UserProviderService in the constructor; only GehaltsstuffeSpeichern sends
        /// it.
        /// </summary>
        private readonly long dynamic_server_benutzerID;

        public GehaltsstufeClient()
        {
            DynamicServerConfigAspect.Init();
            this.dynamic_server_benutzerID = UserProviderService.Instance.GetUserId();
        }

        public List<Gehaltsstufe> GetGehaltsstufen()
        {
            return JsonConverter.DeserializeToObject<List<Gehaltsstufe>>(CrossCutting.Data.Source.Dynamic.DynamicServerApiClient.ApiServiceClientBase.GetGehaltsstufen());
        }

        /// <summary>
        /// Passes both the ID and the description to the server and deserializes the reply into a
        /// single Gehaltsstufe.
        /// </summary>
        public Gehaltsstufe GetAktuelleGehaltsstufe(int gehaltsstufeId, string gehaltsstufeBeschreibung)
        {
            return JsonConverter.DeserializeToObject<Gehaltsstufe>(CrossCutting.Data.Source.Dynamic.DynamicServerApiClient.ApiServiceClientBase.GetAktuelleGehaltsstufe(gehaltsstufeId, gehaltsstufeBeschreibung));
        }

        /// <summary>
        /// Returns nothing; the level goes out as JSON with the captured user ID, so values the
        /// server assigns are not handed back and callers must reload to see them.
        /// </summary>
        public void GehaltsstuffeSpeichern(Gehaltsstufe gehaltsstufe)
        {
            CrossCutting.Data.Source.Dynamic.DynamicServerApiClient.ApiServiceClientBase.GehaltsstuffeSpeichern(JsonConverter.SerializeToJson(gehaltsstufe), this.dynamic_server_benutzerID);
        }

        public TableSchema GetSchema()
        {
            return JsonConverter.DeserializeToObject<TableSchema>(CrossCutting.Data.Source.Dynamic.DynamicServerApiClient.ApiServiceClientBase.GehaltsStufenDatenTableSchemaErmitteln());
        }

        public List<Gehaltsstufe> GetGehaltsstufenByBeschreibung(string gehaltsstufeBeschreibung)
        {
            return JsonConverter.DeserializeToObject<List<Gehaltsstufe>>(CrossCutting.Data.Source.Dynamic.DynamicServerApiClient.ApiServiceClientBase.GetGehaltsstufenByBeschreibung(gehaltsstufeBeschreibung));
        }

        /// <summary>
        /// The whole enumerable is serialized in one call, so a lazy sequence is enumerated here
        /// once and checked as a single set.
        /// </summary>
        public ZeitraumItemResult CheckGehaltsstufe(IEnumerable<Gehaltsstufe> gehaltsstufen)
        {
            return JsonConverter.DeserializeToObject<ZeitraumItemResult>(CrossCutting.Data.Source.Dynamic.DynamicServerApiClient.ApiServiceClientBase.CheckGehaltsstufe(JsonConverter.SerializeToJson(gehaltsstufen)));
        }

        /// <summary>
        /// Uses the userID argument, not the ID captured at construction, so the caller decides
        /// which user ID goes to the server with the delete.
        /// </summary>
        public void DeleteGehaltsstufe(Gehaltsstufe gehaltsstufe, long userID)
        {
            CrossCutting.Data.Source.Dynamic.DynamicServerApiClient.ApiServiceClientBase.DeleteGehaltsstufe(JsonConverter.SerializeToJson(gehaltsstufe), userID);
        }
    }
}
