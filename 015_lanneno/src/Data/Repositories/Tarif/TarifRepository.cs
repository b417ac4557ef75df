/*
 * Loads gas and power tariffs for a customer type and fetches single tariffs by ID, each through
 * SqlAccessor with only a WHERE/ORDER BY fragment. A KundentypID of 0 matches every customer type.
 * IstPrivatTarif answers from fixed ID pairs without touching the database.
 */
using lanneno.Data.Entities.Tarife;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.Tarif
{
    public class TarifRepository : ITarifRepository
    {
        private TarifRepository()
        {
        }

        private static TarifRepository _Current;
        public static TarifRepository Current
        {
            get { return _Current ?? (_Current = new TarifRepository()); }
        }


        public List<GasTarif> GetGasTarife(enumKundentyp kundentyp)
        {
            // The enum is cast to its int value. A kundentyp of 2 yields "KundentypID = 2 OR
            // KundentypID = 0", so rows valid for all types are included.
            return SqlAccessor.GetList<GasTarif>($" WHERE (KundentypID = {(int)kundentyp} OR KundentypID = 0) ORDER BY Sortierung");
        }

        public List<Entities.Tarife.Tarif> GetStromTarife(enumKundentyp kundentyp)
        {
            return SqlAccessor.GetList<Entities.Tarife.Tarif>($" where (KundentypId = {(int)kundentyp} or KundentypId = 0) order by Sortierung");
        }

        public bool IstPrivatTarif(int idTarif, int produktId)
        {
            // Product 1 counts tariffs 24, 25 and 26 as private, product 2 counts only tariff 5,
            // and any other product returns false.
            if (produktId == 1)
            {
                if (idTarif == 24 || idTarif == 25 || idTarif == 26)
                    return true;
            }
            else if (produktId == 2)
            {
                if (idTarif == 5)
                    return true;
            }

            return false;
        }

        public TTarif GetValidTarif<TTarif>(int tarifID, enumKundentyp kundentyp)
            where TTarif : ITarif
        {
            // The table name is taken from the type so that KundentypID can be qualified as
            // [Table].KundentypID.
            string tableName = EntityManager.GetTableName(typeof(TTarif));
            return SqlAccessor.GetEntity<TTarif>($" WHERE [{tableName}]" +
                                                 $".KundentypID in ( {(int)kundentyp}, 0)" +
                                                 $"  AND TarifID = {tarifID}");
        }

        public TTarif GetValidTarif<TTarif>(int tarifID)
            where TTarif : ITarif
        {
            string tableName = EntityManager.GetTableName(typeof(TTarif));
            // This overload ignores the customer type and matches on TarifID alone.
            return SqlAccessor.GetEntity<TTarif>($" WHERE [{tableName}] " +
                                                 $" .TarifID = {tarifID}");
        }
    }
}
