/*
 * Sets up the generic Strom/Gas copy flow for gas Abnahmestellen by closing
 * StromGasAbnahmestelleKopierenService over GasAS. The constructor takes fifteen dependencies and
 * passes each one to the base class unchanged and in the same order. It adds no state of its own.
 * Apart from the constructor, the class only overrides GetStandardtarif. Unlike the Strom and
 * Smartmeter copy services, it does not override AbnahmestelleZuruecksetzen. A copied gas
 * Abnahmestelle therefore gets no extra Anschluss- or Zählerebene setting for Marktpartner firms.
 */
using lanneno.Data.Entities;
using lanneno.Data.Entities.AS;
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

namespace lanneno.Data.Services.Abnahmestellen.Kopieren
{
    /// <summary>
    /// Service zum Kopieren von Gasabnahmestellen
    /// </summary>
    public class GasAbnahmestelleKopierenService : StromGasAbnahmestelleKopierenService<GasAS>
    {
        /// <summary>
        /// Konstruktor für GasAbnahmestellen-Kopier-Service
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
        public GasAbnahmestelleKopierenService(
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
           ITarifzusatzClient tarifzusatzClient,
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
        /// Override of a hook declared on the base class. The gas default tariff is not held in a
        /// field; it comes only from this method, so changing the gas default means changing this
        /// return value.
        /// </summary>
        protected override int GetStandardtarif()
        {
            // The value is fixed and does not depend on the firm, the product or the
            // Abnahmestelle. The Strom service returns the same 1, so both products share one
            // default.
            return 1;
        }
    }
}
