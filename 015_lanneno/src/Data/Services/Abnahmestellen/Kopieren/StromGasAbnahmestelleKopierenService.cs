/*
 * Prepares a copied Strom or Gas Abnahmestelle for a target company. AbnahmestelleKopieren carries
 * the Tarifzusatz assignments and the company's valid Sonderkondition over to the new
 * Abnahmestelle. AbnahmestelleZuruecksetzen clears contract and switch data and picks a tariff and
 * a Bearbeitungspauschale that fit the company's customer type. T is the concrete Abnahmestelle
 * class that GetStromGasAbnahmestelle loads before running that reset. Subclasses supply the
 * product's standard tariff through GetStandardtarif, which serves as the fallback whenever the
 * current tariff is missing or not valid.
 */
using lanneno.Data.Entities.AS;
using lanneno.Data.Entities.AS.Interfaces;
using lanneno.Data.Entities.Kunden;
using lanneno.Data.Models.Tarifzusatz;
using lanneno.Data.Repositories.AS;
using lanneno.Data.Repositories.SonderkonditionKunde;
using lanneno.Data.Repositories.Vertragsverwaltung;
using lanneno.Data.Repositories.VirtualFile;
using lanneno.Data.Services.Bearbeitungspauschalen;
using lanneno.Data.Services.History;
using lanneno.Data.Services.Sonderkonditionen;
using lanneno.Data.Services.Tarif;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.Tarifzusatz;
using Microsoft.Extensions.Logging;
using System;
using System.Linq;

namespace lanneno.Data.Services.Abnahmestellen.Kopieren
{
    /// <summary>
    /// The base class works on the interface, while T, which must be a class, is used only when
    /// loading in GetStromGasAbnahmestelle.
    /// </summary>
    public abstract class StromGasAbnahmestelleKopierenService<T> : AbnahmestelleKopierenService<IStromGasAbnahmestelle> where T : class, IStromGasAbnahmestelle
    {
        /// <summary>
        /// Most of these repositories, the history services and the logger are not used directly;
        /// they are handed to the Sonderkondition services built in
        /// EnergiebezugSonderkonditionUebernehmen.
        /// </summary>
        private readonly SonderkonditionKundeRepository sonderkonditionRepo;
        private readonly SonderkonditionKundeASZuordnungRepository zuordnungRepo;
        private readonly IASRepository asRepo;
        private readonly SonderkonditionKundeAnhangRepository anhangRepo;
        private readonly VertragsverwaltungDataRepository vertragsverwaltungDataRepo;
        private readonly HistoryService historyService;
        private readonly ASStatusHistorieService aSStatusHistorieService;
        private readonly TarifService tarifService;
        private readonly ITarifzusatzClient tarifzusatzClient;
        private readonly VirtualFileRepository virtualFileRepository;
        private readonly StandardwertBearbeitungspauschaleService standardwertBearbeitungspauschaleService;
        private readonly ILogger logger;

        public StromGasAbnahmestelleKopierenService(
            AbnahmestelleRepositoryService asRepositoryService,
            Data.Repositories.Zusatzadressen.RechnungsadresseRepository rechnungsadresseRepository,
            Data.Repositories.AS.AbnahmestelleBankRepository abnahmestelleBankRepository,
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
            Services.Bearbeitungspauschalen.StandardwertBearbeitungspauschaleService standardwertBearbeitungspauschaleService,
            ILogger logger) : base(asRepositoryService, rechnungsadresseRepository, abnahmestelleBankRepository)
        {
            this.sonderkonditionRepo = sonderkonditionRepo ?? throw new ArgumentNullException(nameof(sonderkonditionRepo));
            this.zuordnungRepo = zuordnungRepo ?? throw new ArgumentNullException(nameof(zuordnungRepo));
            this.asRepo = asRepo ?? throw new ArgumentNullException(nameof(asRepo));
            this.anhangRepo = anhangRepo ?? throw new ArgumentNullException(nameof(anhangRepo));
            this.vertragsverwaltungDataRepo = vertragsverwaltungDataRepo ?? throw new ArgumentNullException(nameof(vertragsverwaltungDataRepo));
            this.historyService = historyService ?? throw new ArgumentNullException(nameof(historyService));
            this.aSStatusHistorieService = aSStatusHistorieService ?? throw new ArgumentNullException(nameof(aSStatusHistorieService));
            this.tarifService = tarifService ?? throw new ArgumentNullException(nameof(tarifService));
            this.virtualFileRepository = virtualFileRepository ?? throw new ArgumentNullException(nameof(virtualFileRepository));
            this.tarifzusatzClient = tarifzusatzClient ?? throw new ArgumentNullException(nameof(tarifzusatzClient));
            this.standardwertBearbeitungspauschaleService = standardwertBearbeitungspauschaleService ?? throw new ArgumentNullException(nameof(standardwertBearbeitungspauschaleService));
            this.logger = logger ?? throw new ArgumentNullException(nameof(logger));
        }

        /// <summary>
        /// Assignments are read from the source Abnahmestelle and saved under neueAsId. Its default
        /// of 0 is passed on unchanged to both the save and the Sonderkondition transfer.
        /// </summary>
        public override void AbnahmestelleKopieren(KundeEntity zielFirma, long ursprungAsid, enumProduct produkt, long neueAsId = 0)
        {
            var tarifzusatzZuordnungen = tarifzusatzClient.GetAbnahmestelleZuordnungen(ursprungAsid, (int)produkt);

            // For private customers the copied selection is kept and the private Tarifzusatz for
            // the product is marked as well; other customer types keep the source selection as it
            // is.
            if (zielFirma.IDKundenTyp == (int)enumKundentyp.Privatkunde)
            {
                var privateTarifzusatzId = produkt switch
                {
                    enumProduct.Strom => 6, // Privat Strom
                    enumProduct.Gas => 7,   // Privat Gas
                    _ => throw new UnhandledEnumValueException(produkt),
                };
                tarifzusatzZuordnungen
                    .Where(zuordnung => zuordnung.TarifzusatzID == privateTarifzusatzId)
                    .ForEach(x => x.Selected = true);
            }

            tarifzusatzClient.AbnahmestelleZuordnungenSpeichern(tarifzusatzZuordnungen, neueAsId, (int)produkt);

            // The Sonderkondition is looked up for the target company, not the source company.
            EnergiebezugSonderkonditionUebernehmen(zielFirma.ID, neueAsId);
        }

        public override void AbnahmestelleZuruecksetzen(IStromGasAbnahmestelle abnahmestelle, KundeEntity firma, enumProduct produkt)
        {
            // The base reset runs first, and the steps below then adjust tariff, switch data and
            // fee settings.
            base.AbnahmestelleZuruecksetzen(abnahmestelle, firma, produkt);

            // Only StromAS and GasAS get a tariff check, each against its own tariff type, and any
            // other implementation keeps its TarifID. IDKundenTyp.Value throws if the company has
            // no customer type.
            if (abnahmestelle is StromAS)
            {
                abnahmestelle.TarifID = GetTarifFuerKundentyp<Entities.Tarife.Tarif>(abnahmestelle.TarifID, (enumKundentyp)firma.IDKundenTyp.Value);
            }
            else if (abnahmestelle is GasAS)
            {
                abnahmestelle.TarifID = GetTarifFuerKundentyp<Entities.Tarife.GasTarif>(abnahmestelle.TarifID, (enumKundentyp)firma.IDKundenTyp.Value);
            }

            // The previous switch dates, reason, remark and contract version are cleared so the
            // copy starts without them.
            abnahmestelle.Anmeldungsdatum = null;
            abnahmestelle.Wechseldatum = null;
            abnahmestelle.EinreichenAb = null;
            abnahmestelle.Transaktionsgrund = null;
            abnahmestelle.WechselprozessBemerkung = null;
            abnahmestelle.Vertragsversion = null;

            // Default-Standardwert Bearbeitungspauschale evtl. anpassen
            switch (firma.IDKundenTyp)
            {
                // Private customers are set to Jahresrechnung_SLP_TK, lose the peak load value and
                // get no fee. For other types the fee is looked up by product and the existing
                // profile, falling back to Keine when no standard value exists.
                case (int)enumKundentyp.Privatkunde:
                    abnahmestelle.IDProfile = (int)enumRechnungsturnus.Jahresrechnung_SLP_TK;
                    abnahmestelle.LeistungsspitzeInkW = null;
                    abnahmestelle.BearbeitungspauschaleID = (int)enumBearbeitungspauschalenStandardwert.Keine;
                    break;

                default:
                    abnahmestelle.BearbeitungspauschaleID = standardwertBearbeitungspauschaleService
                        .GetBearbeitungspauschalenStandardwert((int)produkt, (int)abnahmestelle.IDProfile)?.BearbeitungspauschaleID
                        ?? (int)enumBearbeitungspauschalenStandardwert.Keine;
                    break;
            }
        }

        /// <summary>
        /// Builds both services on each call for the given customer. Without a valid
        /// Sonderkondition nothing is transferred.
        /// </summary>
        private void EnergiebezugSonderkonditionUebernehmen(long sourceKundeId, long destAsId)
        {
            var sonderkonditionService = new SonderkonditionKundeService(sourceKundeId, sonderkonditionRepo, zuordnungRepo, anhangRepo, virtualFileRepository);

            var sonderkondition = sonderkonditionService.GetGueltigeSonderkondition();
            if (sonderkondition == null)
            { return; }

            var dataTransferService = new SonderkonditionKundeDataTransferService(sourceKundeId, sonderkondition, asRepo, vertragsverwaltungDataRepo, anhangRepo, historyService, aSStatusHistorieService, tarifzusatzClient, logger);
            // The transfer targets only the one new Abnahmestelle.
            dataTransferService.TransferToAs(new[] { destAsId });
        }

        /// <summary>
        /// The standard tariff is fetched first, even when the given tariff turns out to be valid.
        /// Example: a null tarifId returns the standard tariff, and so does an ID for which
        /// GetValidTarif returns null for the customer type. A valid ID returns its own value.
        /// </summary>
        private int GetTarifFuerKundentyp<TTarif>(int? tarifId, enumKundentyp kundentyp) where TTarif : Data.Entities.Tarife.ITarif
        {
            var fallbackTarifId = GetStandardtarif();

            if (!tarifId.HasValue)
            {
                return fallbackTarifId;
            }

            var validTarif = tarifService.GetValidTarif<TTarif>(tarifId.Value, kundentyp);
            return validTarif?.ID ?? fallbackTarifId;
        }

        /// <summary>
        /// Gibt den Standard-Tarif des Produktes zurück.
        /// </summary>
        /// <returns>Den Wert des Standard-Tarifes. <see cref="enumTarife"/></returns>
        protected abstract int GetStandardtarif();

        /// <summary>
        /// Loads the Abnahmestelle as T and resets it in place for the target company before
        /// returning it. produkt drives the fee lookup during that reset.
        /// </summary>
        public IStromGasAbnahmestelle GetStromGasAbnahmestelle(KundeEntity zielFirma, long asId, enumProduct produkt)
        {
            var as_ = this.asRepositoryService.Get<T>(asId);
            this.AbnahmestelleZuruecksetzen(as_, zielFirma, produkt);
            return as_;
        }
    }
}
