/*
 * Coordinates business partner operations: reads and searches pass straight to the partner
 * repository, and saves stamp audit fields, write the entity, re-read it and block until an update
 * message has been sent. Search requests are mapped to a repository filter, two "all in" flags are
 * normalised, and the result list is cut into one page. Assignment handling first gathers each
 * partner's active delivery point and company assignments, then hands them to the two assignment
 * services to move them to a new partner ID.
 */
using MapsterMapper;
using lanneno.Data.Models.Geschaeftspartner;
using lanneno.Data.Repositories.Dienstleister;
using lanneno.Data.Repositories.Geschaeftspartner.Filter;
using lanneno.Data.Repositories.Geschaeftspartner.Interfaces;
using lanneno.Data.Services.Geschaeftspartner.Interfaces;
using lanneno.Data.Services.Geschaeftspartner.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace lanneno.Data.Services.Geschaeftspartner
{
    public class GeschaeftspartnerService : IGeschaeftspartnerService
    {
        private readonly IGeschaeftspartnerRepository _geschaeftspartnerRepo;
        private readonly IGeschaeftspartnerZuDienstleisterIdentAdresseService _geschaeftspartnerZuDienstleisterIdentAdresseService;
        private readonly Adresse.IDienstleisterIdentAdresseService _dienstleisterIdentAdresseService;
        private readonly IGeschaeftspartnerZuAbnahmestelleService _geschaeftspartnerZuAbnahmestelleService;
        private readonly IGeschaeftspartnerZuFirmaService _geschaeftspartnerZuFirmaService;
        private readonly IDienstleisterIdentRepository _dienstleisterIdentRepo;
        private readonly IGeschaeftspartnerZuKommunikationsTypService _geschaeftspartnerZuKommunikationsTypService;
        private readonly IGeschaeftspartnerMessagingService _geschaeftspartnerMessagingService;
        private readonly IMapper _mapper;

        /// <summary>
        /// Only the mapper is rejected on null here; the other dependencies are stored as given.
        /// </summary>
        public GeschaeftspartnerService(
            IGeschaeftspartnerRepository geschaeftspartnerRepository,
            IGeschaeftspartnerZuDienstleisterIdentAdresseService geschaeftspartnerZuDienstleisterIdentAdresseService,
            Adresse.IDienstleisterIdentAdresseService dienstleisterIdentAdresseService,
            IGeschaeftspartnerZuAbnahmestelleService geschaeftspartnerZuAbnahmestelleService,
            IGeschaeftspartnerZuFirmaService geschaeftspartnerZuFirmaService,
            IDienstleisterIdentRepository dienstleisterIdentRepository,
            IGeschaeftspartnerZuKommunikationsTypService geschaeftspartnerZuKommunikationsTypService,
            IGeschaeftspartnerMessagingService geschaeftspartnerMessagingService,
            IMapper mapper)
        {
            _geschaeftspartnerRepo = geschaeftspartnerRepository;
            _geschaeftspartnerZuDienstleisterIdentAdresseService = geschaeftspartnerZuDienstleisterIdentAdresseService;
            _dienstleisterIdentAdresseService = dienstleisterIdentAdresseService;
            _geschaeftspartnerZuAbnahmestelleService = geschaeftspartnerZuAbnahmestelleService;
            _geschaeftspartnerZuFirmaService = geschaeftspartnerZuFirmaService;
            _dienstleisterIdentRepo = dienstleisterIdentRepository;
            _geschaeftspartnerZuKommunikationsTypService = geschaeftspartnerZuKommunikationsTypService;
            _geschaeftspartnerMessagingService = geschaeftspartnerMessagingService;
            _mapper = mapper?? throw new ArgumentNullException(nameof(mapper));
        }

        public List<Entities.Geschaeftspartner.LannenoGeschaeftspartner> Get()
        {
            return _geschaeftspartnerRepo.Get();
        }

        /// <summary>
        /// Overloads differ only by int versus long, so a call with an int argument binds here, not
        /// to the company lookup below.
        /// </summary>
        public Entities.Geschaeftspartner.LannenoGeschaeftspartner Get(int geschaeftspartnerID)
        {
            return _geschaeftspartnerRepo.Get(geschaeftspartnerID);
        }

        /// <summary>
        /// Looks up views by the company ID through the repository's contract-assignment query.
        /// </summary>
        public List<GeschaeftspartnerView> Get(long idFirma)
        {
            return _geschaeftspartnerRepo.GetGeschaeftspartnerMitVertragszuordnungZu(idFirma);
        }

        /// <summary>
        /// Maps the request to a filter, runs the full repository search, then pages the results in
        /// memory using the request's Page and PageSize.
        /// </summary>
        public SearchGeschaeftspartnerResponse SearchGeschaeftspartner(SearchGeschaeftspartnerRequest request)
        {
            SearchGeschaeftspartnerFilter filter = _mapper.Map<SearchGeschaeftspartnerFilter>(request);

            //An filter sind keine Keys angehängt, deshalb müssen wir die Abfrage [IN] manuell setzen.
            filter.AlleGeschaeftspartnerInFirmenID = filter.AlleGeschaeftspartnerInFirmenID == true && filter.FirmaID == null ? false : filter.AlleGeschaeftspartnerInFirmenID;
            filter.AlleGeschaeftspartnerInMitgliedsnummer = filter.AlleGeschaeftspartnerInMitgliedsnummer == true && filter.Mitgliedsnummer == null ? false : filter.AlleGeschaeftspartnerInMitgliedsnummer;

            List<GeschaeftspartnerView> results = _geschaeftspartnerRepo.SearchGeschaeftspartner(filter);

            return new SearchGeschaeftspartnerResponse(
                Data.Entities.Paging.PagingData<GeschaeftspartnerView>.GetPartOfList(request.Page, request.PageSize, results));
        }

        public List<Entities.Geschaeftspartner.LannenoGeschaeftspartner> SearchGeschaeftspartner(int geschaeftspartnerID, string geschaeftspartnerName, int? kundenTypID)
        {
            return _geschaeftspartnerRepo.SearchGeschaeftspartner(geschaeftspartnerID, geschaeftspartnerName, kundenTypID);
        }

        /// <summary>
        /// An ID of 0 means a new record. Both paths return the freshly read entity rather than the
        /// one passed in.
        /// </summary>
        public Entities.Geschaeftspartner.LannenoGeschaeftspartner Save(Entities.Geschaeftspartner.LannenoGeschaeftspartner geschaeftspartner, long userID)
        {
            Entities.Geschaeftspartner.LannenoGeschaeftspartner updatedGeschaeftspartner;

            if (geschaeftspartner.GeschaeftspartnerID == 0) // Insert
            {
                geschaeftspartner.AngelegtAm = DateTime.Now;
                geschaeftspartner.AngelegtVon = userID;
                // Copying AngelegtAm instead of calling DateTime.Now again makes creation and
                // last-edit times identical on insert.
                geschaeftspartner.BearbeitetAm = geschaeftspartner.AngelegtAm;
                geschaeftspartner.BearbeitetVon = userID;

                updatedGeschaeftspartner = _geschaeftspartnerRepo.Insert(geschaeftspartner);
                //Stammdaten müssen noch neu gelesen werden! (Wichtig für Messaging)
                updatedGeschaeftspartner = _geschaeftspartnerRepo.Get(updatedGeschaeftspartner.GeschaeftspartnerID);
            }
            else // Update
            {
                geschaeftspartner.BearbeitetAm = DateTime.Now;
                geschaeftspartner.BearbeitetVon = userID;

                updatedGeschaeftspartner = _geschaeftspartnerRepo.Update(geschaeftspartner);
                // As with insert, the update result is re-read by its ID so the message and the
                // caller see the stored state.
                updatedGeschaeftspartner = _geschaeftspartnerRepo.Get(updatedGeschaeftspartner.GeschaeftspartnerID);
            }

            // Wait blocks until the message has been sent, so Save returns only afterwards. A
            // failure in sending surfaces from Wait as an AggregateException after the database
            // write has already happened.
            Task.Run(async () =>
            {
                await _geschaeftspartnerMessagingService.SendGeschaeftspartnerAktualisiert(updatedGeschaeftspartner);
            }).Wait();

            return updatedGeschaeftspartner;
        }

        /// <summary>
        /// Builds one entry per ID, holding only assignments whose Inaktiv is false. A null input
        /// gives an empty dictionary. A repeated ID makes Dictionary.Add throw ArgumentException.
        /// </summary>
        public Dictionary<int, GeschaeftspartnerZuordnungen> AlleGeschaeftspartnerZuordnungenErmitteln(IEnumerable<int> geschaeftspartnerIDs)
        {
            var zuordnungen = new Dictionary<int, GeschaeftspartnerZuordnungen>();

            if (geschaeftspartnerIDs is null)
            {
                return zuordnungen;
            }

            foreach (var geschaeftspartnerID in geschaeftspartnerIDs)
            {
                var gpzuordnungen = new GeschaeftspartnerZuordnungen();

                // The Where clause filters lazily, and AddRange below enumerates it once.
                var abnahmestellenZuordnungen = _geschaeftspartnerZuAbnahmestelleService.Get(geschaeftspartnerID)
                    .Where(g => g.Inaktiv == false);
                gpzuordnungen.GeschaeftspartnerZuAbnahmestelle.AddRange(abnahmestellenZuordnungen);

                var firmenzordnungen = _geschaeftspartnerZuFirmaService.GetView(geschaeftspartnerID)
                    .Where(g => g.Inaktiv == false);
                gpzuordnungen.GeschaeftspartnerZuFirma.AddRange(firmenzordnungen);

                zuordnungen.Add(geschaeftspartnerID, gpzuordnungen);
            }

            return zuordnungen;
        }

        /// <summary>
        /// Moves the active delivery point and company assignments of every given partner to
        /// geschaeftspartnerIDNeu, valid from gueltigAb. For each partner, delivery points are
        /// moved before companies. A null sequence makes Select throw ArgumentNullException.
        /// Duplicate partners fail in the dictionary build before anything is moved.
        /// </summary>
        public void GeschaeftspartnerZuordnungenUmhaengen(IEnumerable<Entities.Geschaeftspartner.LannenoGeschaeftspartner> geschaeftspartner, int geschaeftspartnerIDNeu, long userID, DateTime gueltigAb)
        {
            foreach (var zuordnungen in AlleGeschaeftspartnerZuordnungenErmitteln(geschaeftspartner.Select(g => g.GeschaeftspartnerID)))
            {
                _geschaeftspartnerZuAbnahmestelleService.GeschaeftspartnerZuAbnahmestelleUmhaengen
                    (zuordnungen.Value.GeschaeftspartnerZuAbnahmestelle, geschaeftspartnerIDNeu, userID, gueltigAb);

                _geschaeftspartnerZuFirmaService.GeschaeftspartnerZuFirmaUmhaengen
                    (zuordnungen.Value.GeschaeftspartnerZuFirma, geschaeftspartnerIDNeu, userID, gueltigAb);
            }
        }


        /// <summary>
        /// Ermittelt die aktuellen Namen zu den ausgewählten GP-IDs
        /// </summary>
        public List<GeschaeftspartnerView> GeschaeftspartnerViewErmitteln(ICollection<Entities.Geschaeftspartner.LannenoGeschaeftspartner> geschaeftspartner)
        {
            // Null or empty input returns a new empty list without touching the repository.
            if (geschaeftspartner == null || geschaeftspartner.Count == 0)
            {
                return new List<GeschaeftspartnerView>();
            }
            else
            {
                // The IDs are passed as a deferred LINQ query over the collection, not as a
                // materialised list.
                var gp = geschaeftspartner.Select(g => g.GeschaeftspartnerID);
                return _geschaeftspartnerRepo.GetView(gp);
            }
        }
    }
}
