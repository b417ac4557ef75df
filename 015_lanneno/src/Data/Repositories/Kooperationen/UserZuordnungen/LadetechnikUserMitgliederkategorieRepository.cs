/*
 * Configures the shared UserMitgliederkategorieRepository base for charging technology. TableName
 * and PrimaryKey come from the LadetechnikUserMitgliederkategorie entity through EntityManager,
 * SonderkonditionenAufschlagTableName comes from SonderkonditionLadetechnik, and Produkt is
 * eTankstelle. SonderkonditionenRepository.Delete calls Current.Delete with a special condition
 * id.
 */
using lanneno.Data.Entities.Kooperationen.Ladetechnik;
using lanneno.Data.Entities.Kooperationen.UserZuordnungen;
using lanneno.Data.Repositories.Kooperationen.BasisRepositories;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Kooperationen.UserZuordnungen
{
    public class LadetechnikUserMitgliederkategorieRepository : UserMitgliederkategorieRepository
    {
        private static LadetechnikUserMitgliederkategorieRepository mInstance;

        /// <summary>
        /// The constructor is public, so code may create instances besides the one Current returns.
        /// </summary>
        public LadetechnikUserMitgliederkategorieRepository()
        {
            var entityType = typeof(LadetechnikUserMitgliederkategorie);
            TableName = EntityManager.GetTableName(entityType);
            PrimaryKey = EntityManager.GetPrimaryKeyName(entityType);

            var entityTypeSonderkondition = typeof(SonderkonditionLadetechnik);
            SonderkonditionenAufschlagTableName = EntityManager.GetTableName(entityTypeSonderkondition);

            Produkt = enumProduct.eTankstelle;
        }

        public static LadetechnikUserMitgliederkategorieRepository Current => mInstance ?? (mInstance = new LadetechnikUserMitgliederkategorieRepository());
    }
}
