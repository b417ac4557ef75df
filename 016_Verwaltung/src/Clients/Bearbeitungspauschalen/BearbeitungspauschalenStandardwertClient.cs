/*
 * Implements IBearbeitungspauschaleClient for standard processing fee values. Entities go out
 * through JsonConverter.SerializeToJson, and JSON answers come back through DeserializeToObject as
 * BearbeitungspauschalenStandardwert, ZeitraumItemResult or TableSchema. The constructor calls
 * ClientIdentifierService.SetIdentifiers and then reads the current user id. Aktualisieren and
 * Delete send that id along with the serialized entity.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.Bearbeitungspauschalen;
using lanneno.Mathematics;
using lanneno.SQL.Entities;
using lanneno.User;
using Verwaltung.Clients.Bearbeitungspauschalen.Interfaces;

namespace Verwaltung.Clients.Bearbeitungspauschalen
{
    public class
        BearbeitungspauschalenStandardwertClient : IBearbeitungspauschaleClient<BearbeitungspauschalenStandardwert>
    {
        //Getter im Konstruktor werden in den Methodenaufrufen benutzt
        private readonly long _userId;

        public BearbeitungspauschalenStandardwertClient()
        {
            ClientIdentifierService.SetIdentifiers();
            // Read only once, so every save and delete on this instance carries the user id that
            // was current at construction.
            _userId = UserProviderService.Instance.GetUserId();
        }

        public List<BearbeitungspauschalenStandardwert> DatenErmitteln()
        {
            return JsonConverter.DeserializeToObject<List<BearbeitungspauschalenStandardwert>>(Program.apiClients.ModuleSystem.GetBearbeitungspauschalenStandardwerte());
        }

        /// <summary>
        /// Returns a new object deserialized from the API's answer rather than the argument, so
        /// callers should continue with the returned instance.
        /// </summary>
        public BearbeitungspauschalenStandardwert Aktualisieren(
            BearbeitungspauschalenStandardwert bearbeitungspauschalenStandardwert)
        {
            return JsonConverter.DeserializeToObject<BearbeitungspauschalenStandardwert>(Program.apiClients.ModuleSystem.SaveBearbeitungspauschalenStandardwert(
                JsonConverter.SerializeToJson(bearbeitungspauschalenStandardwert), _userId));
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
        /// istZuLoeschen defaults to false and goes to the API unchanged, so this one method covers
        /// both the normal check and, with true, the check for deletion.
        /// </summary>
        public ZeitraumItemResult CheckEntity(BearbeitungspauschalenStandardwert bearbeitungspauschalenStandardwert,
            bool istZuLoeschen = false)
        {
            return JsonConverter.DeserializeToObject<ZeitraumItemResult>(Program.apiClients.ModuleSystem.CheckBearbeitungspauschalenStandardwert(
                JsonConverter.SerializeToJson(bearbeitungspauschalenStandardwert), istZuLoeschen));
        }

        public void Delete(BearbeitungspauschalenStandardwert bearbeitungspauschalenStandardwert)
        {
            Program.apiClients.ModuleSystem.DeleteBearbeitungspauschalenStandardwert(
                JsonConverter.SerializeToJson(bearbeitungspauschalenStandardwert), _userId);
        }

        /// <summary>
        /// Looks up one standard value by the pair of product id and profile id, both sent as plain
        /// ints, and deserializes the JSON answer.
        /// </summary>
        public BearbeitungspauschalenStandardwert GetBearbeitungspauschalenStandardwert(int produktId, int profilId)
        {
            return JsonConverter.DeserializeToObject<BearbeitungspauschalenStandardwert>(
                Program.apiClients.ModuleSystem.GetBearbeitungspauschalenStandardwert(produktId, profilId));
        }
    }
}
