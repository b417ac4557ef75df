/*
 * Reads and deletes First-Sale letters (FirstSaleAnschreiben). Callers can use the shared instance
 * from Current. The list methods differ in filter and in which columns they fill.
 */
using lanneno.Data.Entities.Anschreiben;
using lanneno.SQL;
using System.Collections.Generic;
using System.Linq;

namespace lanneno.Data.Repositories.FirstSale.Anschreiben
{
    public class FirstSaleAnschreibenRepository
    {
        #region Constructor

        private static FirstSaleAnschreibenRepository _firstSaleAnschreibenRepository;

        /// <summary>
        /// Unlike the other repositories here, the constructor is public. Instances besides the one
        /// from Current can therefore be created.
        /// </summary>
        public FirstSaleAnschreibenRepository()
        {
        }

        public static FirstSaleAnschreibenRepository Current
        {
            get
            {
                return _firstSaleAnschreibenRepository ?? (_firstSaleAnschreibenRepository = new FirstSaleAnschreibenRepository());
            }
        }

        #endregion Constructor

        public void Delete(int id)
        {
            SqlAccessor.Execute(string.Format(@"DELETE FROM FirstSaleAnschreiben WHERE ID = {0}", id));
        }

        /// <summary>
        /// Returns every letter, active or not, including the four ProduktKundenanlage columns.
        /// </summary>
        public List<FirstSaleAnschreiben> Get()
        {
            return SqlAccessor.GetList<FirstSaleAnschreiben>(
                        $"SELECT fa.ID,fa.Name,fa.BenutzerID,fa.Created,fa.LastChange,fa.Rechtsfolge,fa.Koppelung,fa.Nachversand,fa.AnzahlAussteuernAnschreiben,fa.AnzahlAnschreiben, fa.Stopper, fa.ProduktKundenanlage1,fa.ProduktKundenanlage2, fa.ProduktKundenanlage3, fa.ProduktKundenanlage4,fa.Aktiv FROM FirstSaleAnschreiben fa");
        }

        /// <summary>
        /// An empty ID list returns an empty list without querying.
        /// </summary>
        public List<FirstSaleAnschreiben> Get(IEnumerable<int> ids)
        {
            if (!ids.Any())
            {
                return new List<FirstSaleAnschreiben>();
            }

            return SqlAccessor.GetList<FirstSaleAnschreiben>(
                        $@"SELECT fa.ID,fa.Name,fa.BenutzerID,fa.Created,fa.LastChange,fa.Rechtsfolge,fa.Koppelung,fa.Nachversand,fa.AnzahlAussteuernAnschreiben,fa.AnzahlAnschreiben, fa.Stopper, fa.ProduktKundenanlage1,fa.ProduktKundenanlage2, fa.ProduktKundenanlage3, fa.ProduktKundenanlage4,fa.Aktiv FROM FirstSaleAnschreiben fa where fa.ID in ({string.Join(",", ids)})");
        }

        /// <summary>
        /// The inner join returns a letter only if it has at least one attachment row, and once per
        /// attachment. A letter with two attachments appears twice. The ProduktKundenanlage columns
        /// are not selected.
        /// </summary>
        public List<FirstSaleAnschreiben> GetAnschreibenMitKonfigZiel()
        {
            return SqlAccessor.GetList<FirstSaleAnschreiben>(
                        $"SELECT fa.ID, fa.Name, fa.BenutzerID, fa.Created, fa.LastChange, fa.Rechtsfolge, fa.Koppelung, fa.Nachversand, fa.AnzahlAussteuernAnschreiben, fa.AnzahlAnschreiben, fa.Stopper, fa.Aktiv FROM FirstSaleAnschreiben fa inner join FirstSaleAnschreibenAnhang faa on faa.FirstSaleAnschreibenId = fa.Id");
        }

        /// <summary>
        /// Filters on Aktiv = 1. Like GetAnschreibenMitKonfigZiel, it leaves out the
        /// ProduktKundenanlage columns.
        /// </summary>
        public List<FirstSaleAnschreiben> GetAktiveFirstSaleAnschreiben()
        {
            return SqlAccessor.GetList<FirstSaleAnschreiben>(
                $"SELECT fa.ID, fa.Name, fa.BenutzerID, fa.Created, fa.LastChange, fa.Rechtsfolge, fa.Koppelung, fa.Nachversand, fa.AnzahlAussteuernAnschreiben, fa.AnzahlAnschreiben, fa.Stopper, fa.Aktiv FROM FirstSaleAnschreiben fa where fa.Aktiv = 1");
        }
    }
}
