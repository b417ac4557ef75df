/*
 * Computes risk assessments for business partners and their delivery points (Abnahmestellen) and
 * saves them. BerechnungGeschaeftspartner loads an overview per partner: assignments, consumption
 * validity periods and existing assessments. BerechnungStarten then prices each consumption period
 * against the active risk prices and sums the resulting delivery-point assessments over a merged
 * timeline of periods. For each period it picks a risk category from the summed monthly amount.
 * Active prices and categories are loaded once in the constructor and shared by every call. Errors
 * are collected per partner ID rather than thrown, and a partner with any error gets nothing
 * saved.
 */
using MapsterMapper;
using lanneno.Data.Entities.Geschaeftspartner;
using lanneno.Data.Entities.Risikomanagement;
using lanneno.Data.Repositories.AS;
using lanneno.Data.Repositories.Geschaeftspartner;
using lanneno.Data.Repositories.Risikomanagement;
using lanneno.Data.Services.Abnahmestellen;
using lanneno.Data.Services.Abnahmestellen.Views;
using lanneno.Data.Services.Geschaeftspartner;
using lanneno.Data.Services.Geschaeftspartner.Interfaces;
using lanneno.Data.Services.Risikomanagement.Views;
using lanneno.Konstanten;
using lanneno.Mathematics;
using lanneno.Mathematics.Kombinationen;
using lanneno.Tarifzusatz;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

namespace lanneno.Data.Services.Risikomanagement
{
    /// <summary>
    /// Service für das Anlegen und Speichern der Risikobewertung (für Abnahmestelle und Geschäftspartner).
    /// </summary>
    public class RisikoBerechnungService : IRisikoBerechnungService
    {
        private readonly RisikoPreisService _risikoPreisService;
        private readonly RisikoKategorieService _risikoKategorieService;
        private readonly GeschaeftspartnerZuAbnahmestelleRepository _geschaeftspartnerZuAbnahmestelleRepository;
        private readonly RisikoBewertungGeschaeftspartnerRepository _risikoBewertungGeschaeftspartnerRepository;
        private readonly RisikoBewertungZuordnungRepository _risikoBewertungZuordnungRepository;
        private readonly RisikoBewertungAbnahmestelleRepository _risikoBewertungAbnahmestelleRepository;
        private readonly IASRepository _asRepository;
        private readonly IGeschaeftspartnerService _geschaeftspartnerService;
        private readonly IGeschaeftspartnerMessagingService _geschaeftspartnerMessagingService;
        private readonly IMapper _mapper;
        private readonly ZeitraumService _zeitraumService;
        private readonly ZeitraumKombinationPruefung _zeitraumKombinationPruefung;
        /// <summary>
        /// Active risk prices, loaded once in the constructor and reused by every price lookup this
        /// instance makes.
        /// </summary>
        private readonly List<lanneno.Data.Entities.Risikomanagement.RisikoPreis> _risikoPreise;
        /// <summary>
        /// Active risk categories, loaded once in the constructor and reused by every category
        /// lookup this instance makes.
        /// </summary>
        private readonly List<lanneno.Data.Entities.Risikomanagement.RisikoKategorie> _risikoKategorien;
        /// <summary>
        /// Passed unchanged as the customer-type argument when consumption data is loaded in
        /// GetBerechnungGeschaeftspartnerUebersicht.
        /// </summary>
        private readonly IReadOnlyCollection<int> _abweichendeKundentypen = new List<int>() { 4, 1, 3, 6, 8, 9, 12 };
        /// <summary>
        /// Earliest GueltigVon of the active prices, used as the lower bound when loading
        /// consumption validity periods.
        /// </summary>
        private readonly DateTime _firstRisikoPreisGueltigVon;

        private readonly ITarifzusatzClient _tarifzusatzClient;
        private readonly ILogger<RisikoBerechnungService> _logger;

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="RisikoBerechnungService"/>-Klasse.
        /// </summary>
        /// <param name="risikoPreisService"></param>
        /// <param name="risikoKategorieService"></param>
        /// <param name="geschaeftspartnerZuAbnahmestelleRepository"></param>
        /// <param name="risikoBewertungGeschaeftspartnerRepository"></param>
        /// <param name="risikoBewertungZuordnungRepository"></param>
        /// <param name="risikoBewertungAbnahmestelleRepository"></param>
        /// <param name="asRepository"></param>
        /// <param name="geschaeftspartnerService"></param>
        /// <param name="geschaeftspartnerMessagingService"></param>
        /// <param name="mapper"></param>
        /// <param name="zeitraumService"></param>
        /// <param name="zeitraumKombinationPruefung"></param>
        /// <param name="tarifzusatzClient"></param>
        /// <param name="logger"></param>
        public RisikoBerechnungService(RisikoPreisService risikoPreisService,
                                       RisikoKategorieService risikoKategorieService,
                                       GeschaeftspartnerZuAbnahmestelleRepository geschaeftspartnerZuAbnahmestelleRepository,
                                       RisikoBewertungGeschaeftspartnerRepository risikoBewertungGeschaeftspartnerRepository,
                                       RisikoBewertungZuordnungRepository risikoBewertungZuordnungRepository,
                                       RisikoBewertungAbnahmestelleRepository risikoBewertungAbnahmestelleRepository,
                                       IASRepository asRepository,
                                       IGeschaeftspartnerService geschaeftspartnerService,
                                       IGeschaeftspartnerMessagingService geschaeftspartnerMessagingService,
                                       IMapper mapper,
                                       ZeitraumService zeitraumService,
                                       ZeitraumKombinationPruefung zeitraumKombinationPruefung,
                                       ITarifzusatzClient tarifzusatzClient,
                                       ILogger<RisikoBerechnungService> logger
            )
        {
            // Each dependency is required, and a null one fails construction with an
            // ArgumentNullException naming it.
            _risikoPreisService = risikoPreisService ?? throw new ArgumentNullException(nameof(risikoPreisService));
            _risikoKategorieService = risikoKategorieService ?? throw new ArgumentNullException(nameof(risikoKategorieService));
            _geschaeftspartnerZuAbnahmestelleRepository = geschaeftspartnerZuAbnahmestelleRepository ?? throw new ArgumentNullException(nameof(geschaeftspartnerZuAbnahmestelleRepository));
            _risikoBewertungGeschaeftspartnerRepository = risikoBewertungGeschaeftspartnerRepository ?? throw new ArgumentNullException(nameof(risikoBewertungGeschaeftspartnerRepository));
            _risikoBewertungZuordnungRepository = risikoBewertungZuordnungRepository ?? throw new ArgumentNullException(nameof(risikoBewertungZuordnungRepository));
            _risikoBewertungAbnahmestelleRepository = risikoBewertungAbnahmestelleRepository ?? throw new ArgumentNullException(nameof(risikoBewertungAbnahmestelleRepository));
            _asRepository = asRepository ?? throw new ArgumentNullException(nameof(asRepository));
            _geschaeftspartnerService = geschaeftspartnerService ?? throw new ArgumentNullException(nameof(geschaeftspartnerService));
            _geschaeftspartnerMessagingService = geschaeftspartnerMessagingService ?? throw new ArgumentNullException(nameof(geschaeftspartnerMessagingService));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _zeitraumService = zeitraumService ?? throw new ArgumentNullException(nameof(zeitraumService));
            _zeitraumKombinationPruefung = zeitraumKombinationPruefung ?? throw new ArgumentNullException(nameof(zeitraumKombinationPruefung));
            _tarifzusatzClient = tarifzusatzClient ?? throw new ArgumentNullException(nameof(tarifzusatzClient));
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));

            // The argument false requests only prices and categories that are not inactive.
            _risikoPreise = risikoPreisService.GetRisikoPreiseByInaktiv(false);
            _risikoKategorien = risikoKategorieService.GetRisikoKategorienByInaktiv(false);
            // Enumerable.Min on an empty DateTime sequence throws InvalidOperationException, so
            // construction fails when no active risk price exists.
            _firstRisikoPreisGueltigVon = _risikoPreise.Select(r => r.GueltigVon).Min();
        }

        /// <summary>
        /// Prüft die Voraussetzungen für die Berechnung der Risikobewertung Geschäftspartner.
        /// </summary>
        /// <returns></returns>
        public Dictionary<bool, ICollection<string>> CheckData()
        {
            // The helper is built on each call from the same services, and the cached prices and
            // categories are handed to it.
            var risikoBerechnungDatenService = new RisikoBerechnungDatenService(_risikoPreisService, _risikoKategorieService, _zeitraumService, _zeitraumKombinationPruefung);

            var (chkResult, chkMessages) = risikoBerechnungDatenService.CheckData(_risikoPreise, _risikoKategorien);

            // The single entry is keyed by the check result, so callers read that one key for pass
            // or fail and its value for the messages.
            return new Dictionary<bool, ICollection<string>>()
            { { chkResult, chkMessages } };
        }

        /// <summary>
        /// Startet die Risikobewertung für einen Geschäftspartner (erstmalig beim Anlegen oder bei aktualisierten Daten der Abnahmestelle).
        /// </summary>
        /// <param name="geschaeftspartner"></param>
        /// <param name="userID"></param>
        /// <returns></returns>
        public RisikoBerechnungFehler BerechnungGeschaeftspartner(IReadOnlyCollection<int> geschaeftspartner, long userID)
        {
            // The data is loaded first and then passed to the same routine that external callers
            // can invoke directly with prepared data.
            var geschaeftspartnerDaten = GetBerechnungGeschaeftspartnerUebersicht(geschaeftspartner);

            return BerechnungStarten(geschaeftspartnerDaten, userID);
        }

        /// <summary>
        /// Startet die Risikobewertung für Geschäftspartner und deren Abnahmestellen.
        /// </summary>
        /// <param name="berechnungGeschaeftspartner"></param>
        /// <param name="userID"></param>
        /// <returns></returns>
        public RisikoBerechnungFehler BerechnungStarten(IEnumerable<BerechnungGeschaeftspartnerUebersicht> berechnungGeschaeftspartner, long userID)
        {
            // Error messages keyed by partner ID. A partner that ends up here has none of its
            // assessments added to the save set.
            var berechnungFehler = new Dictionary<int, List<string>>();
            // Partner assessment mapped to the delivery-point assessments saved with it. A null
            // value makes SaveBewertungen store only the partner row.
            var bewertungenFuerSpeicher = new Dictionary<RisikoBewertungGeschaeftspartner, List<RisikoBewertungAbnahmestelle>>();

            foreach (var daten in berechnungGeschaeftspartner.AsParallel())
            {
                // A null list counts as empty, which sends the partner to the branch that
                // deactivates all its existing partner assessments.
                var abnahmestellenInfos = daten.AbnahmestellenInfos == null ? new List<BerechnungAbnahmestelleInfos>() : daten.AbnahmestellenInfos;
                var bewertungenAbnahmestelle = new List<RisikoBewertungAbnahmestelle>();
                var fehlermeldungen = new List<string>();

                foreach (var info in abnahmestellenInfos)
                {
                    foreach (var verbrauch in info.Verbraeuche)
                    {
                        // Every consumption period of every delivery point is priced separately,
                        // and the point's existing assessments are passed along with it.
                        var (bewertungenAbnahmestelleLoop, fehlermeldungenLoop) = GetBewertungenAbnahmestelle(verbrauch, info.Bewertungen);

                        fehlermeldungen.AddRange(fehlermeldungenLoop);
                        bewertungenAbnahmestelle.AddRange(bewertungenAbnahmestelleLoop);
                    }
                }

                // Any error at delivery-point level skips the whole partner, so none of its
                // assessments are saved.
                if (fehlermeldungen.Any())
                {
                    berechnungFehler.Add(daten.GeschaeftspartnerID, fehlermeldungen);
                    continue;
                }
                else
                {
                    // There are three cases: delivery points that produced assessments, delivery
                    // points that produced none, and no delivery points at all.
                    if (abnahmestellenInfos.Any())
                    {
                        if (bewertungenAbnahmestelle.Any())
                        {
                            // Only active delivery-point assessments feed the partner aggregation.
                            var (bewertungenGeschaeftspartner, fehlermeldungenGeschaeftspartner) = GetBewertungGeschaeftspartner(bewertungenAbnahmestelle.Where(b => !b.Inaktiv), daten.GeschaeftspartnerID, daten.BewertungenGeschaeftspartner, daten.KundenTyp);

                            var bewertungOhneFehler = bewertungenGeschaeftspartner;
                            var fehler = fehlermeldungenGeschaeftspartner;

                            // When aggregation reports errors, the partner's results are discarded
                            // and the messages are merged into any list already recorded for it.
                            if (fehler.Any())
                            {
                                if (berechnungFehler.TryGetValue(daten.GeschaeftspartnerID, out List<string> fehlerListe))
                                {
                                    fehlerListe.AddRange(fehler);
                                }
                                else
                                {
                                    berechnungFehler.Add(daten.GeschaeftspartnerID, fehler);
                                }
                            }
                            else
                            {
                                foreach (var b in bewertungOhneFehler)
                                {
                                    // Dictionary.Add throws ArgumentException when the same key is
                                    // already collected.
                                    bewertungenFuerSpeicher.Add(b.Key, b.Value);
                                }
                            }
                            continue;
                        }
                        else
                        {
                            // Delivery points exist but yielded no assessment. Only the first
                            // partner assessment still open (GueltigBis on the MaxValue date) is
                            // closed to yesterday, keeping the current time of day, and it is
                            // saved without delivery-point assessments.
                            var nochGueltigeBewertungenGP = daten.BewertungenGeschaeftspartner.Where(t => t.GueltigBis.Date == DateTime.MaxValue.Date);
                            if (nochGueltigeBewertungenGP.Any())
                            {
                                var ersteBewertungGP = nochGueltigeBewertungenGP.First();

                                ersteBewertungGP.GueltigBis = DateTime.Now.AddDays(-1);

                                bewertungenFuerSpeicher.Add(ersteBewertungGP, null);
                            }
                        }
                    }
                    else
                    {
                        // There are no delivery points at all, so every existing partner
                        // assessment is marked inactive and saved alone.
                        daten.BewertungenGeschaeftspartner.ForEach(x => x.Inaktiv = true);
                        foreach (var bewertung in daten.BewertungenGeschaeftspartner)
                            bewertungenFuerSpeicher.Add(bewertung, null);
                    }
                }
            }
            // Saving starts only after all partners are evaluated. Each entry runs in its own
            // transaction, so an exception stops the remaining saves while earlier ones stay
            // committed.
            foreach (var bewertung in bewertungenFuerSpeicher)
            {
                SaveBewertungen(bewertung.Key, bewertung.Value, userID);
            }

            return new RisikoBerechnungFehler() { FehlermeldungenProGeschaeftspartner = berechnungFehler };
        }

        /// <summary>
        /// Sammelt die Bewertungen für die Abnahmestelle.
        /// </summary>
        /// <returns></returns>
        private (List<RisikoBewertungAbnahmestelle>, List<string>) GetBewertungenAbnahmestelle(AbnahmestelleJahresverbrauchGueltigkeit verbrauch, ICollection<RisikoBewertungAbnahmestelle> bewertungenFuerAS)
        {
            // The query is deferred and sorted by GueltigVon, then GueltigBis. The loop below
            // relies on this order to treat the first and last price specially.
            var risikoPreiseSelektiert = SelectRisikoPreise(verbrauch);

            var fehlermeldungen = new List<string>();
            var bewertungenAbnahmestellevorlaeufig = new List<RisikoBewertungAbnahmestelle>();

            // Without a matching price the period yields one error message and no assessments.
            if (!risikoPreiseSelektiert.Any())
            {
                fehlermeldungen.Add($"Es konnte kein Risikopreis für die Abnahmestelle {verbrauch.ASID} im Zeitraum {verbrauch.GueltigVon} - {verbrauch.GueltigBis} gefunden werden.");
                return (bewertungenAbnahmestellevorlaeufig, fehlermeldungen);
            }
            // One-based position of the current price, used to detect the first and the last
            // price.
            var counter = 0;

            var abnahmestelleRisikoBewertungService = new AbnahmestelleRisikoBewertungService(_risikoBewertungAbnahmestelleRepository);

            foreach (var risikoPreisSelektiert in risikoPreiseSelektiert)
            {
                counter++;
                //Gleiche GueltigVon-Gueltg-Bis-Daten führen zu Problemen bei der Berechnung
                if (verbrauch.Liefertermin != null && verbrauch.Liefertermin.Equals(verbrauch.Lieferende))
                    continue;

                // The monthly risk amount is derived from the net price and the annual kWh
                // consumption.
                var risikoBetragMonat = RisikoBetragKalkulation.CalculateRisikoBetragMonat(risikoPreisSelektiert.PreisNetto, verbrauch.JahresverbrauchInKwh);
                // An open-ended price (GueltigBis on the MaxValue date) is capped to
                // FirstSaleMaxDate only for the end comparison below. The else branch still uses
                // the uncapped GueltigBis.
                var belieferungBisPreisBis = risikoPreisSelektiert.GueltigBis.Date.Equals(DateTime.MaxValue.Date) ? FirstSaleKonstanten.FirstSaleMaxDate : risikoPreisSelektiert.GueltigBis;

                DateTime bewertungsStartDatum;
                DateTime bewertungsEndDatum;
                // The first price starts at the consumption start when that is later, and the last
                // price ends at the consumption end when that is earlier. Example: prices Jan
                // 1–Jun 30 and Jul 1–open with consumption Mar 1–Sep 30 give Mar 1–Jun 30 and Jul
                // 1–Sep 30, provided Sep 30 lies before FirstSaleMaxDate.
                if (counter == 1 && verbrauch.GueltigVon > risikoPreisSelektiert.GueltigVon)
                    bewertungsStartDatum = verbrauch.GueltigVon;
                else
                    bewertungsStartDatum = risikoPreisSelektiert.GueltigVon;

                // Count() re-runs the deferred price filter on every iteration.
                if (counter == risikoPreiseSelektiert.Count() && verbrauch.GueltigBis < belieferungBisPreisBis)
                    bewertungsEndDatum = verbrauch.GueltigBis;
                else
                    bewertungsEndDatum = risikoPreisSelektiert.GueltigBis;

                // For this status and source, the window is taken from Liefertermin (falling back
                // to the start computed above) and Lieferende. Lieferende.Value throws
                // InvalidOperationException when it is null.
                if (verbrauch.ASStatusID == 4 && verbrauch.Quelle.Equals("FBE"))
                {
                    bewertungsStartDatum = verbrauch.Liefertermin ?? bewertungsStartDatum;
                    bewertungsEndDatum = verbrauch.Lieferende.Value;

                    // A price that does not overlap the delivery window is skipped with only a
                    // debug log, not an error.
                    if ((risikoPreisSelektiert.GueltigVon.Date > bewertungsEndDatum.Date || risikoPreisSelektiert.GueltigBis.Date < bewertungsStartDatum.Date))
                    {
                        _logger.LogDebug("der Zeitraum muss außerhalb eines Risikopreises liegen");
                        continue;
                    }
                }
                // A start after the end, for example a Liefertermin later than Lieferende in the
                // branch above, records an error for this price only. The remaining prices are
                // still processed.
                if (bewertungsStartDatum > bewertungsEndDatum)
                {
                    fehlermeldungen.Add($"Beim ermitteln der letzten Bewertungszeitraümte für die Abnahmestelle {verbrauch.ASID} ist der Gültigkeitsstart '{bewertungsStartDatum}' nach dem -ende '{bewertungsEndDatum}' gewesen.");
                    continue;
                }
                else
                {
                    // The results from all price segments accumulate into one list for the whole
                    // consumption period.
                    var bewertungenAbnahmestelle = abnahmestelleRisikoBewertungService.GetBewertungAbnahmestelle(verbrauch.GeschaeftspartnerZuAbnahmestelleID,
                                                                                                    verbrauch.ASID,
                                                                                                    verbrauch.ProduktID,
                                                                                                    risikoPreisSelektiert.RisikoPreisID,
                                                                                                    verbrauch.JahresverbrauchInKwh,
                                                                                                    risikoBetragMonat,
                                                                                                    bewertungsStartDatum,
                                                                                                    bewertungsEndDatum,
                                                                                                    bewertungenFuerAS);
                    foreach (var bewertungenAbnahmestelleElement in bewertungenAbnahmestelle)
                        bewertungenAbnahmestellevorlaeufig.Add(bewertungenAbnahmestelleElement);
                }
            }
            return (bewertungenAbnahmestellevorlaeufig, fehlermeldungen);
        }

        /// <summary>
        /// Bewertungszeitraum für Geschäftspartner
        /// </summary>
        /// <param name="bewertungenAbnahmestelle"></param>
        /// <param name="geschaeftspartnerID"></param>
        /// <param name="bewertungGeschaeftspartner"></param>
        private (Dictionary<RisikoBewertungGeschaeftspartner, List<RisikoBewertungAbnahmestelle>>, List<string>) GetBewertungGeschaeftspartner(IEnumerable<RisikoBewertungAbnahmestelle> bewertungenAbnahmestelle, int geschaeftspartnerID, List<RisikoBewertungGeschaeftspartner> bewertungGeschaeftspartner, int kundenTyp)
        {
            var bewertungenSaveOk = new Dictionary<RisikoBewertungGeschaeftspartner, List<RisikoBewertungAbnahmestelle>>();
            var fehlermeldungenGeschaeftspartner = new List<string>();

            // Each distinct (GueltigVon, GueltigBis) pair of the delivery-point assessments
            // becomes one fragment, so duplicate periods across delivery points count once.
            var zeitraeume = bewertungenAbnahmestelle.GroupBy(bewertung => new { bewertung.GueltigVon, bewertung.GueltigBis })
                                                     .Select(selektiert => new Zeitraum()
                                                     {
                                                         GueltigVon = selektiert.Key.GueltigVon,
                                                         GueltigBis = selektiert.Key.GueltigBis
                                                     });

            // The fragments are merged into a timeline. Any merge error aborts the partner and
            // returns a null dictionary, which the caller reads only when no errors are present.
            var (timeline, resultErrors) = _zeitraumService.GetTimelineFromTimeFragments(zeitraeume, true);

            if (resultErrors.Any())
            {
                fehlermeldungenGeschaeftspartner.AddRange(resultErrors);
                return (null, fehlermeldungenGeschaeftspartner);
            }

            var risikoBewertungGeschaeftspartnerService = new GeschaeftspartnerRisikoBewertungService(_risikoBewertungGeschaeftspartnerRepository, _risikoBewertungZuordnungRepository, _risikoBewertungAbnahmestelleRepository, _mapper);
            var neueRisikobewertungenGeschaeftspartner = new List<RisikoBewertungGeschaeftspartner>();

            // One-based position in the timeline, used to recognise the last period.
            var zaehler = 0;
            foreach (var zeitraum in timeline)
            {
                zaehler++;
                List<RisikoBewertungAbnahmestelle> bewertungenForZeitraum;

                // For an open-ended period, only assessments that have started by its start and
                // are themselves open-ended count. Otherwise every assessment overlapping the
                // period counts, with date bounds inclusive.
                if (zeitraum.GueltigBis == DateTime.MaxValue.Date)
                    bewertungenForZeitraum = bewertungenAbnahmestelle.Where(b => b.GueltigVon.Date <= zeitraum.GueltigVon.Date && b.GueltigBis.Date == DateTime.MaxValue.Date).ToList();
                else
                    bewertungenForZeitraum = bewertungenAbnahmestelle.Where(b => (b.GueltigVon.Date <= zeitraum.GueltigBis.Date && b.GueltigBis.Date >= zeitraum.GueltigVon.Date) || (b.GueltigVon.Date <= zeitraum.GueltigVon.Date && b.GueltigBis.Date == DateTime.MaxValue.Date)).ToList();

                // The amounts are summed across all matching delivery points. Example: monthly
                // amounts 10.50 and 4.50 with 3000 and 2000 kWh give 15.00 and 5000.
                var summeRisikoBetragMonatNettoAbnahmestellen = 0m;
                long summeVerbrauch = 0;
                foreach (var bewertung in bewertungenForZeitraum)
                {
                    summeRisikoBetragMonatNettoAbnahmestellen += bewertung.RisikoBetragMonatNetto;
                    summeVerbrauch += bewertung.JahresverbrauchKwh;
                }

                // A reversed period is reported with the message text as given and skipped. The
                // sums computed above are discarded.
                if (zeitraum.GueltigVon.Date > zeitraum.GueltigBis.Date)
                {
                    fehlermeldungenGeschaeftspartner.Add($"Für Geschäftspartner-ID {geschaeftspartnerID} wurde bereits ein Zeitraum mit der Gültigkeit {zeitraum.GueltigVon} bis {zeitraum.GueltigBis} angelegt.");
                    continue;
                }

                // The category is matched on customer type, the summed amount within its inclusive
                // band, and a validity overlapping the period.
                var risikoKategorie = SelectRisikoKategorie(kundenTyp, summeRisikoBetragMonatNettoAbnahmestellen, zeitraum.GueltigVon, zeitraum.GueltigBis);

                if (risikoKategorie == null)
                {
                    fehlermeldungenGeschaeftspartner.Add($"Es konnte noch keine Risikokategorie gefunden werden. Geschäftspartner-ID: {geschaeftspartnerID}, GültigVon: {zeitraum.GueltigVon}, GültigBis: {zeitraum.GueltigBis}, Risikobetrag: {summeRisikoBetragMonatNettoAbnahmestellen}");
                    continue;
                }

                // The accumulated new assessments are cleared for every period except the last of
                // a multi-period timeline. With three periods, the third therefore sees what the
                // second produced. Periods skipped by an earlier continue do not clear.
                if (zaehler < timeline.Count() || timeline.Count() == 1)
                    neueRisikobewertungenGeschaeftspartner.Clear();

                // Only active existing partner assessments are passed in for comparison.
                var neueBewertungGP = risikoBewertungGeschaeftspartnerService.GetNeueRisikoBewertung(geschaeftspartnerID, risikoKategorie.IDPrimaryKey, summeVerbrauch, summeRisikoBetragMonatNettoAbnahmestellen, bewertungenForZeitraum.Count(), zeitraum.GueltigVon, zeitraum.GueltigBis, neueRisikobewertungenGeschaeftspartner, bewertungGeschaeftspartner.Where(x => x.Inaktiv == false));

                if (!neueBewertungGP.Any()) { continue; }
                else
                {
                    neueRisikobewertungenGeschaeftspartner.AddRange(neueBewertungGP);
                    foreach (var bewertungGp in neueBewertungGP)
                    {
                        // A new row (ID 0) or a primary key not yet collected is admitted.
                        // ContainsKey then keeps Add from throwing on the same object.
                        if (bewertungGp.IDPrimaryKey == 0 || !bewertungenSaveOk.Any(s => s.Key.IDPrimaryKey == bewertungGp.IDPrimaryKey))
                        {
                            if (!(bewertungenSaveOk.ContainsKey(bewertungGp)))
                            {
                                // An inactive result maps to null, so only the partner row is
                                // saved without delivery-point assessments or links.
                                var abnahmestellenBewertungen = bewertungGp.Inaktiv ? null : bewertungenForZeitraum.ToList<RisikoBewertungAbnahmestelle>();
                                bewertungenSaveOk.Add(bewertungGp, abnahmestellenBewertungen);
                            }
                        }
                    }
                }
            }

            // Existing assessments not covered by the timeline are deactivated into the same
            // result set.
            SetBewertungenInaktiv(bewertungGeschaeftspartner, timeline, bewertungenSaveOk);

            return (bewertungenSaveOk, fehlermeldungenGeschaeftspartner);
        }

        /// <summary>
        /// Inaktivieren der Bewertungen
        /// </summary>
        /// <param name="bisherigeBewertungen"></param>
        /// <param name="neuerZeitraum"></param>
        /// <param name="bewertungenSaveOk"></param>
        private void SetBewertungenInaktiv(List<RisikoBewertungGeschaeftspartner> bisherigeBewertungen, IEnumerable<Zeitraum> neuerZeitraum, Dictionary<RisikoBewertungGeschaeftspartner, List<RisikoBewertungAbnahmestelle>> bewertungenSaveOk)
        {
            // With no existing assessments there is nothing to deactivate.
            if (bisherigeBewertungen == null || !bisherigeBewertungen.Any())
            { return; }

            foreach (var bewertung in bisherigeBewertungen)
            {
                // Start and end dates are checked independently against any timeline start and any
                // timeline end. Example: timeline Jan 1–Mar 31 and Apr 1–open keeps an existing
                // Jan 1–open assessment.
                if (neuerZeitraum.Select(y => y.GueltigVon.Date).Contains(bewertung.GueltigVon.Date) && neuerZeitraum.Select(y => y.GueltigBis.Date).Contains(bewertung.GueltigBis.Date))
                    continue;

                // An assessment not already collected is marked inactive and added with an empty
                // list rather than null, so SaveBewertungen still calls Insert, with no links.
                if (!(bewertungenSaveOk.ContainsKey(bewertung)))
                {
                    bewertung.Inaktiv = true;
                    bewertungenSaveOk.Add(bewertung, new List<RisikoBewertungAbnahmestelle>());
                }
            }
        }

        /// <summary>
        /// Bewertungen Zentral starten, wenn mehrere Zeiträume.
        /// </summary>
        /// <param name="bewertungGeschaeftspartner"></param>
        /// <param name="abnahmestellenBewertungen"></param>
        /// <param name="userID"></param>
        private void SaveBewertungen(RisikoBewertungGeschaeftspartner bewertungGeschaeftspartner, IEnumerable<RisikoBewertungAbnahmestelle> abnahmestellenBewertungen, long userID)
        {
            try
            {
                // The partner row, its delivery-point rows and the links commit together.
                // Disposing the scope without Complete rolls all of them back.
                using (var ts = new TransactionScope())
                {
                    var abnahmestelleRisikoBewertungService = new AbnahmestelleRisikoBewertungService(_risikoBewertungAbnahmestelleRepository);
                    // This is read before Save, and it limits link creation to partner assessments
                    // that were new. Existing ones gain no links here.
                    var zuordnungNeu = bewertungGeschaeftspartner.IDPrimaryKey == 0;
                    var geschaeftspartnerService = new GeschaeftspartnerRisikoBewertungService(_risikoBewertungGeschaeftspartnerRepository, _risikoBewertungZuordnungRepository, _risikoBewertungAbnahmestelleRepository, _mapper);
                    // The returned entity supplies the RisikoBewertungGeschaeftspartnerID used for
                    // the links.
                    var bewertungGeschaeftspartnerNeu = geschaeftspartnerService.Save(bewertungGeschaeftspartner, userID);

                    var risikoBewertungZuordnungService = new RisikoBewertungZuordnungService(_risikoBewertungZuordnungRepository);

                    if (abnahmestellenBewertungen != null)
                    {
                        var risikoBewertungZuordnungen = new List<RisikoBewertungZuordnung>();

                        foreach (var abnahmestelleBewertung in abnahmestellenBewertungen)
                        {
                            // Each delivery-point assessment is saved individually, and its
                            // returned entity supplies the ID for the link.
                            var abnahmestelleBewertungNeu = abnahmestelleRisikoBewertungService.Save(abnahmestelleBewertung, userID);

                            if (zuordnungNeu)
                            {
                                RisikoBewertungZuordnung risikoBewertungZuordnung = new RisikoBewertungZuordnung
                                {
                                    RisikoBewertungGeschaeftspartnerID = bewertungGeschaeftspartnerNeu.RisikoBewertungGeschaeftspartnerID,
                                    RisikoBewertungAbnahmestelleID = abnahmestelleBewertungNeu.RisikoBewertungAbnahmestelleID,
                                };
                                risikoBewertungZuordnungen.Add(risikoBewertungZuordnung);
                            }
                        }
                        // This is called whenever the list is non-null, including with an empty
                        // link list for an existing partner assessment.
                        risikoBewertungZuordnungService.Insert(risikoBewertungZuordnungen);
                    }
                    ts.Complete();
                }
            }
            catch (TransactionAbortedException ex)
            {
                // Only TransactionAbortedException is logged here. It is rethrown with throw,
                // which keeps the stack trace, while other exceptions pass through unlogged.
                _logger.LogError(ex, "Bei der Speicherung der Risikobewertung ist ein Fehler aufgetreten: {Message}", ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Getting the data for the calculation of the Geschäftspartner.
        /// </summary>
        /// <param name="geschaeftspartner"></param>
        private List<BerechnungGeschaeftspartnerUebersicht> GetBerechnungGeschaeftspartnerUebersicht(IEnumerable<int> geschaeftspartner)
        {
            var berechnungGeschaeftspartnerUebersicht = new List<BerechnungGeschaeftspartnerUebersicht>();

            var geschaeftspartnerService = new Data.Services.Geschaeftspartner.GeschaeftspartnerZuAbnahmestelleService(_geschaeftspartnerZuAbnahmestelleRepository, _risikoBewertungGeschaeftspartnerRepository, _risikoBewertungZuordnungRepository, _risikoBewertungAbnahmestelleRepository, _geschaeftspartnerMessagingService, _mapper);
            var repositoryService = new AbnahmestelleRepositoryService(_asRepository, _tarifzusatzClient, _logger);
            var abnahmestelleRisikoBewertungService = new AbnahmestelleRisikoBewertungService(_risikoBewertungAbnahmestelleRepository);
            var geschaeftspartnerRisikoBewertungService = new GeschaeftspartnerRisikoBewertungService(_risikoBewertungGeschaeftspartnerRepository, _risikoBewertungZuordnungRepository, _risikoBewertungAbnahmestelleRepository, _mapper);

            // Delivery-point assignments for the requested partner IDs.
            var asGeschaeftspartnerZuordnungen = geschaeftspartnerService.Get(geschaeftspartner);

            // The assignments are grouped per partner. Each key becomes one overview entry below.
            var asZuordnungenGeschaeftspartner = asGeschaeftspartnerZuordnungen.GroupBy(x => x.GeschaeftspartnerID).ToDictionary(toDict => toDict.Key, toDict => toDict.ToList());
            // Distinct delivery-point IDs, so consumption data is loaded once per delivery point
            // even when it is shared.
            var abnahmestellenIDs = asGeschaeftspartnerZuordnungen.Select(a => a.ASID).Distinct().ToList().AsReadOnly();

            // Consumption validity periods are loaded between the earliest active price start and
            // the FirstSaleMaxDate date.
            var abnahmestellenInfos = repositoryService.GetAbnahmestelleJahresverbrauchGueltigkeit(abnahmestellenIDs, _abweichendeKundentypen, _firstRisikoPreisGueltigVon, FirstSaleKonstanten.FirstSaleMaxDate.Date);

            var bestehendeAbnahmestellenBewertungen = abnahmestelleRisikoBewertungService.GetRisikoBewertungAbnahmestellen(geschaeftspartner).GroupBy(bewertung => bewertung.GeschaeftspartnerID).ToDictionary(toDict => toDict.Key, toDict => toDict.ToList());
            // Partners with existing delivery-point assessments but no current assignment get an
            // empty assignment list, so they still get an overview entry.
            foreach (var bestehend in bestehendeAbnahmestellenBewertungen.Where(b => !asZuordnungenGeschaeftspartner.ContainsKey(b.Key)).ToList())
            {
                asZuordnungenGeschaeftspartner.Add(bestehend.Key, new List<LannenoGeschaeftspartnerZuAbnahmestelle>());
            }

            var bestehendeGeaschaeftspartnerBewertungen = geschaeftspartnerRisikoBewertungService.GetRisikoBewertungen(geschaeftspartner);

            foreach (var gepa in asZuordnungenGeschaeftspartner)
            {
                var bgu = new BerechnungGeschaeftspartnerUebersicht()
                {
                    GeschaeftspartnerID = gepa.Key,
                    KundenTyp = abnahmestellenInfos.Where(i => gepa.Value.Any(z => z.ASID == i.ASID)).Select(i => i.IDKundenTyp).FirstOrDefault(),
                };

                // Existing partner assessments for this partner. An empty list replaces a missing
                // one so that later ForEach and Where calls never see null.
                var listgp = bestehendeGeaschaeftspartnerBewertungen.Where(gepaGb => gepaGb.Key == gepa.Key).Select(list => list.Value).FirstOrDefault();
                if (listgp != null && listgp.Any())
                {
                    bgu.BewertungenGeschaeftspartner = listgp.ToList();
                }
                else
                {
                    bgu.BewertungenGeschaeftspartner = new List<RisikoBewertungGeschaeftspartner>();
                }

                var bai = abnahmestelleRisikoBewertungService.GetBerechnungAbnahmestellenInfos(bestehendeAbnahmestellenBewertungen, gepa.Key, gepa.Value, abnahmestellenInfos);
                // Without delivery-point infos, AbnahmestellenInfos stays unset, which
                // BerechnungStarten treats as no delivery points and so deactivates the partner's
                // assessments.
                if (bai == null || !bai.Any())
                {
                    berechnungGeschaeftspartnerUebersicht.Add(bgu);
                    continue;
                }
                bgu.AbnahmestellenInfos = bai.ToList();
                berechnungGeschaeftspartnerUebersicht.Add(bgu);
            }

            return berechnungGeschaeftspartnerUebersicht;
        }

        /// <summary>
        /// Returns the valid risk prices for a consumer.
        /// </summary>
        /// <param name="verbrauch"></param>
        /// <returns></returns>
        private IEnumerable<RisikoPreis> SelectRisikoPreise(AbnahmestelleJahresverbrauchGueltigkeit verbrauch)
        {
            // All range checks are inclusive, and the overlap with the consumption period compares
            // dates only. The query is deferred and re-evaluated on each enumeration.
            return _risikoPreise.Where(preise =>
                                         (preise.ProduktID == verbrauch.ProduktID
                                         && preise.KundenTypID == verbrauch.IDKundenTyp
                                         && preise.ProfilID == verbrauch.IDProfile
                                         && (verbrauch.JahresverbrauchInKwh >= preise.VerbrauchVon && verbrauch.JahresverbrauchInKwh <= preise.VerbrauchBis)
                                         && preise.GueltigVon.Date <= verbrauch.GueltigBis.Date && preise.GueltigBis.Date >= verbrauch.GueltigVon.Date))
                             .OrderBy(r => r.GueltigVon)
                             .ThenBy(r => r.GueltigBis);
        }

        /// <summary>
        /// Gibt gültige Risikokategorie für einen Kundentyp zurück
        /// </summary>
        private RisikoKategorie SelectRisikoKategorie(int kundentyp, decimal Risikobetrag, DateTime gueltigVon, DateTime gueltigBis)
        {
            // When several categories match, the one with the earliest GueltigVon, then the
            // earliest GueltigBis, wins.
            var risikoKategoriePassend = _risikoKategorien.Where(kategorie =>
                                            kundentyp == kategorie.KundenTypID && Risikobetrag >= kategorie.RisikoBetragVon && Risikobetrag <= kategorie.RisikoBetragBis
                                            && kategorie.GueltigVon.Date <= gueltigBis.Date && kategorie.GueltigBis.Date >= gueltigVon.Date)
                                          .OrderBy(kategorie => kategorie.GueltigVon)
                                          .ThenBy(kategorie => kategorie.GueltigBis);

            // Returns null when nothing matches, and the caller turns that into an error message
            // for the period.
            return risikoKategoriePassend.FirstOrDefault();
        }
    }
}
