/*
 * Writes default contract terms for a company's Abnahmestellen. SetStandardwertVertragsverwaltung
 * lists the company's power and then gas AS IDs from ASRepository and fetches each one through the
 * matching API client to learn its status. It passes the ID and status to SetStandardwerte, which
 * overwrites the term, notice period and extension on the stored Vertragsverwaltung record and
 * saves it.
 */
using ErrorOr;
using lanneno.Data.Entities.AS;
using lanneno.Data.Repositories.AS;
using lanneno.Data.Repositories.Vertragsverwaltung;
using lanneno.Extensions;
using Verwaltung.Clients.Abnahmestellen;

namespace Verwaltung.Classes.Abnahmestellen
{
    public class VertragsverwaltungsManager
    {
        private readonly GasAbnahmestelleClient _gasAbnahmestelleClient;
        private readonly StromAbnahmestelleClient _stromAbnahmestelleClient;
        private readonly VertragsverwaltungDataRepository _vertragsverwaltungRepo;

        public VertragsverwaltungsManager() : base()
        {
            _gasAbnahmestelleClient = new GasAbnahmestelleClient();
            _stromAbnahmestelleClient = new StromAbnahmestelleClient();
            _vertragsverwaltungRepo = lanneno.Data.Repositories.Vertragsverwaltung.VertragsverwaltungDataRepository.Current;
        }

        /// <summary>
        /// Standard-AS in die Vertragsverwaltung für Erstimport anlegen, falls AS auf aktiv
        /// </summary>
        public void SetStandardwertVertragsverwaltung(long firmaId)
        {
            // Strom
            var asList = ASRepository.Current.Get(firmaId, Produkttyp.Strom);
            foreach (var id in asList)
            {
                var asData = _stromAbnahmestelleClient.GetStromAS(id);
                // An AS whose API call fails is skipped without any message, and the rest of the
                // list is still processed.
                if (!asData.IsError)
                {
                    SetStandardwerte(id, asData.Value.ASStatusID);
                }
            }
            // Gas
            asList = ASRepository.Current.Get(firmaId, Produkttyp.Erdgas);
            foreach (var id in asList)
            {
                var asData = _gasAbnahmestelleClient.GetGasAS(id);
                if (!asData.IsError)
                {
                    SetStandardwerte(id, asData.Value.ASStatusID);
                }
            }
        }

        /// <summary>
        /// Prüfen, ob Status vorhanden (0 Erstimport, 8 - AS inaktiv) und dann Standardwert setzen (Laufzeit 2 Jahre, Kuendigungsfrist 30 Tage, Verlängerung 30 Tage)
        /// </summary>
        private void SetStandardwerte(long asId, int asStatus)
        {
            // Only status 0 or 8 proceeds; for example, status 3 returns here without reading the
            // repository.
            if (!(asStatus == 0 || asStatus == 8)) { return; }

            var daten = _vertragsverwaltungRepo.Get(asId);
            // No record is created when none exists for the AS; only existing records are updated.
            if (daten != null)
            {
                // The values are overwritten unconditionally, so calling this again resets any
                // edited terms; 730 days is the two-year term.
                daten.Laufzeit = 730;
                daten.Kuendigungsfrist = 30;
                daten.Vertragsverlaengerung = 30;
                _vertragsverwaltungRepo.Save(daten);
            }
        }
    }
}
