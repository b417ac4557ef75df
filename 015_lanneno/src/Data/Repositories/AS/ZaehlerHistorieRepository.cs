/*
 * Fetches one meter history row for an AS ID and product through a single shared instance from
 * Current.
 */
using lanneno.Data.Entities.AS;
using lanneno.SQL;

namespace lanneno.Data.Repositories.AS
{
    public class ZaehlerHistorieRepository
    {
		static ZaehlerHistorieRepository mo_zaehlerHistorieRepository = null;
		ZaehlerHistorieRepository()
		{ }
		public static ZaehlerHistorieRepository Current
		{
			get
			{
				if (mo_zaehlerHistorieRepository == null)
				{
					mo_zaehlerHistorieRepository = new ZaehlerHistorieRepository();
				}
				return mo_zaehlerHistorieRepository;
			}
		} //Current
		public ZaehlerHistorie Get(long asid, enumProduct produkt)
        {
			// The product enum is written as its integer. TOP 1 is used without ORDER BY, so when
			// several rows match, the database decides which one comes back.
			return SqlAccessor.GetEntity<ZaehlerHistorie>($@"SELECT TOP 1 * FROM ZaehlerHistorie WHERE ASID = {asid} AND Produkt = {(int)produkt}");
		}
    }
}
