/*
 * Reads actions from XLS_Aktion, either all of them or filtered by type, and computes the next ID
 * as one above the current maximum. A shared instance comes from Current.
 */
using lanneno.Data.Entities.Aktionsverwaltung;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.Aktionsverwaltung
{
    public class AktionRepository
    {

		static AktionRepository mo_aktionRepository = null;
		AktionRepository()
		{ }
		public static AktionRepository Current
		{
			get
			{
				if (mo_aktionRepository == null)
				{
					mo_aktionRepository = new AktionRepository();
				}
				return mo_aktionRepository;
			}
		}
		public List<Aktion> Get()
        {
			return SqlAccessor.GetList<Aktion>(@"SELECT * FROM XLS_Aktion");
		}

		public List<Aktion> Get(int typ)
		{
			return SqlAccessor.GetList<Aktion>($@"SELECT * FROM XLS_Aktion where Typ = {typ}");
		}

		public int GetNextId()
        {
			// The next ID is derived from the highest existing ID. Example: a highest ID of 41
			// gives 42.
			return SqlAccessor.GetValue<int>(@"SELECT MAX(ID) FROM XLS_Aktion") + 1;
		}
    }
}
