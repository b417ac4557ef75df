/*
 * Records history entries and builds their German change remarks. Insert stamps each entry with
 * the current time before handing it to the repository, and GetHistorieBemerkung composes text
 * suited to the bemerkung argument.
 */
using lanneno.Data.Entities.Historie;
using lanneno.Data.Repositories.Historie;
using System;
using System.Text;

namespace lanneno.Data.Services.History
{
    public class HistoryService
    {
        private readonly HistorieRepository historieRepository;

        public HistoryService(HistorieRepository historieRepository)
        {
            this.historieRepository = historieRepository ?? throw new ArgumentNullException(nameof(historieRepository));
        }

        public void Insert(long? firmaID, string bemerkung, int aktivitaetID, long? userId, string herkunft, string objectId)
        {
            // Zeit uses DateTime.Now, the local time of the machine, not UTC.
            Historie historie = new()
            {
                IDFirma = firmaID,
                IDAktivität = aktivitaetID,
                IDUser = userId,
                Zeit = DateTime.Now,
                Bemerkung = bemerkung,
                Herkunft = herkunft,
                ObjectID = objectId
            };

            historieRepository.Insert(historie);
        }

        /// <summary>
        /// Example: alterWert null, neuerWert "5", bezeichungWert "Menge", endung " kg" gives
        /// "Menge gesetzt kg. Neu: Menge='5' kg"; with alterWert 3 it gives "Menge geändert kg.
        /// Vorher: Menge='3' kg. Neu: Menge='5' kg".
        /// </summary>
        public string GetHistorieBemerkung(object alterWert, string neuerWert, string bezeichungWert, string endung = "")
        {
            StringBuilder stringBuilder = new StringBuilder(bezeichungWert);
            stringBuilder.Append(" ");

            // An old value that is null, empty or whitespace after ToString counts as never set,
            // so only the new value is reported.
            if (string.IsNullOrWhiteSpace(alterWert?.ToString()))
            {
                stringBuilder.Append("gesetzt");
                stringBuilder.Append(endung);
            }
            else
            {
                stringBuilder.Append("geändert");
                stringBuilder.Append(endung);
                stringBuilder.Append(". Vorher: ");
                stringBuilder.Append(bezeichungWert);
                stringBuilder.Append("='");
                stringBuilder.Append(alterWert);
                stringBuilder.Append("'");
                stringBuilder.Append(endung);
            }

            stringBuilder.Append(". Neu: ");
            stringBuilder.Append(bezeichungWert);
            stringBuilder.Append("='");
            stringBuilder.Append(neuerWert);
            stringBuilder.Append("'");
            stringBuilder.Append(endung);

            return stringBuilder.ToString();
        }
    }
}
