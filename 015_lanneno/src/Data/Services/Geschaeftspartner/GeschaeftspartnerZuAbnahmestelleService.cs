/*
 * Reads and writes date-bounded links between a Geschaeftspartner and an ASID, and most reads pass
 * straight to GeschaeftspartnerZuAbnahmestelleRepository. Save is the write path that Umhaengen,
 * ZuordnungAufheben and the sync method all go through: it stamps creation or edit metadata,
 * inserts or updates, then blocks until a GeschaeftspartnerAktualisiert message is sent. Umhaengen
 * and ZuordnungAufheben close a link by setting Inaktiv and GueltigBis, and Umhaengen also opens a
 * new open-ended link for the new partner. Loeschen builds a
 * GeschaeftspartnerRisikoBewertungService from the injected risk repositories and clears the
 * partner's ratings before deleting the selected links.
 */
using lanneno.Data.Entities.Geschaeftspartner;
using lanneno.Data.Repositories.Geschaeftspartner;
using lanneno.Data.Repositories.Risikomanagement;
using lanneno.Data.Services.Geschaeftspartner.Interfaces;
using lanneno.Data.Services.Geschaeftspartner.Views;
using lanneno.Data.Services.Risikomanagement;
using MapsterMapper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace lanneno.Data.Services.Geschaeftspartner
{
    public class GeschaeftspartnerZuAbnahmestelleService : IGeschaeftspartnerZuAbnahmestelleService
    {
        private readonly GeschaeftspartnerZuAbnahmestelleRepository _repository;
        private readonly RisikoBewertungGeschaeftspartnerRepository _risikoBewertungGeschaeftspartnerRepository;
        private readonly RisikoBewertungZuordnungRepository _risikoBewertungZuordnungRepository;
        private readonly RisikoBewertungAbnahmestelleRepository _risikoBewertungAbnahmestelleRepository;
        private readonly IGeschaeftspartnerMessagingService _geschaeftspartnerMessagingService;
        private readonly IMapper _mapper;

        public GeschaeftspartnerZuAbnahmestelleService(
            GeschaeftspartnerZuAbnahmestelleRepository repository,
            RisikoBewertungGeschaeftspartnerRepository risikoBewertungGeschaeftspartnerRepository,
            RisikoBewertungZuordnungRepository risikoBewertungZuordnungRepository,
            RisikoBewertungAbnahmestelleRepository risikoBewertungAbnahmestelleRepository,
            IGeschaeftspartnerMessagingService geschaeftspartnerMessagingService,
            IMapper mapper)
        {
            // Every dependency is required, so a null argument fails at construction instead of at
            // first use.
            _repository = repository ?? throw new ArgumentNullException(nameof(repository));
            _risikoBewertungGeschaeftspartnerRepository = risikoBewertungGeschaeftspartnerRepository ?? throw new ArgumentNullException(nameof(risikoBewertungGeschaeftspartnerRepository));
            _risikoBewertungZuordnungRepository = risikoBewertungZuordnungRepository ?? throw new ArgumentNullException(nameof(risikoBewertungZuordnungRepository));
            _risikoBewertungAbnahmestelleRepository = risikoBewertungAbnahmestelleRepository ?? throw new ArgumentNullException(nameof(risikoBewertungAbnahmestelleRepository));
            _geschaeftspartnerMessagingService = geschaeftspartnerMessagingService ?? throw new ArgumentNullException(nameof(geschaeftspartnerMessagingService));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        public List<LannenoGeschaeftspartnerZuAbnahmestelle> Get(IEnumerable<int> geschaeftspartner)
        {
            return _repository.GetAktiveAbnahmestellenInGeschaeftspartner(geschaeftspartner);
        }

        /// <summary>
        /// Overloads are picked by argument type: an int argument selects Get(int
        /// geschaeftspartnerID), not this method, so an ASID held in an int must be cast to long.
        /// </summary>
        public LannenoGeschaeftspartnerZuAbnahmestelle Get(long asid)
        {
            return _repository.GetAktiveZuordnung(asid);
        }

        public List<LannenoGeschaeftspartnerZuAbnahmestelle> Get()
        {
            return _repository.Get();
        }

        public List<GeschaeftspartnerZuAbnahmestelleView> Get(int geschaeftspartnerID)
        {
            return _repository.GetAbnahmestellenProGeschaeftspartner(geschaeftspartnerID);
        }

        public LannenoGeschaeftspartnerZuAbnahmestelle Get(int geschaeftspartnerID, long firmaID)
        {
            return _repository.GetAktiveZuordnung(geschaeftspartnerID, firmaID);
        }

        public bool GeschaeftspartnerInGeschaeftspartnerZuAbnahmestelleVorhanden(int geschaeftspartnerID)
        {
            return _repository.GeschaeftspartnerVorhanden(geschaeftspartnerID);
        }

        public LannenoGeschaeftspartnerZuAbnahmestelle Save(LannenoGeschaeftspartnerZuAbnahmestelle geschaeftspartnerZuAbnahmestelle, long userID)
        {
            LannenoGeschaeftspartnerZuAbnahmestelle result;
            // An ID of 0 marks a new record to insert, and any other ID is sent to Update.
            if (geschaeftspartnerZuAbnahmestelle.GeschaeftspartnerZuAbnahmestelleID == 0)
            {
                geschaeftspartnerZuAbnahmestelle.AngelegtAm = DateTime.Now;
                geschaeftspartnerZuAbnahmestelle.AngelegtVon = userID;
                // BearbeitetAm reuses the AngelegtAm value so both hold the identical timestamp
                // rather than two separate DateTime.Now reads.
                geschaeftspartnerZuAbnahmestelle.BearbeitetAm = geschaeftspartnerZuAbnahmestelle.AngelegtAm;
                geschaeftspartnerZuAbnahmestelle.BearbeitetVon = userID;
                result = _repository.Insert(geschaeftspartnerZuAbnahmestelle);
            }
            else
            {
                geschaeftspartnerZuAbnahmestelle.BearbeitetAm = DateTime.Now;
                geschaeftspartnerZuAbnahmestelle.BearbeitetVon = userID;
                result = _repository.Update(geschaeftspartnerZuAbnahmestelle);
            }

            // The message carries a partner holding only the ID from the saved result, plus ASID
            // and ProduktID from the input. Wait blocks until sending ends and rethrows a failure
            // wrapped in an AggregateException after the record has already been written.
            Task.Run(async () => await _geschaeftspartnerMessagingService.SendGeschaeftspartnerAktualisiert(new LannenoGeschaeftspartner() { GeschaeftspartnerID = result.GeschaeftspartnerID }, geschaeftspartnerZuAbnahmestelle.ASID, geschaeftspartnerZuAbnahmestelle.ProduktID)).Wait();

            return result;
        }

        public void Loeschen(int geschaeftspartnerID, IReadOnlyCollection<int> geschaeftspartnerZuAbnahmestelleIDs)
        {
            // A fresh rating service is built on every call from the repositories this class
            // already holds.
            GeschaeftspartnerRisikoBewertungService risikoBewertungService = new GeschaeftspartnerRisikoBewertungService(
                _risikoBewertungGeschaeftspartnerRepository,
                _risikoBewertungZuordnungRepository,
                _risikoBewertungAbnahmestelleRepository,
                _mapper);

            // Ratings are cleared by partner ID, not by the given link IDs, and this happens
            // before any link is deleted.
            risikoBewertungService.AlleBewertungenLoeschen(geschaeftspartnerID);

            // The links are loaded by their IDs first, and the loaded list is handed to Delete.
            _repository.Delete(_repository.GetByGeschaeftspartnerZuAbnahmestelleIDs(geschaeftspartnerZuAbnahmestelleIDs));
        }

        public void GeschaeftspartnerZuAbnahmestelleUmhaengen(
            ICollection<LannenoGeschaeftspartnerZuAbnahmestelle> zuordnungen,
            int geschaeftspartnerIDNeu,
            long userID,
            DateTime gueltigAb)
        {
            // Null or empty input does nothing: nothing is saved and no message is sent.
            if (zuordnungen == null || zuordnungen.Count == 0)
            {
                return;
            }

            foreach (LannenoGeschaeftspartnerZuAbnahmestelle geschaeftspartnerZuAbnahmestelle in zuordnungen)
            {
                geschaeftspartnerZuAbnahmestelle.Inaktiv = true;
                // If the old link began on the same calendar day as gueltigAb, it ends at
                // gueltigAb itself so that it does not end before it began. Otherwise it ends at
                // gueltigAb minus one day, keeping gueltigAb's time of day.
                geschaeftspartnerZuAbnahmestelle.GueltigBis = geschaeftspartnerZuAbnahmestelle.GueltigVon.Date == gueltigAb.Date ? gueltigAb : gueltigAb.AddDays(-1);
                // Each old link is saved, and so announced, before its replacement, one pair at a
                // time. An exception partway through leaves the earlier pairs written.
                Save(geschaeftspartnerZuAbnahmestelle, userID);

                // The ID is left unset, so Save takes the insert branch. A GueltigBis of
                // DateTime.MaxValue leaves the new link with no end.
                var neueZuordnung = new LannenoGeschaeftspartnerZuAbnahmestelle()
                {
                    GueltigVon = gueltigAb,
                    GueltigBis = DateTime.MaxValue,
                    ASID = geschaeftspartnerZuAbnahmestelle.ASID,
                    GeschaeftspartnerID = geschaeftspartnerIDNeu,
                    ProduktID = geschaeftspartnerZuAbnahmestelle.ProduktID
                };

                Save(neueZuordnung, userID);
            }
        }

        public LannenoGeschaeftspartnerZuAbnahmestelle ZuordnungAufheben(LannenoGeschaeftspartnerZuAbnahmestelle geschaeftspartnerZuAbnahmestelle, long userID)
        {
            // Unlike Umhaengen, the cut-off is the current clock time and not a passed date. A
            // link that did not start today ends at this time yesterday.
            geschaeftspartnerZuAbnahmestelle.Inaktiv = true;
            // This compares only the date part, so the same-day branch applies whenever
            // GueltigVon falls on today.
            geschaeftspartnerZuAbnahmestelle.GueltigBis = geschaeftspartnerZuAbnahmestelle.GueltigVon.Date == DateTime.Today ? DateTime.Now : DateTime.Now.AddDays(-1);
            // Going through Save means that closing a link stamps BearbeitetAm and BearbeitetVon
            // and sends the same update message as an edit.
            return Save(geschaeftspartnerZuAbnahmestelle, userID);
        }

        public List<GeschaeftspartnerZuAbnahmestelleView> GeschaeftspartnerZuAbnahmestellenViewErmitteln(ICollection<LannenoGeschaeftspartnerZuAbnahmestelle> geschaeftspartnerZuAbnahmestellen)
        {
            // Null or empty input returns a new empty list without calling the repository.
            if (geschaeftspartnerZuAbnahmestellen == null || geschaeftspartnerZuAbnahmestellen.Count == 0)
            {
                return new List<GeschaeftspartnerZuAbnahmestelleView>();
            }

            // Every ASID is passed, but only the first element's GeschaeftspartnerID is. Elements
            // belonging to other partners are therefore not queried under their own partner.
            return _repository.GetAbnahmestelleZuordnungView(geschaeftspartnerZuAbnahmestellen.Select(g => g.ASID).ToList(), geschaeftspartnerZuAbnahmestellen.First().GeschaeftspartnerID);
        }

        public bool RisikoBerechnungenVorhanden(ICollection<int> geschaeftspartnerZuAbnahmestelleIDs)
        {
            return _risikoBewertungAbnahmestelleRepository.RisikoBerechnungenVorhanden(geschaeftspartnerZuAbnahmestelleIDs);
        }

        public void GeschaeftspartnerZuAbnahmestelleZuordnungenAktualisieren(List<LannenoGeschaeftspartnerZuAbnahmestelle> geschaeftspartnerZuAbnahmestellen, int geschaeftspartnerID, long userID)
        {
            // Only active rows from the partner's current view count as existing links for the
            // comparison below.
            List<GeschaeftspartnerZuAbnahmestelleView> altBestehendeZuordnungen = Get(geschaeftspartnerID).Where(a => !a.Inaktiv).ToList();
            foreach (LannenoGeschaeftspartnerZuAbnahmestelle neu in geschaeftspartnerZuAbnahmestellen)
            {
                // Matching uses ASID alone, so a given item whose ASID is already active is
                // skipped, and its other field values are not written.
                if (!altBestehendeZuordnungen.Exists(a => a.ASID == neu.ASID))
                {
                    // The target partner ID overwrites whatever partner ID the item held before it
                    // is saved.
                    neu.GeschaeftspartnerID = geschaeftspartnerID;
                    Save(neu, userID);
                }
            }

            // Active old links whose ASID is missing from the given list are chosen for deletion.
            // For example, active ASIDs 1, 2 and 3 compared with given 2 and 4 select 1 and 3,
            // while 4 was inserted by the loop above.
            List<LannenoGeschaeftspartnerZuAbnahmestelle> loeschen = altBestehendeZuordnungen
                .Select(altesElement => new
                {
                    altesElement,
                    index = geschaeftspartnerZuAbnahmestellen.FindIndex(neu => neu.ASID == altesElement.ASID),
                })
                .Where(a => a.index == -1)
                .Select(a => a.altesElement)
                .Select(weg => new LannenoGeschaeftspartnerZuAbnahmestelle()
                {
                    IDPrimaryKey = weg.IDPrimaryKey
                })
                .ToList();

            // Delete receives stubs that carry only IDPrimaryKey. This method sends no message for
            // these removals and clears no ratings, unlike Save and Loeschen.
            _repository.Delete(loeschen);
        }

        public bool AbnahmestelleInGeschaeftspartnerZuAbnahmestelleVorhanden(long asid, int geschaeftspartnerID)
        {
            return _repository.AbnahmestelleVorhanden(asid, geschaeftspartnerID);
        }
    }
}
