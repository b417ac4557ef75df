/*
 * Reads currently valid surcharge values for an ASID from an Oracle table through
 * SqlAccessor.GetOraList. Callers use the instance from Current.
 */
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.FirstSale.Aufschläge
{
    public class FirstSaleAufschlägeRepository
    {
        #region Constructor

        private static FirstSaleAufschlägeRepository _firstSaleAufschlägeRepository;

        public static FirstSaleAufschlägeRepository Current
        {
            get
            {
                return _firstSaleAufschlägeRepository ?? (_firstSaleAufschlägeRepository = new FirstSaleAufschlägeRepository());
            }
        }

        private FirstSaleAufschlägeRepository()
        {
        }

        #endregion Constructor

        /// <summary>
        /// The ASID is used both in the table name and in the filter. Example: ASID 42 reads
        /// ABRECHNUNGSORGANISATION.SEC_42 WHERE ASID = 42. Only values whose validity range
        /// contains SYSDATE are returned, smallest first.
        /// </summary>
        public List<decimal> GetGültigeAufschläge(long asID)
        {
            return SqlAccessor.GetOraList<decimal>(string.Format("SELECT AUSG_KZLA FROM ABRECHNUNGSORGANISATION.SEC_{0} WHERE ASID = {0} AND ABRECHNUNGSORGANISATION.SEC_{0}.AUSG_KZLA_GUELTIG_VON <= SYSDATE AND ABRECHNUNGSORGANISATION.SEC_{0}.AUSG_KZLA_GUELTIG_BIS > SYSDATE ORDER BY AUSG_KZLA ASC", asID), false);
        }
    }
}
