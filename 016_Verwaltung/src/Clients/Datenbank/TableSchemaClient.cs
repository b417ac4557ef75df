using lanneno.SQL.Entities;

namespace Verwaltung.Clients.Datenbank
{
    /// <summary>
    /// Diese Klasse ist für das Laden des Structs von Tabellen auf der sqlDB-API verantwortlich
    /// </summary>
    public class TableSchemaClient
    {
        /// <summary>
        /// Asks the SqlDB client directly, so the schema comes back already typed and no JSON step
        /// runs here.
        /// </summary>
        public TableSchema GetSchema(string tablename)
        {
            return Program.apiClients.SqlDB.TableSchema_GetSchema(tablename);
        }

        /// <summary>
        /// Sets the client identifiers when the client is built, before any schema request goes out
        /// through the shared API client.
        /// </summary>
        public TableSchemaClient()
        {
            ClientIdentifierService.SetIdentifiers();
        }
    }
}
