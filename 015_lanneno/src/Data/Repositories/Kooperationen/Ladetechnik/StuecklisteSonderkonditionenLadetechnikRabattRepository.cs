/*
 * Points the shared Ladetechnik discount base at the Stueckliste discount entity, linked to the
 * same Ladetechnik parent as the product discounts.
 */
using lanneno.Data.Entities.Kooperationen.Ladetechnik;
using lanneno.Data.Repositories.Kooperationen.BasisRepositories;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Kooperationen.Ladetechnik
{
    public class StuecklisteSonderkonditionenLadetechnikRabattRepository: SonderkonditionenLadetechnikRabattRepository
    {
		/// <summary>
		/// Only TableName and PrimaryKey differ from the product repository; the parent names are
		/// the same.
		/// </summary>
		public StuecklisteSonderkonditionenLadetechnikRabattRepository()
		{
            // BasisRepository
            TableName = EntityManager.GetTableName(typeof(SonderkonditionLadeStuecklisteRabatt));
            PrimaryKey = EntityManager.GetPrimaryKeyName(typeof(SonderkonditionLadeStuecklisteRabatt));
            // Produkt
            SonderkonditionenLadetechnikTable = EntityManager.GetTableName(typeof(SonderkonditionLadetechnik));
            SonderkonditionenLadetechnikID = EntityManager.GetPrimaryKeyName(typeof(SonderkonditionLadetechnik));
        }
    }
}
