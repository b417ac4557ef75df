/*
 * Reads all rows of the prioritaet table, sorted by kurzname, through one repository instance that
 * Current creates on first access and returns on every later call.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.Prioritaet;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Prioritaet
{
    public class PrioritaetRepository
    {
        private static PrioritaetRepository _repository = null;

        private PrioritaetRepository() { }

        public List<Entities.Prioritaet.Prioritaet> Get()
        {
            return SqlAccessor.GetList<Entities.Prioritaet.Prioritaet>(@" SELECT * FROM prioritaet order by kurzname ");
        }

        /// <summary>
        /// The private constructor leaves this getter as the only way to obtain an instance.
        /// </summary>
        public static PrioritaetRepository Current
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new PrioritaetRepository();
                }
                return _repository;
            }
        }
    }

}
