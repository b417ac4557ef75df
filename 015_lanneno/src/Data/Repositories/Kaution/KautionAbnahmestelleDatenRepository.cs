/*
 * Static queries that load per-location customer data for one contact and map the rows to
 * KautionAbnahmestelleDaten. The private constructor leaves only the static methods to call.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.Kaution;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Kaution
{
    public class KautionAbnahmestelleDatenRepository
    {
        private KautionAbnahmestelleDatenRepository()
        {
        }

        public static List<KautionAbnahmestelleDaten> GetGasStromListe(long firmaID)
        {
            // UNION ALL stacks the gas rows and the electricity rows without removing duplicates.
            // Both SELECT * sources must return matching column counts for the union to run, and
            // firmaID fills both placeholders.
            return SqlAccessor.GetList<KautionAbnahmestelleDaten>(
                string.Format(@"SELECT * FROM KundenDatenGasEbeneStandort WHERE KontaktID = {0}
UNION ALL
SELECT * FROM KundenDatenStromEbeneStandort WHERE KontaktID = {1} ", firmaID, firmaID));
        }

        public static List<KautionAbnahmestelleDaten> GetMSBListe(long firmaID)
        {
            return SqlAccessor.GetList<KautionAbnahmestelleDaten>(
                string.Format(@"SELECT * FROM KundenDatenDienstleisterEbeneStandort WHERE KontaktID = {0}", firmaID));
        }
    }
}
