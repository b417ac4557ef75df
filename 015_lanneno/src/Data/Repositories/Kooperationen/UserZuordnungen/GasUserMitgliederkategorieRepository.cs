/*
 * Configures the shared UserMitgliederkategorieRepository base for gas. TableName and PrimaryKey
 * come from the GasUserMitgliederkategorie entity through EntityManager,
 * SonderkonditionenAufschlagTableName comes from SonderkonditionenGas, and Produkt is Gas.
 * SonderkonditionenRepository.Delete calls Current.Delete with a special condition id.
 */
using lanneno.Data.Entities.Kooperationen.Gas_Strom;
using lanneno.Data.Entities.Kooperationen.UserZuordnungen;
using lanneno.Data.Repositories.Kooperationen.BasisRepositories;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Kooperationen.UserZuordnungen
{
    public class GasUserMitgliederkategorieRepository : UserMitgliederkategorieRepository
    {
        private static GasUserMitgliederkategorieRepository mInstance;

        /// <summary>
        /// The constructor is public, so code may create instances besides the one Current returns.
        /// </summary>
        public GasUserMitgliederkategorieRepository()
        {
            var entityType = typeof(GasUserMitgliederkategorie);
            TableName = EntityManager.GetTableName(entityType);
            PrimaryKey = EntityManager.GetPrimaryKeyName(entityType);

            var entityTypeSonderkondition = typeof(SonderkonditionenGas);
            SonderkonditionenAufschlagTableName = EntityManager.GetTableName(entityTypeSonderkondition);

            Produkt = enumProduct.Gas;
        }

        public static GasUserMitgliederkategorieRepository Current => mInstance ?? (mInstance = new GasUserMitgliederkategorieRepository());
    }
}
