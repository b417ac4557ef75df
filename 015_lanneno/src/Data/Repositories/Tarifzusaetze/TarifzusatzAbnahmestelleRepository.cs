/*
 * Maintains the link rows between tariff add-ons and one Abnahmestelle, identified by ASID. Get
 * reads all links of an ASID, Delete removes the listed add-on IDs for that ASID, and Insert adds
 * one link row per given ID.
 */
using lanneno.Data.Entities.Tarifzusaetze;
using lanneno.SQL;
using System.Collections.Generic;
using System.Linq;

namespace lanneno.Data.Repositories.Tarifzusaetze
{
    public class TarifzusatzAbnahmestelleRepository
    {
        private TarifzusatzAbnahmestelleRepository()
        {
        }

        private static TarifzusatzAbnahmestelleRepository _Current;
        public static TarifzusatzAbnahmestelleRepository Current {
            get { return _Current ?? (_Current = new TarifzusatzAbnahmestelleRepository()); }
        }

        public void Delete(IEnumerable<int> tarifzusatzIDs, long asID)
        {
            // With no IDs the method returns at once instead of running a statement, since "IN ()"
            // would not be valid SQL.
            if (!tarifzusatzIDs.Any())
                return;

            SqlAccessor.Execute($@"DELETE FROM TarifzusatzAbnahmestelle
                                          WHERE ASID = {asID}
                                            AND TarifzusatzID IN ({string.Join(",", tarifzusatzIDs)})");
        }

        public List<TarifzusatzAbnahmestelle> Get(long asID)
        {
            return SqlAccessor.GetList<TarifzusatzAbnahmestelle>($" where ASID = {asID}");
        }

        public void Insert(IEnumerable<int> tarifzusatzIDs, long asID)
        {
            // One entity is projected per ID, each with the same ASID, and the whole sequence is
            // handed to SqlAccessor.Insert.
            SqlAccessor.Insert(tarifzusatzIDs.Select(t => new TarifzusatzAbnahmestelle{ ASID = asID, TarifzusatzID = t }));
        }
    }
}
