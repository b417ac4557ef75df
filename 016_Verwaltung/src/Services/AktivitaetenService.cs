using System.Data;
using lanneno.Data.Repositories.Historie;
using lanneno.Data.Services.History;
using lanneno.Extensions;
using lanneno.SQL;
using Verwaltung.Session;

namespace Verwaltung.Services
{
    /// <summary>
    /// Writes activity entries (the company history) and reads the tables the forms ask for.
    /// </summary>
    public class AktivitaetenService
    {
        /// <summary>
        /// One history entry of the activity for the company, stamped with the signed-in user.
        /// </summary>
        public void AktivitaetenSchreiben(int aktivitaetId, string firmenNr, string bemerkung, string objectId, string herkunft)
        {
            new HistoryService(HistorieRepository.Current).Insert(firmenNr.ToLong(), bemerkung, aktivitaetId, SessionManager.GetIDUser(), herkunft, objectId);
        }

        public DataTable ErstelleSql(string sql) => SqlAccessor.GetDataTable(sql);
    }
}
