using lanneno.SQL.Entities;

namespace Verwaltung.Clients.Adresse
{
    /// <summary>
    /// Diese Klasse ist für die Erstellung der Requests sowie das Laden der Dienstleisteridentadressen verantwortlich
    /// </summary>
    public class DienstleisterIdentAdresseClient
    {
        #region Funktionen für die API

        /// <summary>
        /// Only the table schema is loaded here; this client has no data calls of its own.
        /// </summary>
        public TableSchema GetTableSchema()
        {
            return JsonConverter.DeserializeToObject<TableSchema>(
                Program.apiClients.ModuleSystem.GetDienstleisterIdentAdresseTableSchema());
        }
        
        #endregion

        /// <summary>
        /// Sets the client identifiers when the client is built, before the schema request.
        /// </summary>
        public DienstleisterIdentAdresseClient()
        {
            ClientIdentifierService.SetIdentifiers();
        }
    }
}
