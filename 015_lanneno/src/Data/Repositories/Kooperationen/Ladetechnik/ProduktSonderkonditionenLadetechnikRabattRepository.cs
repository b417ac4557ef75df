/*
 * Points the shared Ladetechnik discount base at the product discount entity, with its parent set
 * to the Ladetechnik Sonderkondition entity.
 */
using lanneno.Data.Entities.Kooperationen.Ladetechnik;
using lanneno.Data.Repositories.Kooperationen.BasisRepositories;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Kooperationen.Ladetechnik
{
    public class ProduktSonderkonditionenLadetechnikRabattRepository: SonderkonditionenLadetechnikRabattRepository
    {
        /// <summary>
        /// Table and key names come from entity metadata at construction, so each new instance
        /// looks them up again.
        /// </summary>
        public ProduktSonderkonditionenLadetechnikRabattRepository() 
        {
           
            // BasisRepository
            TableName = EntityManager.GetTableName(typeof(SonderkonditionLadeProduktRabatt));
            PrimaryKey = EntityManager.GetPrimaryKeyName(typeof(SonderkonditionLadeProduktRabatt));
            // Produkt
            SonderkonditionenLadetechnikTable = EntityManager.GetTableName(typeof(SonderkonditionLadetechnik));
            SonderkonditionenLadetechnikID = EntityManager.GetPrimaryKeyName(typeof(SonderkonditionLadetechnik));
        }
    }
}
