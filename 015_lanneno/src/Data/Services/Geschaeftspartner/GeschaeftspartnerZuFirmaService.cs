/*
 * Service layer that links business partners to firms, passing reads and plain deletes straight to
 * GeschaeftspartnerZuFirmaRepository. Writes go through Save, which stamps creation and edit
 * metadata and chooses insert or update. Reassignment (Umhaengen) and cancellation
 * (ZuordnungAufheben) build on Save: they end an existing assignment by setting it inactive and
 * giving it an end date, rather than deleting it. The bulk update method compares a submitted list
 * against the partner's active assignments, saves the new ones and deletes the ones that are gone.
 */
using lanneno.Data.Entities.Geschaeftspartner;
using lanneno.Data.Repositories.Geschaeftspartner;
using lanneno.Data.Services.Geschaeftspartner.Interfaces;
using lanneno.Data.Services.Geschaeftspartner.Views;
using System;
using System.Collections.Generic;
using System.Linq;

namespace lanneno.Data.Services.Geschaeftspartner
{
    public class GeschaeftspartnerZuFirmaService : IGeschaeftspartnerZuFirmaService
    {
        private readonly GeschaeftspartnerZuFirmaRepository _geschaeftspartnerZuFirmaRepository;

        public GeschaeftspartnerZuFirmaService(
            GeschaeftspartnerZuFirmaRepository geschaeftspartnerZuFirmaRepository)
        {
            // Rejects a null repository at construction, so later calls need no null check on the
            // field.
            _ = geschaeftspartnerZuFirmaRepository ?? throw new ArgumentNullException(nameof(geschaeftspartnerZuFirmaRepository));

            _geschaeftspartnerZuFirmaRepository = geschaeftspartnerZuFirmaRepository;
        }

        public List<LannenoGeschaeftspartnerZuFirma> Get() => _geschaeftspartnerZuFirmaRepository.Get();

        public LannenoGeschaeftspartnerZuFirma Get(long firmaID) => _geschaeftspartnerZuFirmaRepository.Get(firmaID);

        public List<GeschaeftspartnerZuFirmaView> GetView(int geschaeftspartnerID) =>
            _geschaeftspartnerZuFirmaRepository.GetFirmaProGeschaeftspartner(geschaeftspartnerID);

        public List<LannenoGeschaeftspartnerZuFirma> Get(int geschaeftspartnerID) =>
            _geschaeftspartnerZuFirmaRepository.Get(geschaeftspartnerID);

        public LannenoGeschaeftspartnerZuFirma Get(int geschaeftspartnerID, long firmaID) =>
            _geschaeftspartnerZuFirmaRepository.Get(geschaeftspartnerID, firmaID);

        public bool GeschaeftspartnerInGeschaeftspartnerZuFirmaVorhanden(int geschaeftspartnerID) =>
            _geschaeftspartnerZuFirmaRepository.GeschaeftspartnerVorhanden(geschaeftspartnerID);

        public LannenoGeschaeftspartnerZuFirma Save(LannenoGeschaeftspartnerZuFirma geschaeftspartnerZuFirma, long userID)
        {
            // An ID of 0 marks an entity that has not been stored yet, so it is inserted. Any
            // other value is treated as an existing row and updated.
            if (geschaeftspartnerZuFirma.GeschaeftspartnerZuFirmaID == 0)
            {
                geschaeftspartnerZuFirma.AngelegtAm = DateTime.Now;
                geschaeftspartnerZuFirma.AngelegtVon = userID;
                // Reuses the creation timestamp so that both fields hold the same instant for a
                // new row.
                geschaeftspartnerZuFirma.BearbeitetAm = geschaeftspartnerZuFirma.AngelegtAm;
                geschaeftspartnerZuFirma.BearbeitetVon = userID;
                return _geschaeftspartnerZuFirmaRepository.Insert(geschaeftspartnerZuFirma);
            }

            geschaeftspartnerZuFirma.BearbeitetAm = DateTime.Now;
            geschaeftspartnerZuFirma.BearbeitetVon = userID;

            return _geschaeftspartnerZuFirmaRepository.Update(geschaeftspartnerZuFirma);
        }

        public void Loeschen(List<LannenoGeschaeftspartnerZuFirma> geschaeftspartnerZuFirma) =>
            _geschaeftspartnerZuFirmaRepository.Delete(geschaeftspartnerZuFirma);

        /// <summary>
        /// Die Methode wird für die Umhängung von Zuordnungen verwendet. Es darf auf keinen Fall ein Löschen der Zuordnung erfolgen, da
        /// diese noch für Daten in Lanneno.AggregatedInvoiceData und Lanneno.AussenaktData benötigt werden. Es wird also die Zuordnung
        /// im Zeitraum beendet und eine neue Zuordnung aufgebaut.
        /// </summary>
        /// <param name="zuordnungen"></param>
        /// <param name="geschaeftspartnerIDNeu"></param>
        /// <param name="userID"></param>
        /// <param name="gueltigAb"></param>
        public void GeschaeftspartnerZuFirmaUmhaengen(ICollection<LannenoGeschaeftspartnerZuFirma> zuordnungen, int geschaeftspartnerIDNeu, long userID, DateTime gueltigAb)
        {
            // The property pattern matches only a non-null, empty collection, and then nothing is
            // saved.
            if (zuordnungen is { Count: 0 })
                return;

            foreach (var alteZuordnung in zuordnungen)
            {
                // Alt und beenden
                alteZuordnung.Inaktiv = true;
                // If the old assignment began on the switch day, ending it the day before would
                // put GueltigBis before GueltigVon, so it ends at gueltigAb. Example: old start
                // day 3 and switch day 10 give an end of day 9. Old start day 10 and switch day 10
                // give an end of day 10.
                alteZuordnung.GueltigBis = alteZuordnung.GueltigVon.Date == gueltigAb.Date
                    ? gueltigAb
                    : gueltigAb.AddDays(-1);
                // The old row keeps its ID, so Save updates it. The new row below has ID 0, so
                // Save inserts it, with an open end (DateTime.MaxValue) and the same FirmaID.
                Save(alteZuordnung, userID);
                
                // Neue anlegen
                var neueZuordnung = new LannenoGeschaeftspartnerZuFirma
                {
                    GueltigVon = gueltigAb,
                    GueltigBis = DateTime.MaxValue,
                    FirmaID = alteZuordnung.FirmaID,
                    GeschaeftspartnerID = geschaeftspartnerIDNeu
                };

                Save(neueZuordnung, userID);
            }
        }

        /// <summary>
        /// Die Methode wird für die Aufhebung von Zuordnungen verwendet. Es darf auf keinen Fall ein Löschen der Zuordnung erfolgen, da
        /// diese noch für Daten in Lanneno.AggregatedInvoiceData und Lanneno.AussenaktData benötigt werden. Es wird also die Zuordnung
        /// im Zeitraum beendet und keine neue Zuordnung aufgebaut.
        /// </summary>
        /// <param name="geschaeftspartnerZuFirma"></param>
        /// <param name="userID"></param>
        public LannenoGeschaeftspartnerZuFirma ZuordnungAufheben(LannenoGeschaeftspartnerZuFirma geschaeftspartnerZuFirma, long userID)
        {
            geschaeftspartnerZuFirma.Inaktiv = true;
            // This compares only the date part, so the same-day branch applies whenever
            // GueltigVon falls on today. Otherwise the end is yesterday at the current time.
            geschaeftspartnerZuFirma.GueltigBis = geschaeftspartnerZuFirma.GueltigVon.Date == DateTime.Today
                ? DateTime.Now
                : DateTime.Now.AddDays(-1);

            return Save(geschaeftspartnerZuFirma, userID);
        }

        public List<GeschaeftspartnerZuFirmaView> GeschaeftspartnerZuFirmenViewErmitteln(
            ICollection<LannenoGeschaeftspartnerZuFirma> geschaeftspartnerZuFirma)
        {
            // Only a non-null empty collection takes this early return.
            if (geschaeftspartnerZuFirma is { Count: 0 })
                return new List<GeschaeftspartnerZuFirmaView>();

            // The partner ID comes from the first element only, so all entries are expected to
            // belong to the same partner.
            return _geschaeftspartnerZuFirmaRepository.GetFirmaZuordnungView(geschaeftspartnerZuFirma.Select(g => g.FirmaID)
                .ToList(), geschaeftspartnerZuFirma.First().GeschaeftspartnerID);
        }

        public void GeschaeftspartnerZuFirmaZuordnungenAktualisieren(List<LannenoGeschaeftspartnerZuFirma> geschaeftspartnerZuFirma,
            int geschaeftspartnerID, long userID)
        {
            // Only active assignments count, so an inactive row for a firm does not block a new
            // entry for that firm.
            var vorhandeneZuordnungen = Get(geschaeftspartnerID).Where(a => !a.Inaktiv).ToList();

            // Saves only submitted entries whose FirmaID has no active assignment yet. Entries
            // that match an existing firm are not saved again. Example: active firms {1, 2} and
            // submitted firms {2, 3} mean only 3 is saved.
            foreach (var neu in geschaeftspartnerZuFirma.Where(neu =>
                         !vorhandeneZuordnungen.Exists(a => a.FirmaID == neu.FirmaID)))
            {
                // Each new entry is bound to the given partner before Save, which inserts or
                // updates it depending on its own ID.
                neu.GeschaeftspartnerID = geschaeftspartnerID;
                Save(neu, userID);
            }

            // Active assignments whose firm is missing from the submitted list are turned into
            // stubs that carry only IDPrimaryKey, and the repository deletes those. In the example
            // above, firm 1 is removed and firm 2 is left untouched.
            var weg = vorhandeneZuordnungen.Select(altesElement =>
                    new
                    {
                        altesElement,
                        index = geschaeftspartnerZuFirma.FindIndex(neu =>
                            neu.FirmaID == altesElement.FirmaID)
                    })
                .Where(a => a.index == -1)
                .Select(a => a.altesElement)
                .Select(weg => new LannenoGeschaeftspartnerZuFirma { IDPrimaryKey = weg.IDPrimaryKey }).ToList();

            _geschaeftspartnerZuFirmaRepository.Delete(weg);
        }

        public bool FirmaInGeschaeftspartnerZuAbnahmestelleVorhanden(long firmaID, int geschaeftspartnerID) =>
            _geschaeftspartnerZuFirmaRepository.FirmaVorhanden(firmaID, geschaeftspartnerID);
    }
}
