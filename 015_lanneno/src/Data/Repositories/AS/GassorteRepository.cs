/*
 * Reads the whole XLS_Gassorte table into Gassorte objects through a single shared instance that
 * Current creates on first access.
 */
using lanneno.Data.Entities.AS;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.AS
{
    public class GassorteRepository
    {
		static GassorteRepository mo_GassorteRepository = null;
		GassorteRepository()
		{ }
		public static GassorteRepository Current
		{
			get
			{
				if (mo_GassorteRepository == null)
				{
					mo_GassorteRepository = new GassorteRepository();
				}
				return mo_GassorteRepository;
			}
		} //Current
		public List<Gassorte> Get()
        {
			return SqlAccessor.GetList<Gassorte>(@"SELECT * FROM XLS_Gassorte");
		}
    }
}
