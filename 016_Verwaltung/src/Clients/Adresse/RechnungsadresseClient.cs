/*
 * Wraps the ModuleSystem calls for billing addresses. Each method turns object arguments and the
 * product enum into JSON with JsonConverter, passes them on, and turns any JSON answer back into
 * Rechnungsadresse objects or a TableSchema. Company ids and asid go out as plain longs. The
 * constructor calls ClientIdentifierService.SetIdentifiers before any request on the instance.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.Zusatzadressen;
using lanneno.SQL.Entities;

namespace Verwaltung.Clients.Adresse
{
    /// <summary>
    /// Diese Klasse ist für die Requests zum Herstellen der Rechnungsadresse und anderen Methoden verantwortlich
    /// </summary>
    public class RechnungsadresseClient
    {
        public RechnungsadresseClient()
        {
            ClientIdentifierService.SetIdentifiers();
        }

        #region Funktionen für die API

        public List<Rechnungsadresse> GetRechnungsadressen(long firmaID)
        {
            return JsonConverter.DeserializeToObject<List<Rechnungsadresse>>(
                Program.apiClients.ModuleSystem.GetRechnungsadressen(firmaID));
        }

        /// <summary>
        /// The product enum is serialized to a JSON string, while asid is sent as a plain long.
        /// </summary>
        public Rechnungsadresse GetRechnungsadresse(long asid, enumProduct produkt)
        {
            return JsonConverter.DeserializeToObject<Rechnungsadresse>(
                Program.apiClients.ModuleSystem.GetRechnungsadresse(asid, JsonConverter.SerializeToJson(produkt)));
        }

        public void Delete(Rechnungsadresse rechnungsadresse)
        {
            Program.apiClients.ModuleSystem.DeleteRechnungsadresse(JsonConverter.SerializeToJson(rechnungsadresse));
        }

        public TableSchema GetTableSchema()
        {
            return JsonConverter.DeserializeToObject<TableSchema>(
                Program.apiClients.ModuleSystem.GetRechnungsadresseTableSchema());
        }

        /// <summary>
        /// Returns a new object deserialized from the API's answer rather than the one passed in,
        /// so callers should continue with the returned instance.
        /// </summary>
        public Rechnungsadresse Save(Rechnungsadresse rechnungsadresse)
        {
            return JsonConverter.DeserializeToObject<Rechnungsadresse>(
                Program.apiClients.ModuleSystem.SaveRechnungsadresse(
                    JsonConverter.SerializeToJson(rechnungsadresse)));
        }

        public void RechnungsadresseUebernehmen(Rechnungsadresse rechnungsadresse, enumProduct produkt)
        {
            Program.apiClients.ModuleSystem.RechnungsadresseUebernehmen(JsonConverter.SerializeToJson(rechnungsadresse), JsonConverter.SerializeToJson(produkt));
        }

        #endregion
    }
}
