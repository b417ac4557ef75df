/*
 * Reads and deletes FirstSaleAnschreibenAussteuern rows, which link an ASID to a First-Sale
 * letter. Callers use the instance from Current.
 */
using lanneno.Data.Entities.FirstSale.Anschreiben;
using lanneno.SQL;
using System.Collections.Generic;
using System.Linq;

namespace lanneno.Data.Repositories.FirstSale.Anschreiben
{
    public class FirstSaleAnschreibenAussteuernRepository
    {
        #region Constructor

        private static FirstSaleAnschreibenAussteuernRepository _firstSaleAnschreibenAussteuernRepository;

        public static FirstSaleAnschreibenAussteuernRepository Current
        {
            get
            {
                return _firstSaleAnschreibenAussteuernRepository ?? (_firstSaleAnschreibenAussteuernRepository = new FirstSaleAnschreibenAussteuernRepository());
            }
        }

        private FirstSaleAnschreibenAussteuernRepository()
        {
        }

        #endregion Constructor

        /// <summary>
        /// Deletes every row of the letter.
        /// </summary>
        public void Delete(int idFirstSaleAnschreiben)
        {
            SqlAccessor.Execute(
                    string.Format(@"
                DELETE FROM FirstSaleAnschreibenAussteuern
                    WHERE FirstSaleAnschreibenId = {0}",
                                  idFirstSaleAnschreiben));
        }

        /// <summary>
        /// The query matches rows by ASID or by letter ID. Even so, an empty value in either list
        /// returns an empty list without querying. Example: ASIDs {5} with no letter IDs gives an
        /// empty list, even though rows for ASID 5 may exist.
        /// </summary>
        public List<FirstSaleAnschreibenAussteuern> Get(IEnumerable<long> asIDs, IEnumerable<int> firstSaleAnschreibenIDs)
        {
            if (!asIDs.Any() || !firstSaleAnschreibenIDs.Any())
            {
                return new List<FirstSaleAnschreibenAussteuern>();
            }

            return SqlAccessor.GetList<FirstSaleAnschreibenAussteuern>(
                        $"SELECT ID, FirstSaleAnschreibenId, AsId FROM FirstSaleAnschreibenAussteuern where AsId IN ({string.Join(",", asIDs)}) OR FirstSaleAnschreibenId IN ({string.Join(",", firstSaleAnschreibenIDs)})"
                    );
        }
    }
}
