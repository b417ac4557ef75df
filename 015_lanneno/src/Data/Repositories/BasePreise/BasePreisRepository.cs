/*
 * Static lookup of one BASEPREIS row by BASEPREIS_ID, returned as a BasePreis entity.
 */
using lanneno.Data.BasePreise;
using lanneno.SQL;
using System.Linq;

namespace lanneno.Data.Repositories.BasePreise
{
    public class BasePreisRepository
    {
        public static BasePreis GetBasePreis(int ID)
        {
            return SqlAccessor.GetEntity<BasePreis>($@"select * from BASEPREIS where BASEPREIS_ID = {ID}");
        }
    }
}
