/*
 * Manages gas levy types through SpaManager: reads all types, updates or deletes one sent as JSON,
 * loads the table schema, and handles type IDs. No call here passes the user id. The ID methods
 * return plain values, so a caller can ask for the next free ID or check that an ID is already
 * taken before saving a new type.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.SpaAnalyse;
using lanneno.SQL.Entities;
using lanneno.User;
using static Verwaltung.Services.ServiceClients;

namespace Verwaltung.Clients.Sparanalyse
{
    public class GasUmlageTypClient
    {
        private readonly long _userId;

        public GasUmlageTypClient() =>
            _userId = UserProviderService.Instance.GetUserId();

        public List<GasUmlageTyp> AlleGasUmlageTypenErmitteln() =>
            JsonConverter.DeserializeToObject<List<GasUmlageTyp>>(SpaManager
                .AlleGasUmlageTypenErmitteln());

        /// <summary>
        /// Returns the object deserialized from the reply rather than the instance passed in.
        /// </summary>
        public GasUmlageTyp GasUmlageTypAktualisieren(GasUmlageTyp gasUmlageTyp) =>
            JsonConverter.DeserializeToObject<GasUmlageTyp>(SpaManager.GasUmlageTypAktualisieren(
                JsonConverter.SerializeToJson(gasUmlageTyp)));

        public void GasUmlageTypLoeschen(GasUmlageTyp gasUmlageTyp) =>
            SpaManager.GasUmlageTypLoeschen(JsonConverter.SerializeToJson(gasUmlageTyp));

        public TableSchema UmlageTypTableSchemaErmitteln() =>
            JsonConverter.DeserializeToObject<TableSchema>(SpaManager.UmlageTypTableSchemaErmitteln());

        /// <summary>
        /// The value comes straight from SpaManager without JSON conversion.
        /// </summary>
        public int NaechsteUmlagenTypIDErmitteln() =>
            SpaManager.NaechsteUmlagenTypIDErmitteln();
        public bool UmlagenTypIDSchonVorhanden(int gasUmlageTypID) =>
            SpaManager.UmlagenTypIDSchonVorhanden(gasUmlageTypID);
    }
}
