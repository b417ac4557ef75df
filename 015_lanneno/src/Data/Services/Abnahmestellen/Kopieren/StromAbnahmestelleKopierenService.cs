/*
 * Sets up the generic Strom/Gas copy flow for electricity Abnahmestellen by closing
 * StromGasAbnahmestelleKopierenService over StromAS. The constructor passes the same fifteen
 * dependencies to the base class unchanged and in the same order, and keeps no state of its own.
 * The reset override first runs the inherited reset and then, for firms of type Marktpartner only,
 * sets both voltage levels of the copy to the NS value. This matches the rule in the Smartmeter
 * copy service. GetStandardtarif returns a fixed value, the same as the gas service.
 */
using System;
using System.Collections.Generic;
using lanneno.Data.Entities.AS;
using lanneno.Data.Entities.Kunden;
using lanneno.Data.Entities.SonderkonditionKunde;
using lanneno.Data.Repositories;
using lanneno.Data.Repositories.AS;
using lanneno.Data.Repositories.SonderkonditionKunde;
using lanneno.Data.Repositories.Vertragsverwaltung;
using lanneno.Data.Repositories.VirtualFile;
using lanneno.Data.Repositories.Zusatzadressen;
using lanneno.Data.Services.Bearbeitungspauschalen;
using lanneno.Data.Services.History;
using lanneno.Data.Services.Tarif;
using lanneno.Tarifzusatz;
using Microsoft.Extensions.Logging;
using ErrorOr;
using lanneno.Data.Entities.AS.Interfaces;

namespace lanneno.Data.Services.Abnahmestellen.Kopieren
{
    /// <summary>
    /// Service zum Kopieren von Stromabnahmestellen
    /// </summary>
    public class StromAbnahmestelleKopierenService : StromGasAbnahmestelleKopierenService<StromAS>
    {
        /// <summary>
        /// Konstruktor für Stromabnahmestellen-Kopier-Service
        /// </summary>
        /// <param name="asRepositoryService"></param>
        /// <param name="rechnungsadresseRepository"></param>
        /// <param name="abnahmestelleBankRepository"></param>
        /// <param name="sonderkonditionRepo"></param>
        /// <param name="zuordnungRepo"></param>
        /// <param name="asRepo"></param>
        /// <param name="anhangRepo"></param>
        /// <param name="vertragsverwaltungDataRepo"></param>
        /// <param name="historyService"></param>
        /// <param name="aSStatusHistorieService"></param>
        /// <param name="tarifService"></param>
        /// <param name="virtualFileRepository"></param>
        /// <param name="tarifzusatzClient"></param>
        /// <param name="standardwertBearbeitungspauschaleService"></param>
        /// <param name="logger"></param>
        public StromAbnahmestelleKopierenService(
            AbnahmestelleRepositoryService asRepositoryService,
            RechnungsadresseRepository rechnungsadresseRepository,
            AbnahmestelleBankRepository abnahmestelleBankRepository,
            SonderkonditionKundeRepository sonderkonditionRepo,
            SonderkonditionKundeASZuordnungRepository zuordnungRepo,
            IASRepository asRepo,
            SonderkonditionKundeAnhangRepository anhangRepo,
            VertragsverwaltungDataRepository vertragsverwaltungDataRepo,
            HistoryService historyService,
            ASStatusHistorieService aSStatusHistorieService,
            TarifService tarifService,
            VirtualFileRepository virtualFileRepository,
            lanneno.Tarifzusatz.ITarifzusatzClient tarifzusatzClient,
            StandardwertBearbeitungspauschaleService standardwertBearbeitungspauschaleService,
            ILogger logger)
            : base(asRepositoryService,
                  rechnungsadresseRepository,
                  abnahmestelleBankRepository,
                  sonderkonditionRepo,
                  zuordnungRepo,
                  asRepo,
                  anhangRepo,
                  vertragsverwaltungDataRepo,
                  historyService,
                  aSStatusHistorieService,
                  tarifService,
                  virtualFileRepository,
                  tarifzusatzClient,
                  standardwertBearbeitungspauschaleService,
                  logger)
        {
        }

        /// <summary>
        /// Setzt die Abnahmestelle auf ihren Ursprungszustand vor dem Editieren/Kopieren zurück
        /// </summary>
        /// <param name="abnahmestelle">Abnahmestelle die zurückgesetzt werden soll</param>
        /// <param name="firma">Firma zu der die Abnahmestelle kopiert wird</param>
        /// <param name="produkt">Produkt der kopierenden AS</param>
        public override void AbnahmestelleZuruecksetzen(IStromGasAbnahmestelle abnahmestelle, KundeEntity firma, enumProduct produkt)
        {
            // The base reset runs first, so the Strom-only values set below are the last writes to
            // the object before it is used further.
            base.AbnahmestelleZuruecksetzen(abnahmestelle, firma, produkt);

            // The parameter is typed as IStromGasAbnahmestelle, and a cast with as yields null
            // instead of throwing when the object is of another type. The assignments below
            // therefore rely on the object passed in being a StromAS.
            var stromAs = abnahmestelle as StromAS;

            // GetValueOrDefault turns a missing customer type into 0. Convert.ToInt32 gives the
            // enum's underlying number, so the branch is taken only when the firm's type number
            // equals that of Marktpartner. For every other firm, the levels taken over from the
            // source Abnahmestelle stay as they are.
            if (firma.IDKundenTyp.GetValueOrDefault() == Convert.ToInt32(enumKundentyp.Marktpartner))
            {
                // Anschluss- and Zählerebene both get the same Spannungsebene value, so the two
                // levels of a Marktpartner copy always agree.
                stromAs.AnschlussEbeneID = Convert.ToInt32(lanneno.enums.Netztyp.Spannungsebene.NS);
                stromAs.ZaehlerEbeneID = Convert.ToInt32(lanneno.enums.Netztyp.Spannungsebene.NS);
            }
        }

        /// <summary>
        /// Returns the fixed value 1 whatever the firm or Abnahmestelle, identical to the gas
        /// override.
        /// </summary>
        protected override int GetStandardtarif()
        {
            return 1;
        }
    }
}
