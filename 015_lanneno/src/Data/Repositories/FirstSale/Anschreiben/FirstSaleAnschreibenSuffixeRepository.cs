/*
 * Returns every FirstSaleAnschreibenSuffixe row with its billing type (ABRECHNUNGSART) and letter
 * ID (FA_ID).
 */
using lanneno.Data.Entities.Anschreiben;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.FirstSale.Anschreiben
{
    public class FirstSaleAnschreibenSuffixeRepository
    {
        public static List<FirstSaleAnschreibenSuffix> GetFirstSaleAnschreibenSuffixe()
        {
            return SqlAccessor.GetList<FirstSaleAnschreibenSuffix>(@"SELECT ID, ABRECHNUNGSART, FA_ID from FirstSaleAnschreibenSuffixe");
        }
    }
}
