using System;
using System.Collections.Generic;
using lanneno.Data.Entities.AS;
using lanneno.Data.Entities.Kunden;
using lanneno.Data.Repositories.AS;
using lanneno.Data.Repositories.Vertragsverwaltung;
using lanneno.Data.Services.AS;
using lanneno.Data.Services.History;
using lanneno.Extensions;
using ErrorOr;
using lanneno.Data.Entities.SonderkonditionKunde;
using lanneno.Data.Repositories;
using lanneno.Data.Entities.AS.Interfaces;
using lanneno.Data.Entities.Zusatzadressen;
using lanneno.Data.Repositories.Zusatzadressen;
using lanneno.Data.Services.Adresse;
using lanneno.Data.Validation.Adresse;

namespace lanneno.Data.Services.Abnahmestellen.Kopieren
{
    using SMPaket = lanneno.Data.Entities.AS.SMPaket;
    /// <summary>
    /// Service-Klasse für das kopieren von SM-Abnahmestellen
    /// </summary>
    public class SmartmeterAbnahmestelleKopierenService : AbnahmestelleKopierenService<SMLieferstelle>
    {
        /// <summary>
        /// The meter package repository is used only by SMPaketeKopieren.
        /// </summary>
        private readonly SMPaketRepository smPaketRepository;

        /// <summary>
        /// Konstruktor für SM-Abnahmestellen-Service
        /// </summary>
        /// <param name="asRepositoryService"></param>
        /// <param name="rechnungsadresseRepository"></param>
        /// <param name="abnahmestelleBankRepository"></param>
        /// <param name="smPaketRepository"></param>
        public SmartmeterAbnahmestelleKopierenService(AbnahmestelleRepositoryService asRepositoryService, RechnungsadresseRepository rechnungsadresseRepository, AbnahmestelleBankRepository abnahmestelleBankRepository, SMPaketRepository smPaketRepository)
            : base(asRepositoryService, rechnungsadresseRepository, abnahmestelleBankRepository)
        {
            // Besides the three base dependencies, this service needs only this repository.
            this.smPaketRepository = smPaketRepository ?? throw new ArgumentNullException(nameof(smPaketRepository));
        }

        /// <summary>
        /// Kopiert die Abnahmestelle
        /// </summary>
        /// <param name="zielFirma">Firma an die die AS kopiert werden soll</param>
        /// <param name="ursprungAsid">AS, die aus der Ursprungsfirma kopiert werden soll</param>
        /// <param name="produkt">Produkt der kopierenden AS</param>
        /// <param name="neueAsId">ID der neu anzulegenden AS</param>
        public override void AbnahmestelleKopieren(KundeEntity zielFirma, long ursprungAsid, enumProduct produkt, long neueAsId = 0)
        {
            // The loaded source object itself is reset and saved as the copy, so this instance no
            // longer describes the source after the reset.
            SMLieferstelle smartmeterAS = asRepositoryService.Get<SMLieferstelle>(ursprungAsid);

            // The reset must come before the save, because a nonzero ASID would not be treated as
            // a new record. The neueAsId argument is not used here.
            AbnahmestelleZuruecksetzen(smartmeterAS, zielFirma, produkt);

            // neue Abnahmestelle speichern und ID bekommen:
            asRepositoryService.AbnahmestelleHinzufuegen(smartmeterAS);

            // The address, bank and package copies rely on the save above having assigned the new
            // ID. This order must be kept.
            RechnungsadresseKopieren(ursprungAsid, produkt, smartmeterAS);

            BankdatenKopieren(ursprungAsid, produkt, smartmeterAS);

            // Packages are linked through smartmeterAS.ID, while the address and bank copies use
            // ASID.
            SMPaketeKopieren(ursprungAsid, smartmeterAS);
        }

        /// <summary>
        /// Setzt die Abnahmestelle auf ihren Ursprungszustand vor dem Editieren/Kopieren zurück
        /// </summary>
        /// <param name="abnahmestelle">Abnahmestelle die zurückgesetzt werden soll</param>
        /// <param name="firma">Firma zu der die Abnahmestelle kopiert wird</param>
        /// <param name="produkt">Produkt der kopierenden AS</param>
        public override void AbnahmestelleZuruecksetzen(SMLieferstelle abnahmestelle, KundeEntity firma, enumProduct produkt)
        {
            // The base reset runs first, so the smart-meter fields below are applied on top of the
            // common reset.
            base.AbnahmestelleZuruecksetzen(abnahmestelle, firma, produkt);

            // Vertragsbindung wird aus Abnahmestelle geholt, nicht mehr aus Vertrag.
            abnahmestelle.Vertragsbindung = null;

            // A missing customer type counts as 0 and so is not treated as Marktpartner.
            if (firma.IDKundenTyp.GetValueOrDefault() == Convert.ToInt32(enumKundentyp.Marktpartner))
            {
                // For Marktpartner companies, both the connection level and the meter level are
                // forced to Niederspannung. For other companies, the source values stay.
                abnahmestelle.AnschlussEbeneID = Convert.ToInt32(lanneno.enums.Netztyp.Spannungsebene.NS);
                abnahmestelle.ZaehlerEbeneID = Convert.ToInt32(lanneno.enums.Netztyp.Spannungsebene.NS);
            }
        }

        /// <summary>
        /// Kopiert alle vorhandenen Pakete
        /// </summary>
        /// <param name="ursprungAsid"></param>
        /// <param name="smartmeterAS"></param>
        public void SMPaketeKopieren(long ursprungAsid, SMLieferstelle smartmeterAS)
        {
            // The package service is created per call from the injected repository.
            SMPaketService smPaketService = new SMPaketService(this.smPaketRepository);

            // vorhandene Pakete holen:
            var ursprungsPakete = smPaketService.SMPaketeErmitteln(ursprungAsid);

            // An empty package list copies nothing and raises no error.
            foreach (SMPaket paket in ursprungsPakete)
            {
                // Setting the ID to 0 makes each package get inserted as a new row for the copied
                // supply point.
                paket.ID = 0;
                // This link needs the new ID assigned by the save in AbnahmestelleKopieren, so the
                // method must run after that save.
                paket.ASID = smartmeterAS.ID;

                smPaketService.SMPaketHinzufuegen(paket);
            }
        }
    }
}
