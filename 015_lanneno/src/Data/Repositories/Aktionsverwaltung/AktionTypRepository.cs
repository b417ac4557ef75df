/*
 * Lists action types through a single shared instance that Current creates on first access.
 */
using lanneno.Data.Entities.Aktionsverwaltung;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.Aktionsverwaltung
{
    public class AktionTypRepository
    {
        #region Singleton
        static AktionTypRepository mo_aktionTypRepository = null;
        AktionTypRepository()
        { }

        public List<AktionTyp> GetAktionTyp()
        {
            // The parentheses make XLS_AktionTyp_() a table-valued function call in T-SQL, so the
            // rows come from that function and not from a plain table.
            return SqlAccessor.GetList<AktionTyp>("SELECT * FROM XLS_AktionTyp_()");
        }

        public static AktionTypRepository Current
        {
            get
            {
                if (mo_aktionTypRepository == null)
                {
                    mo_aktionTypRepository = new AktionTypRepository();
                }
                return mo_aktionTypRepository;
            }
        }
        #endregion
    }
}
