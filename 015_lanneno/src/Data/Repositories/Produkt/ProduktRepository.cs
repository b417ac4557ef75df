/*
 * Reads products from the produkt table, either all of them ordered by kuerzel or a single one by
 * id, through one instance that Current creates on first use.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.Produkt;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Produkt
{
    public class ProduktRepository
    {
        private static ProduktRepository _repository = null;

        private ProduktRepository() { }

        public List<ProduktEntity> Get()
        {
            return SqlAccessor.GetList<ProduktEntity>(@" SELECT produkt.* FROM produkt order by kuerzel ");
        }

        /// <summary>
        /// Appends the id as its text to the WHERE clause; what comes back for an id with no row
        /// depends on SqlAccessor.GetEntity.
        /// </summary>
        public ProduktEntity GetProdukt(int id)
        {
            return SqlAccessor.GetEntity<ProduktEntity>(@" SELECT * FROM produkt WHERE id = " + id.ToString());
        }

        public static ProduktRepository Current
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new ProduktRepository();
                }
                return _repository;
            }
        }

    }
}
