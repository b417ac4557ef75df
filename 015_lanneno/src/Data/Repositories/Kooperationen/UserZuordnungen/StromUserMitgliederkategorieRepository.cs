/*
 * Configures the shared UserMitgliederkategorieRepository base for electricity. TableName and
 * PrimaryKey come from the UserMitgliederkategorie entity through EntityManager,
 * SonderkonditionenAufschlagTableName comes from SonderkonditionenStrom, and Produkt is Strom.
 * SonderkonditionenRepository.Delete calls Current.Delete with a special condition id.
 */
using lanneno.Data.Entities.Kooperationen.Gas_Strom;
using lanneno.Data.Entities.Kooperationen.UserZuordnungen;
using lanneno.Data.Repositories.Kooperationen.BasisRepositories;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Kooperationen.UserZuordnungen
{
    public class StromUserMitgliederkategorieRepository : UserMitgliederkategorieRepository
    {
        private static StromUserMitgliederkategorieRepository mInstance;

        /// <summary>
        /// The constructor is public, so code may create instances besides the one Current returns.
        /// </summary>
        public StromUserMitgliederkategorieRepository()
        {
            var entityType = typeof(UserMitgliederkategorie);
            TableName = EntityManager.GetTableName(entityType);
            PrimaryKey = EntityManager.GetPrimaryKeyName(entityType);

            var entityTypeSonderkondition = typeof(SonderkonditionenStrom);
            SonderkonditionenAufschlagTableName = EntityManager.GetTableName(entityTypeSonderkondition);

            Produkt = enumProduct.Strom;
        }

        public static StromUserMitgliederkategorieRepository Current => mInstance ?? (mInstance = new StromUserMitgliederkategorieRepository());
    }
}
