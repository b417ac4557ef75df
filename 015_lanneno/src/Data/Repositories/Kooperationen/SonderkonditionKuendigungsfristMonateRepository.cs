/*
 * Reads every row of Sonderkonditionen_KuendigungsfristMonate as
 * SonderkonditionKuendigungsfristMonat entities through a static method, with no filter or
 * sorting.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.Kooperationen;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Kooperationen
{
    public class SonderkonditionKuendigungsfristMonateRepository
    {
        public static List<SonderkonditionKuendigungsfristMonat> Get()
        {
            return SqlAccessor.GetList<SonderkonditionKuendigungsfristMonat>("SELECT * FROM Sonderkonditionen_KuendigungsfristMonate");
        }
    }
}
