/*
 * Reads every row of Sonderkonditionen_KuendigungsfristZum as SonderkonditionKuendigungsfristZum
 * entities through a static method, with no filter or sorting.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.Kooperationen;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Kooperationen
{
    public class SonderkonditionKuendigungsfristZumRepository
    {
        public static List<SonderkonditionKuendigungsfristZum> Get()
        {
            return SqlAccessor.GetList<SonderkonditionKuendigungsfristZum>("SELECT * FROM Sonderkonditionen_KuendigungsfristZum");
        }
    }
}
