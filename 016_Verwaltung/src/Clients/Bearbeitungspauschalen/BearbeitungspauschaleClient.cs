/*
 * Implements IBearbeitungspauschaleClient for processing fees by forwarding each call to the
 * ModuleSystem. Entities go out as JSON strings, and answers are deserialized into
 * Bearbeitungspauschale, ZeitraumItemResult or TableSchema. The constructor calls
 * ClientIdentifierService.SetIdentifiers and then reads the current user id, which is sent with
 * every save and delete. CheckEntity asks the API for a period check of an entity, and it is a
 * separate call from saving and deleting.
 */
using lanneno.Data.Entities.Bearbeitungspauschalen;
using lanneno.Mathematics;
using lanneno.SQL.Entities;
using lanneno.User;
using System.Collections.Generic;
using Verwaltung.Clients.Bearbeitungspauschalen.Interfaces;

namespace Verwaltung.Clients.Bearbeitungspauschalen
{
    /// <summary>
    /// Diese Klasse send Requests zum Laden der Bearbeitungspauschalen
    /// </summary>
    public class BearbeitungspauschaleClient : IBearbeitungspauschaleClient<Bearbeitungspauschale>
    {
        //Getter im Konstruktor werden in den Methodenaufrufen benutzt
        private readonly long _userId;

        public BearbeitungspauschaleClient()
        {
            ClientIdentifierService.SetIdentifiers();
            // Stored once, so Aktualisieren and Delete send the same user id for the whole
            // lifetime of the instance.
            _userId = UserProviderService.Instance.GetUserId();
        }

        public List<Bearbeitungspauschale> DatenErmitteln()
        {
            return JsonConverter.DeserializeToObject<List<Bearbeitungspauschale>>(Program.apiClients.ModuleSystem.GetBearbeitungspauschalen());
        }

        public Bearbeitungspauschale Aktualisieren(Bearbeitungspauschale bearbeitungspauschale)
        {
            // Returns a new object deserialized from the API's answer, not the argument, so
            // callers should continue with the returned instance.
            return JsonConverter.DeserializeToObject<Bearbeitungspauschale>(Program.apiClients.ModuleSystem.SaveBearbeitungspauschale(JsonConverter.SerializeToJson(bearbeitungspauschale), _userId));
        }

        /// <summary>
        /// Diese Methode ist für das Laden des TableSchemas auf der API verantwortlich
        /// </summary>
        /// <returns></returns>
        public TableSchema GetTableSchema()
        {
            return JsonConverter.DeserializeToObject<TableSchema>(Program.apiClients.ModuleSystem.BearbeitungspauschaleTableSchema());
        }

        /// <summary>
        /// istZuLoeschen defaults to false and is passed to the API unchanged. Set it to true when
        /// the entity is about to be deleted.
        /// </summary>
        public ZeitraumItemResult CheckEntity(Bearbeitungspauschale bearbeitungspauschale, bool istZuLoeschen = false)
        {
            return JsonConverter.DeserializeToObject<ZeitraumItemResult>(Program.apiClients.ModuleSystem.CheckBearbeitungspauschale(JsonConverter.SerializeToJson(bearbeitungspauschale), istZuLoeschen));
        }

        public void Delete(Bearbeitungspauschale bearbeitungspauschale)
        {
            Program.apiClients.ModuleSystem.DeleteBearbeitungspauschale(JsonConverter.SerializeToJson(bearbeitungspauschale), _userId);
        }

        public Bearbeitungspauschale GetBearbeitungspauschale(int bearbeitungspauschaleID)
        {
            return JsonConverter.DeserializeToObject<Bearbeitungspauschale>(Program.apiClients.ModuleSystem.GetBearbeitungspauschale(bearbeitungspauschaleID));
        }

        /// <summary>
        /// Returns the API's bool directly, without a JSON step, for the given fee id.
        /// </summary>
        public bool BearbeitungspauschaleVerwendet(int bearbeitungspauschaleID)
        {
            return Program.apiClients.ModuleSystem.BearbeitungspauschaleVerwendet(bearbeitungspauschaleID);
        }
    }
}
