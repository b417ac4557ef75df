/*
 * Supplies the sales-center overview with a paged result and with the products each company
 * already has acquisitions for. The overview query is narrowed by the filter arguments plus three
 * values derived from the requesting user: whether their data-protection agreement is concluded,
 * their VPID and their user group. The repository result is then cut to the requested page by
 * PagingData.GetPartOfList.
 */
using lanneno.Data.Entities.Paging;
using lanneno.Data.Entities.Vertriebscenter;
using lanneno.Data.Repositories.User;
using lanneno.Data.Repositories.Vertriebscenter;
using lanneno.Data.Services.DSGVO;
using lanneno.Data.Services.User;
using lanneno.enums.Vertriebscenter;
using lanneno.Extensions;
using System;
using System.Collections.Generic;
using System.Data;

namespace lanneno.Data.Services.Vertriebscenter
{
    public class VertriebscenterUebersichtService
    {
        private readonly VertriebscenterUebersichtViewRepository _vertriebsscenterUebersichtRepository;
        private readonly UserRepository _userRepository;
        private readonly InteressentAkquiseRepository _interessentAkquiseRepository;

        public VertriebscenterUebersichtService(VertriebscenterUebersichtViewRepository repository, UserRepository userRepository, InteressentAkquiseRepository interessentAkquiseRepository)
        {
            _vertriebsscenterUebersichtRepository = repository;
            _userRepository = userRepository;
            _interessentAkquiseRepository = interessentAkquiseRepository;
        }

        public PagingData<VertriebscenterUebersichtView> VertriebscenterUebersichtErmitteln(
            enumProduct akquiseProdukt,
            AkquiseKategorie akquiseKategorie,
            AkquiseStatus akquiseStatus,
            enumKundenStatus kundenStatus,
            DateTime? wiedervorlageVon,
            DateTime? wiedervorlageBis,
            IEnumerable<long> kontaktartIDs,

            VertriebsstrukturSuche vertriebsstruktur,
            long userID,
            int page,
            int pageSize)
        {
            // The user is looked up once here. Their VPID and group go to the repository together
            // with the filters, so the same filters can give different results for different
            // users.
            var userService = new UserService(_userRepository);
            var hasDatenschutzAbgeschlossen = new DatenschutzService(userID, UserRepository.Current).VereinbarungAbgeschlossen;
            var user = userService.UserAnhandIDErmitteln(userID);
            var verantwortlicherGrp = user.VPID;
            var userGrp = user.UserGruppe.ToInt();

            var ergebnis = _vertriebsscenterUebersichtRepository.GetUebersicht(akquiseProdukt, akquiseKategorie, akquiseStatus, kundenStatus,
                wiedervorlageVon, wiedervorlageBis, kontaktartIDs, vertriebsstruktur, hasDatenschutzAbgeschlossen,
                verantwortlicherGrp, userGrp);

            return PagingData<VertriebscenterUebersichtView>.GetPartOfList(page, pageSize, ergebnis);
        }

        public Dictionary<long, List<int>> VerfuegbareAkquiseProdukteProFirmaErmitteln(ICollection<long> firmenIDs)
        {
            var erg = new Dictionary<long, List<int>>();

            // An empty collection short-circuits to an empty result without running a query. A
            // null collection is not caught here and is passed on to the repository.
            if (firmenIDs != null && firmenIDs.Count == 0)
            {
                return erg;
            }

            var dtSQLErg = _interessentAkquiseRepository.GetVorhandeneProdukteProFirma(firmenIDs);

            // Rows are grouped by KundenID in row order, and duplicates are kept. For example,
            // rows (7,1), (7,3), (9,1) give {7: [1,3], 9: [1]}.
            foreach (DataRow row in dtSQLErg.Rows)
            {
                var kundenID = row["KundenID"].ToLong();
                if (erg.ContainsKey(kundenID))
                {
                    erg[kundenID].Add(row["ProduktID"].ToInt());
                }
                else
                {
                    erg.Add(kundenID, new List<int> { row["ProduktID"].ToInt() });
                }
            }

            return erg;
        }
    }
}
