using lanneno;
using lanneno.Data.Repositories.FirstSale.Kündigungen;
using lanneno.Extensions;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;

namespace lanneno.Abnahmestellen.Kündigungen
{
    public class KündigungsManager
    {
        public const string NachversorgerColumnName = "Nachversorger";
        public const string NachversorgerCodeColumnName = "NachversorgerCode";

        public static void AddNachversorgerColumns(DataTable table)
        {
            // The AIDs are read from the existing rows before the new columns are added, and the
            // same row list is filled afterwards.
            var asRows = table.Rows.OfType<DataRow>().ToList();

            var kündigungen = KündigungenRepository.Get(asRows.Select(row => row["AID"].ToLong()).ToArray());

            table.Columns.Add(KündigungsManager.NachversorgerColumnName, typeof(string));
            table.Columns.Add(KündigungsManager.NachversorgerCodeColumnName, typeof(string));

            foreach (var row in asRows)
            {
                var neu = row["AID"].ToLong();

                // This matches "_" followed by the AID and no further digit. When several cancellations
                // match, the one with the earliest KUENDIGUNGSEINGANG wins.
                var aktuelleKündigung = kündigungen.Where(n => Regex.IsMatch(n.AID, $"_{neu}(?!\\d)"))
                    .OrderBy(k => k.KUENDIGUNGSEINGANG)
                    .FirstOrDefault();

                // Both cells receive the value from the same cancellation. When nothing matches,
                // the null-conditional access yields null for both.
                row[KündigungsManager.NachversorgerColumnName] = aktuelleKündigung?.LIEFERANT_NEU_NAME;
                row[KündigungsManager.NachversorgerCodeColumnName] = aktuelleKündigung?.LIEFERANT_NEU_CODE;
            }

            // Marks the added values as unchanged, so the table does not report them as pending
            // modifications.
            table.AcceptChanges();
        }

        /// <summary>
        /// Gibt die erste Kündigung für den angegebenen Abnahmestellen-ID zurück
        /// </summary>
        /// <param name="asID">Abnahmestellen-ID</param>
        /// <returns>Kündigung, wenn vorhanden, andernfalls <c>null</c></returns>
        public static Data.Entities.FirstSale.Kündigungen.Kündigungsstatus GetErsteKündigung(long asID)
        {
            return KündigungenRepository.Get(asID)
                .OrderBy(k => k.KUENDIGUNGSEINGANG)
                .FirstOrDefault();
        }
    }
}
