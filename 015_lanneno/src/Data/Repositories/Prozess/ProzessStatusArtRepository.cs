/*
 * Reads the non-deleted process status types in their configured order, and asks a SQL function
 * whether a status type counts as a starting process. Access goes through one lazily created
 * instance.
 */
using lanneno.Data.Entities.Prozess;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.Prozess
{

    public class ProzessStatusArtRepository
    {
        private static ProzessStatusArtRepository _current = null;

        private ProzessStatusArtRepository()
        {
        }

        public static ProzessStatusArtRepository Current
        {
            get
            {
                if (_current == null)
                {
                    _current = new ProzessStatusArtRepository();
                }

                return _current;
            }
        }
        public List<ProzessStatusArt> Get()
        {
            // Ordering by Reihenfolge gives callers the types in their configured order.
            return SqlAccessor.GetList<ProzessStatusArt>("SELECT * FROM [dbo].PROZESSSTATUSART WHERE Geloescht = 0 ORDER BY Reihenfolge");
        }

        public bool ProzessStatusArtIstStartenderProzess(int prozessStatusArtID)
        {
            // The scalar function result is read directly as a bool. The function's name differs
            // from this method's name.
            return SqlAccessor.GetValue<bool>(string.Format("select [dbo].[f_IstProzessstatusArtAnsprechpartnerzuordnung]({0})", prozessStatusArtID));
        }        
    }
}
