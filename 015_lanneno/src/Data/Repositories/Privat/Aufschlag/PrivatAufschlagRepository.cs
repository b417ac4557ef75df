/*
 * Looks up the surcharge (aufschlag) stored for a product group in privat_aufschlag, through one
 * instance that Current creates on first access.
 */
using lanneno.SQL;

namespace lanneno.Data.Repositories.Privat.Aufschlag
{
    public class PrivatAufschlagRepository
    {
       
        private static PrivatAufschlagRepository _repository = null;

        private PrivatAufschlagRepository() { }

        /// <summary>
        /// Only a row valid right now is read: gueltigvon strictly before now and gueltigbis now or
        /// later, so a row starting at this very moment is not yet picked. The argument is matched
        /// against idproduktgruppe.
        /// </summary>
        public decimal GetPrivatAufschlag(int idProdukt)
        {
            return SqlAccessor.GetValue<decimal>(" SELECT aufschlag FROM privat_aufschlag WHERE   gueltigbis >= getdate() AND gueltigvon < getdate() AND idproduktgruppe = " + idProdukt);
        }

        public static PrivatAufschlagRepository Current
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new PrivatAufschlagRepository();
                }
                return _repository;
            }
        }
    }
}
