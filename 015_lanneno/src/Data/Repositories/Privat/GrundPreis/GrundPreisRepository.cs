/*
 * Looks up the gp value stored for a product group in privat_gp, through one instance that Current
 * creates on first access and then keeps returning.
 */
using lanneno.SQL;

namespace lanneno.Data.Repositories.Privat.GrundPreis
{
    public class GrundPreisRepository
    {
              
        private static GrundPreisRepository _repository = null;

        private GrundPreisRepository() { }

        /// <summary>
        /// Uses the same validity window as the surcharge lookup, with gueltigvon before now and
        /// gueltigbis now or later; the argument is compared with idproduktgruppe.
        /// </summary>
        public decimal GetPrivatGP(int idProdukt)
        {
            return SqlAccessor.GetValue<decimal>(" SELECT gp FROM privat_gp WHERE   gueltigbis >= getdate() AND gueltigvon < getdate() AND idproduktgruppe = " + idProdukt);
        }

        public static GrundPreisRepository Current
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new GrundPreisRepository();
                }
                return _repository;
            }
        }
    }
    
}
