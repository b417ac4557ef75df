using System;
using lanneno.Data.Entities.AS;
using lanneno.Data.Entities.AS.Interfaces;
using lanneno.Data.Entities.Kunden;
using lanneno.Data.Entities.Vertragsverwaltung;
using lanneno.Data.Entities.Zusatzadressen;
using lanneno.Data.Repositories;
using lanneno.Data.Repositories.AS;
using lanneno.Data.Repositories.SonderkonditionKunde;
using lanneno.Data.Repositories.Vertragsverwaltung;
using lanneno.Data.Repositories.VirtualFile;
using lanneno.Data.Repositories.Zusatzadressen;
using lanneno.Data.Services.AS;
using lanneno.Data.Services.Bearbeitungspauschalen;
using lanneno.Data.Services.History;
using lanneno.Data.Services.Tarif;
using lanneno.Data.Services.Vertragsverwaltung;
using lanneno.Extensions;
using lanneno.Tarifzusatz;
using ErrorOr;
using Microsoft.Extensions.Logging;
using lanneno.Data.Services.Adresse;
using lanneno.Data.Validation.Adresse;

namespace lanneno.Data.Services.Abnahmestellen.Kopieren
{
    using Rechnungsadresse = lanneno.Data.Entities.Zusatzadressen.Rechnungsadresse;
    /// <summary>
    /// Service zum Kopieren von Abnahmestellen
    /// </summary>
    public abstract class AbnahmestelleKopierenService<TAbnahmestelle> where TAbnahmestelle : IAbnahmestelle
    {
        /// <summary>
        /// Repository für die Arbeit mit den Abnahmestellen 
        /// </summary>
        protected readonly AbnahmestelleRepositoryService asRepositoryService;

        /// <summary>
        /// Repository für die Arbeit mit den Rechnungsadressen
        /// </summary>
        private readonly RechnungsadresseRepository rechnungsadresseRepository;

        /// <summary>
        /// Repository für die Arbeit mit der AbnahmestelleBank
        /// </summary>
        private readonly AbnahmestelleBankRepository abnahmestelleBankRepository;

        /// <summary>
        /// Kopiert die AS.
        /// </summary>
        /// <param name="zielFirma">Firma an die die AS kopiert werden soll</param>
        /// <param name="ursprungAsid">AS, die aus der Ursprungsfirma kopiert werden soll</param>
        /// <param name="produkt">Produkt der kopierenden AS</param>
        /// <param name="neueAsId">ID der neu anzulegenden AS</param>
        public abstract void AbnahmestelleKopieren(KundeEntity zielFirma, long ursprungAsid, enumProduct produkt, long neueAsId = 0);

        /// <summary>
        /// Konstruktor für das Objekt
        /// </summary>
        /// <param name="asRepositoryService">Repository für Abnahmestellen</param>
        /// <param name="rechnungsadresseRepository">Repository für Rechnungsadressen</param>
        /// <param name="abnahmestelleBankRepository">Repository für Bankdaten</param>
        /// <exception cref="ArgumentNullException">Wenn ein Argument null ist</exception>
        public AbnahmestelleKopierenService(AbnahmestelleRepositoryService asRepositoryService, RechnungsadresseRepository rechnungsadresseRepository, AbnahmestelleBankRepository abnahmestelleBankRepository)
        {
            // All three dependencies are checked once here, so the copy helpers use them without
            // null checks.
            this.asRepositoryService = asRepositoryService ?? throw new ArgumentNullException(nameof(asRepositoryService));
            this.rechnungsadresseRepository = rechnungsadresseRepository ?? throw new ArgumentNullException(nameof(rechnungsadresseRepository));
            this.abnahmestelleBankRepository = abnahmestelleBankRepository ?? throw new ArgumentNullException(nameof(abnahmestelleBankRepository));
        }

        /// <summary>
        /// Setzt die Abnahmestelle auf ihren Ursprungszustand vor dem Editieren/Kopieren zurück
        /// </summary>
        /// <param name="abnahmestelle">Abnahmestelle</param>
        virtual public void AbnahmestelleZuruecksetzen(TAbnahmestelle abnahmestelle, KundeEntity firma, enumProduct produkt)
        {
            // Setting ASID to 0 makes the save treat the object as a new supply point, and the ID
            // assigned there is what the address and bank copies then use.
            abnahmestelle.ASID = 0;
            // The copy moves to the target company. Only the ID is taken over from firma.
            abnahmestelle.FirmenID = firma.ID;
            // Erstelldatum in Abnahmestelle statt in Vertrag
            abnahmestelle.Erstelldatum = DateTime.Now;
            // setzte letzte Statusänderung auf Daten des Kopierens
            abnahmestelle.StatusDatum = DateTime.Now;
            // Every copy starts in the EinzuarbeitenOffen status, whatever status the source had.
            abnahmestelle.ASStatusID = (int)lanneno.Data.Enums.AbnahmestellenStatus.Einzureichen;
            // Remarks and delivery dates belong to the source supply point and are cleared so they
            // do not carry over to the new customer.
            abnahmestelle.AllgemeineBemerkung = null;
            abnahmestelle.BemerkungNeukunde = null;
            abnahmestelle.NachgereichtAm = null;
            abnahmestelle.Liefertermin = null;
            abnahmestelle.Lieferende = null;

            // Versandart von Abnahmestelle übernehmen, sofern nicht gesetzt IDVersandart von Firma holen
            if (!abnahmestelle.IDVersandart.HasValue || (abnahmestelle.IDVersandart.HasValue && abnahmestelle.IDVersandart.Value == 0))
            {
                // A missing value or 0 counts as not set. The company's value is used when it is
                // above 0, and otherwise email.
                abnahmestelle.IDVersandart = (firma.IDVersandart.HasValue && firma.IDVersandart.Value > 0) ? firma.IDVersandart.Value : (int)enumVersandart.Email;
            }
        }

        /// <summary>
        /// Kopiert die ursprüngliche Rechnungsadresse an die Ziel-Abnahmestelle
        /// </summary>
        /// <param name="ursprungAsid"></param>
        /// <param name="produkt"></param>
        /// <param name="abnahmestelle"></param>
        public void RechnungsadresseKopieren(long ursprungAsid, enumProduct produkt, TAbnahmestelle abnahmestelle)
        {
            // This service is built per call from the injected repositories and is not kept
            // between copies.
            RechnungsadresseService rechnungsadresseService = new RechnungsadresseService(this.rechnungsadresseRepository, this.asRepositoryService);

            // original Rechnungsadresse aus Abnahmestelle holen: 
            Rechnungsadresse ursprungRechnungsadresse = rechnungsadresseService.RechnungsadresseAbnahmestelleErmitteln(ursprungAsid, produkt);

            // A source without its own billing address is valid, and then nothing is copied.
            if (ursprungRechnungsadresse == null)
            {
                // Returning here leaves the new supply point without a billing address, and no
                // error is raised.
                return;
            }

            // Setting ID to 0 stores the fetched address as a new row instead of overwriting the
            // source's address.
            ursprungRechnungsadresse.ID = 0;
            // This needs the ASID set by the save that runs before it. Called earlier, it would
            // still hold 0 from the reset.
            ursprungRechnungsadresse.IDAbnahmestelle = abnahmestelle.ASID;
            ursprungRechnungsadresse.IDFirma = abnahmestelle.FirmenID;

            // The validator checks the address in its supply point form.
            rechnungsadresseService.Save(ursprungRechnungsadresse, new RechnungsadresseValidator(true));
        }

        /// <summary>
        /// Kopiert die Bankdaten
        /// </summary>
        /// <param name="ursprungAsid"></param>
        /// <param name="produkt"></param>
        /// <param name="abnahmestelle"></param>
        public void BankdatenKopieren(long ursprungAsid, enumProduct produkt, TAbnahmestelle abnahmestelle)
        {
            // This service is created per call in the same way as the billing address service.
            AbnahmestelleBankService abnahmestelleBankService = new AbnahmestelleBankService(this.abnahmestelleBankRepository);

            // original Abnahmestelle Bank aus Abnahmestelle holen: 
            AbnahmestelleBank ursprungAbnahmestelleBank = abnahmestelleBankService.AbnahmestelleBankAbnahmestelleErmitteln(ursprungAsid, produkt);

            // Missing bank details are skipped without an error.
            if (ursprungAbnahmestelleBank == null)
            {
                return;
            }

            // Setting the ID to 0 makes the add create a new bank record, so the source's record
            // stays unchanged.
            ursprungAbnahmestelleBank.AbnahmestelleBankID = 0;

            // Unlike the billing address, no company ID is set here. Only the link to the supply
            // point is changed.
            ursprungAbnahmestelleBank.IDAbnahmestelle = abnahmestelle.ASID;

            // The copy must run after the new supply point has been saved, so that IDAbnahmestelle
            // holds its real ID.
            abnahmestelleBankService.AbnahmestelleBankHinzufuegen(ursprungAbnahmestelleBank);
        }
    }
}
