/*
 * Reads the whole vertragsuebergabegas table as VertragsUebergabeGas objects. Current creates one
 * shared instance on first access and returns it on later calls.
 */
using lanneno.Data.Entities.AS;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.AS
{
    public class VertragsUebergabeGasRepository
    {
		static VertragsUebergabeGasRepository mo_VertragsUebergabeGasRepository = null;
		VertragsUebergabeGasRepository()
		{ }
		public static VertragsUebergabeGasRepository Current
		{
			get
			{
				if (mo_VertragsUebergabeGasRepository == null)
				{
					mo_VertragsUebergabeGasRepository = new VertragsUebergabeGasRepository();
				}
				return mo_VertragsUebergabeGasRepository;
			}
		} //Current
		public List<VertragsUebergabeGas> Get()
        {
			return SqlAccessor.GetList<VertragsUebergabeGas>(@"SELECT * FROM vertragsuebergabegas");
		}
    }
}
