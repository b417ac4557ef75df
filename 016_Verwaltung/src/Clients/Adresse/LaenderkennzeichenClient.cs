/*
 * Wraps the ModuleSystem calls for country codes. Entities and collections go out as JSON strings
 * from JsonConverter.SerializeToJson, and JSON answers come back through DeserializeToObject as
 * Laenderkennzeichen objects or a TableSchema. The constructor calls
 * ClientIdentifierService.SetIdentifiers and reads the current user id, both before any request on
 * the instance.
 */
using lanneno.Data.Entities.Adresse;
using lanneno.SQL.Entities;
using lanneno.User;
using System.Collections.Generic;

namespace Verwaltung.Clients.Adresse
{
    public class LaenderkennzeichenClient
    {
        private readonly long _userId;

        public LaenderkennzeichenClient()
        {
            ClientIdentifierService.SetIdentifiers();
            // The user id is read only once, at construction, so this instance keeps the id that
            // was current when it was created.
            _userId = UserProviderService.Instance.GetUserId();
        }

        public List<Laenderkennzeichen> AlleLaenderkennzeichenErmitteln()
        {
            return JsonConverter.DeserializeToObject<List<Laenderkennzeichen>>(Program.apiClients.ModuleSystem.AlleLaenderkennzeichenErmitteln());
        }

        public TableSchema LaenderkennzeichenTableSchemaErmitteln()
        {
            return JsonConverter.DeserializeToObject<TableSchema>(Program.apiClients.ModuleSystem.LaenderkennzeichenTableSchemaErmitteln());
        }

        public void LaenderkennzeichenAktualisieren(Laenderkennzeichen laenderkennzeichen)
        {
            Program.apiClients.ModuleSystem.LaenderkennzeichenAktualisieren(JsonConverter.SerializeToJson(laenderkennzeichen));
        }

        public void LaenderkennzeichenLoeschen(IEnumerable<Laenderkennzeichen> laenderkennzeichen)
        {
            Program.apiClients.ModuleSystem.LaenderkennzeichenLoeschen(JsonConverter.SerializeToJson(laenderkennzeichen));
        }

        /// <summary>
        /// Sends the whole collection in one JSON string and gets back a single bool for all of it,
        /// passed through without a JSON step.
        /// </summary>
        public bool LaenderkennzeichenInVerwendung(IEnumerable<Laenderkennzeichen> laenderkennzeichen)
        {
            return Program.apiClients.ModuleSystem.LaenderkennzeichenInVerwendung(JsonConverter.SerializeToJson(laenderkennzeichen));
        }

        public Laenderkennzeichen GetLaenderkennzeichenByLaenderkuerzel(string laenderKennzeichen)
        {
            return JsonConverter.DeserializeToObject<Laenderkennzeichen>(Program.apiClients.ModuleSystem.GetLaenderkennzeichenByLaenderkuerzel(laenderKennzeichen));
        }
    }
}
