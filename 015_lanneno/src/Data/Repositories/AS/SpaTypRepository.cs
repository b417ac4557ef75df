/*
 * Stores a firm's SpaTyp in two places: the Firmen table keyed by NKDNr and the ITProCustomerCache
 * table keyed by Firmenkundennr. Access goes through a single shared instance from Current.
 */
using lanneno.SQL;

namespace lanneno.Data.Repositories.AS
{
	public class SpaTypRepository
	{
		private SpaTypRepository() { }

		public void UpdateSpaTyp(long idFirma, int spaTyp)
		{
			// Both tables receive the same value in two separate Execute calls, Firmen first and
			// then the cache.
			SqlAccessor.Execute($@"UPDATE Firmen SET SpaTyp = {spaTyp} WHERE NKDNr = {idFirma}");
			SqlAccessor.Execute($@"UPDATE ITProCustomerCache SET SpaTypID = {spaTyp} WHERE Firmenkundennr = {idFirma}");
		}

		private static SpaTypRepository mo_SpaTypRepository = null;

		public static SpaTypRepository Current
		{
			get
			{
				if (mo_SpaTypRepository == null)
				{
					mo_SpaTypRepository = new SpaTypRepository();
				}
				return mo_SpaTypRepository;
			}
		} 
	}
}
