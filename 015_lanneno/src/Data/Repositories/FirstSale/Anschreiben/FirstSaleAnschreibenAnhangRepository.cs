/*
 * Reads, saves and deletes the attachment rows (FirstSaleAnschreibenAnhang) that belong to one
 * First-Sale letter. Callers use the lazily created instance from Current.
 */
using lanneno.Data.Entities.FirstSale.Anschreiben;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.FirstSale.Anschreiben
{
    public class FirstSaleAnschreibenAnhangRepository
    {
        #region Constructor

        private static FirstSaleAnschreibenAnhangRepository _firstSaleAnschreibenAnhangRepository;

        public static FirstSaleAnschreibenAnhangRepository Current
        {
            get
            {
                return _firstSaleAnschreibenAnhangRepository ?? (_firstSaleAnschreibenAnhangRepository = new FirstSaleAnschreibenAnhangRepository());
            }
        }

        private FirstSaleAnschreibenAnhangRepository()
        {
        }

        #endregion Constructor

        /// <summary>
        /// Deletes all attachments of the letter at once, not a single attachment by its own ID.
        /// </summary>
        public void Delete(int idFirstSaleAnschreiben)
        {
            SqlAccessor.Execute(
                    string.Format(@"
                DELETE FROM FirstSaleAnschreibenAnhang
                    WHERE FirstSaleAnschreibenId = {0}",
                                  idFirstSaleAnschreiben));
        }

        /// <summary>
        /// Returns each attachment's header and product for the given letter ID.
        /// </summary>
        public List<FirstSaleAnschreibenAnhang> Get(long firstSaleAnschreibenID)
        {
            return SqlAccessor.GetList<FirstSaleAnschreibenAnhang>(
                $"SELECT ID, FirstSaleAnschreibenId, Header, Produkt FROM FirstSaleAnschreibenAnhang where FirstSaleAnschreibenId = {firstSaleAnschreibenID}"
            );
        }

        /// <summary>
        /// Returns the same list instance it was given after SqlAccessor.Save has processed it. Any
        /// changes Save makes to the items are visible to the caller.
        /// </summary>
        public List<FirstSaleAnschreibenAnhang> Save(List<FirstSaleAnschreibenAnhang> firstSaleAnschreibenAnhaenge)
        {
            SqlAccessor.Save(firstSaleAnschreibenAnhaenge);
            return firstSaleAnschreibenAnhaenge;
        }
    }
}
