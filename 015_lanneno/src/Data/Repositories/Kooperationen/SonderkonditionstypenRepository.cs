/*
 * Reads every row of Sonderkonditionen_Typ as Sonderkonditionstyp entities through a static
 * method, with no filter or sorting.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.Kooperationen;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Kooperationen
{
    public class SonderkonditionstypenRepository
    {
        public static List<Sonderkonditionstyp> Get()
        {
            return SqlAccessor.GetList<Sonderkonditionstyp>("SELECT * FROM Sonderkonditionen_Typ ");
        }
    }
}
