/*
 * Deletes every WEB_ZAEHLERSTAND_UEBERTRAGUNG row for one ID_AS value by sending a SQL statement
 * through SqlAccessor.
 */
using lanneno.Data.Components.DbHandler;
using lanneno.SQL;

namespace lanneno.Data.WebZaehlerstandUebertragung
{
    public class WebZaehlerstandUebertragungDbHandler : DbHandlerBase<WebZaehlerstandUebertragungDs>
    {
        public void DeleteAllAsId(long AsId)
        {
            SqlAccessor.isInitialized(true);

            // The id is a long, so for example 42 produces WHERE ID_AS = 42.
            string sSQL = @"DELETE FROM WEB_ZAEHLERSTAND_UEBERTRAGUNG WHERE ID_AS = " + AsId.ToString();
            SqlAccessor.GetDataTable(sSQL);
        }
    }
}
