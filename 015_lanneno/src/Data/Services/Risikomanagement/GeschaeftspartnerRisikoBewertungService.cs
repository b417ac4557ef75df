/*
 * Decides how a business partner's risk assessments change when a new period, category or total
 * arrives, and also deletes a partner's assessments and offers lookups. GetNeueRisikoBewertung
 * works only on the in-memory lists passed to it. It picks the relevant assessments, sets flags or
 * end dates on them, and returns the entities to store; it does not save anything itself.
 * AlleBewertungenLoeschen removes a partner's mappings, then the linked delivery-point
 * assessments, then the partner assessments. The other public methods hand filtering to the
 * inherited repository and then page, filter or group the results.
 */
using lanneno.Data.Entities.Risikomanagement;
using lanneno.Data.Models.Risikomanagement;
using lanneno.Data.Repositories.Risikomanagement;
using lanneno.Data.Repositories.Risikomanagement.Filter;
using Mapster;
using MapsterMapper;
using System;
using System.Collections.Generic;
using System.Linq;

namespace lanneno.Data.Services.Risikomanagement
{
    public class GeschaeftspartnerRisikoBewertungService : RisikoBewertungService<RisikoBewertungGeschaeftspartnerRepository, RisikoBewertungGeschaeftspartner>, IGeschaeftspartnerRisikoBewertungService
    {
        /// <summary>
        /// These two repositories are used only to build the helper services inside
        /// AlleBewertungenLoeschen.
        /// </summary>
        private readonly RisikoBewertungZuordnungRepository _risikoBewertungZuordnungRepository;
        private readonly RisikoBewertungAbnahmestelleRepository _risikoBewertungAbnahmestelleRepository;
        private readonly IMapper _mapper;


        public GeschaeftspartnerRisikoBewertungService(RisikoBewertungGeschaeftspartnerRepository repository,
            RisikoBewertungZuordnungRepository risikoBewertungZuordnungRepository,
            RisikoBewertungAbnahmestelleRepository risikoBewertungAbnahmestelleRepository,
            IMapper mapper) : base(repository)
        {
            _risikoBewertungZuordnungRepository = risikoBewertungZuordnungRepository ?? throw new ArgumentNullException(nameof(risikoBewertungZuordnungRepository));
            _risikoBewertungAbnahmestelleRepository = risikoBewertungAbnahmestelleRepository ?? throw new ArgumentNullException(nameof(risikoBewertungAbnahmestelleRepository));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }
        
        /// <summary>
        /// The mapped delivery-point IDs are requested before the mappings are deleted, and the
        /// partner rows are removed last.
        /// </summary>
        public void AlleBewertungenLoeschen(int geschaeftspartnerID)
        {
            var risikoBewertungZuordnungService = new RisikoBewertungZuordnungService(_risikoBewertungZuordnungRepository);

            var risikoBewertungAbnahmestellenIds = risikoBewertungZuordnungService.ZuordnungenGeschaeftspartnerErmitteln(geschaeftspartnerID)
                .Select(x => x.RisikoBewertungAbnahmestelleID);

            risikoBewertungZuordnungService.ZuordnungenLoeschen(geschaeftspartnerID);

            var risikoBewertungAbnahmestelleService = new AbnahmestelleRisikoBewertungService(_risikoBewertungAbnahmestelleRepository);
            risikoBewertungAbnahmestelleService.DeleteByRisikoBewertungAbnahmestellenIDs(risikoBewertungAbnahmestellenIds);
            repository.DeleteByGeschaeftspartnerID(geschaeftspartnerID);
        }

        public List<RisikoBewertungGeschaeftspartner> GetNeueRisikoBewertung(int geschaeftspartnerID, int risikoKategorieID, long jahresverbrauchSumme, decimal risikoBetragSumme, int anzahlAbnahmestellen, DateTime gueltigVon, DateTime gueltigBis, IEnumerable<RisikoBewertungGeschaeftspartner> hinzugefuegteBewertungen, IEnumerable<RisikoBewertungGeschaeftspartner> vorhandeneBewertungen)
        {

            List<RisikoBewertungGeschaeftspartner> relevantenBewertungen;

            // With no newly added assessments, only stored assessments matching the period are
            // considered.
            if (!hinzugefuegteBewertungen.Any())
            {
                relevantenBewertungen = GetBewertungenInZeitraum(gueltigVon, gueltigBis, vorhandeneBewertungen);
            }
            else
            {
                //Werden zuerst die neuen Bewertungen angeschaut, um nicht den Datumsinhalt für die Abfrage zu verändern.
                if (gueltigBis.Date != DateTime.MaxValue.Date)
                {
                    relevantenBewertungen = hinzugefuegteBewertungen
                        .Where(v => v.GueltigBis >= gueltigBis || v.GueltigBis.Date == DateTime.MaxValue.Date || (v.GueltigBis <= gueltigVon && v.GueltigVon == gueltigVon)).ToList();
                }
                else
                {
                    // For an open-ended period, added assessments that overlap it count: they
                    // start no later than the new end and are open-ended or end on or after the
                    // new start.
                    relevantenBewertungen = hinzugefuegteBewertungen.Where(v => v.GueltigVon <= gueltigBis && (v.GueltigBis.Date == DateTime.MaxValue.Date || v.GueltigBis >= gueltigVon)).ToList();

                    // Stored assessments are used only when no added one overlaps. They are
                    // skipped if the first stored match has the same primary key as an added
                    // assessment.
                    if (!relevantenBewertungen.Any())
                    {
                        var bewertungenIn = GetBewertungenInZeitraum(gueltigVon, gueltigBis, vorhandeneBewertungen);
                        var vorhandene = bewertungenIn.FirstOrDefault()?.IDPrimaryKey;
                        if (!hinzugefuegteBewertungen.Any(vorhanden => vorhanden.IDPrimaryKey == vorhandene))
                        {
                            relevantenBewertungen.AddRange(bewertungenIn);
                        }
                    }
                }
            }

            bool updateBisDatumVorhandeneBewertung = false;
            RisikoBewertungGeschaeftspartner vorhandeneOderAktuelleBewertung;

            // With exactly one relevant assessment, nothing changes if its total, category, start
            // date and end date all equal the new values.
            if (relevantenBewertungen.Count == 1)
            {
                vorhandeneOderAktuelleBewertung = relevantenBewertungen.FirstOrDefault();

                if (vorhandeneOderAktuelleBewertung != null)
                {

                    if (vorhandeneOderAktuelleBewertung.RisikoBetragMonatNettoSumme != risikoBetragSumme ||
                        vorhandeneOderAktuelleBewertung.RisikoKategorieID != risikoKategorieID ||
                        vorhandeneOderAktuelleBewertung.GueltigBis.Date != gueltigBis.Date ||
                        vorhandeneOderAktuelleBewertung.GueltigVon.Date != gueltigVon.Date)
                    {

                        // An open-ended assessment with the same start gets the new end date
                        // instead of being replaced. Example: an open-ended assessment starting on
                        // day D meets a new period from D to E, so it is closed at E and returned
                        // alone.
                        if (vorhandeneOderAktuelleBewertung.GueltigBis.Date == DateTime.MaxValue.Date && gueltigBis.Date != DateTime.MaxValue.Date && vorhandeneOderAktuelleBewertung.GueltigVon == gueltigVon)
                        {
                            vorhandeneOderAktuelleBewertung.GueltigBis = gueltigBis;
                            updateBisDatumVorhandeneBewertung = true;
                        }
                        else
                        {
                            // Any other difference deactivates the old assessment, so the branch
                            // below appends a replacement next to it.
                            vorhandeneOderAktuelleBewertung.Inaktiv = true;
                        }
                    }
                }
            }
            else
            {
                // When several assessments are relevant, all of them are deactivated. The null
                // then leads to a new assessment if any delivery points remain.
                if (relevantenBewertungen.Count > 1)
                {
                    foreach (RisikoBewertungGeschaeftspartner bewertung in relevantenBewertungen)
                    {
                        bewertung.Inaktiv = true;
                    }
                }
                vorhandeneOderAktuelleBewertung = null;
            }

            // A new assessment is created after a deactivation, or when none was relevant and at
            // least one delivery point exists. With zero delivery points and nothing relevant, the
            // result is empty.
            if ((vorhandeneOderAktuelleBewertung == null && anzahlAbnahmestellen > 0) || (vorhandeneOderAktuelleBewertung != null && vorhandeneOderAktuelleBewertung.Inaktiv))
            {
                var bewertungNeu = new RisikoBewertungGeschaeftspartner()
                {
                    RisikoKategorieID = risikoKategorieID,
                    GeschaeftspartnerID = geschaeftspartnerID,
                    JahresverbrauchKwhSumme = jahresverbrauchSumme,
                    RisikoBetragMonatNettoSumme = risikoBetragSumme,
                    GueltigVon = gueltigVon,
                    GueltigBis = gueltigBis
                };

                // The returned list holds the deactivated assessments plus the new one, so the
                // caller can store both.
                relevantenBewertungen.Add(bewertungNeu);

                return relevantenBewertungen;
            }
            else
            {
                if (updateBisDatumVorhandeneBewertung)
                {
                    return relevantenBewertungen;
                }
                else
                {
                    // An empty list means nothing has to be stored.
                    return new List<RisikoBewertungGeschaeftspartner>();
                }
            }
        }

        public RisikoBewertungGeschaeftspartnerResponse GetRisikoBewertungGeschaeftspartner(RisikoBewertungGeschaeftspartnerRequest request)
        {
            // The request is mapped to a filter with the injected Mapster config. The repository
            // returns the full result, and paging is then applied to it in memory.
            var filter = request.Adapt<RisikoBewertungGeschaeftspartnerFilter>(_mapper.Config);
            var bewertungen = repository.GetUebersicht(filter);
            return new RisikoBewertungGeschaeftspartnerResponse(Data.Entities.Paging.PagingData<RisikoBewertungGeschaeftspartner>.GetPartOfList(request.Page, request.PageSize, bewertungen));
        }

        public Dictionary<int, List<RisikoBewertungGeschaeftspartner>> GetRisikoBewertungen(IEnumerable<int> geschaeftspartnerIds)
        {
            // Only active assessments are kept. Partners with no active assessment get no
            // dictionary key at all, rather than an empty list.
            return GetBewertungenWhere(geschaeftspartnerIds)
                .Where(bewertung => !bewertung.Inaktiv)
                .GroupBy(bewertung => bewertung.GeschaeftspartnerID)
                .ToDictionary(toDict => toDict.Key, toDict => toDict.ToList());
        }

        public List<RisikoBewertungGeschaeftspartner> GetBewertungenWhere(IEnumerable<int> geschaeftspartnerIds)
        {
            return repository.GetByGeschaeftspartnerIDs(geschaeftspartnerIds);
        }

        public RisikoKategorie GetAktuelleRisikoKategorie(int geschaeftspartnerID)
        {
            return repository.GetAktuelleRisikoKategorie(geschaeftspartnerID);
        }

        /// <summary>
        /// Selects stored assessments that bear on the new period, using the same check for
        /// open-ended periods as the added-assessment check above.
        /// </summary>
        private List<RisikoBewertungGeschaeftspartner> GetBewertungenInZeitraum(DateTime gueltigVon, DateTime gueltigBis, IEnumerable<RisikoBewertungGeschaeftspartner> vorhandeneBewertungen)
        {
            if (gueltigBis.Date == DateTime.MaxValue.Date)
            {
                return vorhandeneBewertungen.Where(bewertung => (bewertung.GueltigBis.Date == DateTime.MaxValue.Date ||
                                                                     bewertung.GueltigBis >= gueltigVon ||
                                                                     (bewertung.GueltigBis <= gueltigVon && bewertung.GueltigVon.Date == gueltigVon.Date))).ToList();
            }

            // For a closed period, an assessment must start no later than the new start. It must
            // also be open-ended, end on the new end date, or end on or after the new start.
            return vorhandeneBewertungen.Where(bewertung => bewertung.GueltigVon <= gueltigVon &&
                                                                (bewertung.GueltigBis.Date == DateTime.MaxValue.Date || bewertung.GueltigBis.Date == gueltigBis.Date || bewertung.GueltigBis >= gueltigVon)).ToList();
        }
    }
}
