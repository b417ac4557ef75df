/*
 * Static lookup that returns every KautionBerechnungsmodus row as a list. The private constructor
 * leaves callers only the static method.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.Kaution;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Kaution
{
    public class KautionBerechnungsmodusRepository
    {
        private KautionBerechnungsmodusRepository()
        {
        }

        public static List<KautionBerechnungsmodus> GetBerechnungsmodus()
        {
            return SqlAccessor.GetList<KautionBerechnungsmodus>("SELECT * FROM KautionBerechnungsmodus");
        }
    }
}
