/*
 * Manages which products and groups a special-condition contract is linked to, using three
 * injected repositories and no other state. Products are derived from whether electricity or gas
 * surcharge entries exist for the contract. Group links for a contract and product pair are read
 * as group IDs. They are synchronised against a desired list by saving new links and deleting
 * dropped ones.
 */
using lanneno.Data.Entities.Kooperationen;
using lanneno.Data.Entities.Kooperationen.Gas_Strom;
using lanneno.Data.Entities.Kooperationen.GroupZuordnungen;
using lanneno.Data.Entities.Produkt;
using lanneno.Data.Repositories.Kooperationen.Gas_Strom;
using lanneno.Data.Repositories.Kooperationen.GroupZuordnungen;
using System;
using System.Collections.Generic;
using System.Linq;

namespace lanneno.Data.Services.Kooperationen.GroupZuordnungen
{
    public class SonderkonditionenGroupZuordnungService : ISonderkonditionenZuordnungService
    {
        private readonly SonderkonditionenGroupZuordnungRepository _sondkonditionenGroupRepository;
        private readonly StromSonderkonditionenAufschlagRepository _stromAufschlagRepository;
        private readonly GasSonderkonditionenAufschlagRepository _gasAufschlagRepository;


        /// <summary>
        /// Each repository must be non-null or an ArgumentNullException is thrown, so the methods
        /// below never check the fields themselves.
        /// </summary>
        public SonderkonditionenGroupZuordnungService(SonderkonditionenGroupZuordnungRepository zuordnungRepository, StromSonderkonditionenAufschlagRepository stromRepository, GasSonderkonditionenAufschlagRepository gasRepository)
        {
            _sondkonditionenGroupRepository = zuordnungRepository ?? throw new ArgumentNullException(nameof(zuordnungRepository));
            _stromAufschlagRepository = stromRepository ?? throw new ArgumentNullException(nameof(stromRepository));
            _gasAufschlagRepository = gasRepository ?? throw new ArgumentNullException(nameof(gasRepository));
        }


        /// <summary>
        /// Wenn im Aufschlag ein Eintrag für Strom vorhanden ist, ist dieser Vertrag für Strom konfiguriert
        /// selbiges gilt für Gas und für beides
        /// </summary>
        public List<ProduktEntity> GetSonderkonditionProdukte(int sonderkonditionID)
        {
            // Holds at most two entries, electricity before gas, and stays empty when neither
            // surcharge repository returns rows.
            var produkte = new List<ProduktEntity>();

            var aufschlagstrom = _stromAufschlagRepository.Get<SonderkonditionenStrom>(sonderkonditionID);
            // A null result makes the lifted comparison false, so null and an empty list are
            // treated alike and no product is added.
            if (aufschlagstrom?.Count > 0) produkte.Add(new ProduktEntity { ID = (int)enumProduct.Strom, Beschreibung = enumProduct.Strom.ToString() });

            var aufschlaggas = _gasAufschlagRepository.Get<SonderkonditionenGas>(sonderkonditionID);
            if (aufschlaggas?.Count > 0) produkte.Add(new ProduktEntity { ID = (int)enumProduct.Gas, Beschreibung = enumProduct.Gas.ToString() });

            return produkte;
        }


        /// <summary>
        /// Anzeigen der gewählten Gruppenzuordnung zu einem bestimmten Produkt
        /// </summary>
        public List<long> GetSonderkonditionenGroupZuordnung(int sonderkonditionID, int produktID)
        {
            var zuordnungListe = _sondkonditionenGroupRepository.GetSonderkonditionenGroupZuordnung(sonderkonditionID, produktID);
            // Passes a null repository result through as null instead of an empty list.
            return zuordnungListe?.Select(x => x.GroupID).ToList();
        }


        public void SonderkonditionsvertragGroupZuordnen(IEnumerable<long> aktuelleZuordnungsListe, int sonderkonditionID, int produktID)
        {
            var alteZuordnungListe = _sondkonditionenGroupRepository.GetSonderkonditionenGroupZuordnung(sonderkonditionID, produktID);

            // Deferred query that picks desired group IDs with no stored link. It runs only in the
            // save loop below. For example, stored {1,2} and desired {2,3} yield one new link for
            // 3.
            var neueZuordnungListe = aktuelleZuordnungsListe
                .Where(aktuellesElement => !alteZuordnungListe.Any(alt => alt.GroupID == aktuellesElement))
                .Select(aktuellesElement =>
                    new SonderkonditionenGroupZuordnung
                    {
                        GroupID = aktuellesElement,
                        ProduktID = produktID,
                        SonderkonditionID = sonderkonditionID
                    });

            // Selects stored links whose group is no longer desired; with the example above, only
            // the link for group 1 is deleted, while 2 stays untouched.
            var zuordnungAenderungListe = alteZuordnungListe
                .Where(altesElement => !aktuelleZuordnungsListe.Contains(altesElement.GroupID)); //nur hinterlegte m/wieder entfernen

            foreach (var hinzuzufuegendeZuordnung in neueZuordnungListe)
            {
                _sondkonditionenGroupRepository.Save(hinzuzufuegendeZuordnung);
            }

            // Deletions run only after all saves have finished.
            foreach (var zuEntfernendeZuordnung in zuordnungAenderungListe)
            {
                _sondkonditionenGroupRepository.Delete(zuEntfernendeZuordnung);
            }
        }
    }
}
