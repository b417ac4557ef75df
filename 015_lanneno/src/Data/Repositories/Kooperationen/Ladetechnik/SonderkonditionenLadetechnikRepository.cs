/*
 * Static operations on LADETECHNIK_SONDERKONDITIONEN. Its deletes also clear the product and
 * Stueckliste discount rows through the two discount repositories.
 */
using lanneno.Data.Entities.Kooperationen.Ladetechnik;
using lanneno.SQL;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace lanneno.Data.Repositories.Kooperationen.Ladetechnik
{
    public class SonderkonditionenLadetechnikRepository
    {
        public static void Delete(int sonderkonditionenLadetechnikID)
        {
            var repositoryProdukte = new ProduktSonderkonditionenLadetechnikRabattRepository();
            var repositoryStueckliste = new StuecklisteSonderkonditionenLadetechnikRabattRepository();

            // Child rows are removed by parent key before the parent row itself.
            repositoryProdukte.Delete(sonderkonditionenLadetechnikID);
            repositoryStueckliste.Delete(sonderkonditionenLadetechnikID);

            SqlAccessor.Execute($@"DELETE FROM LADETECHNIK_SONDERKONDITIONEN WHERE SonderkonditionenLadetechnikID = {sonderkonditionenLadetechnikID}");
        }

        public static void DeleteAll(int sonderkonditionID)
        {
            var repositoryProdukte = new ProduktSonderkonditionenLadetechnikRabattRepository();
            // Both child deletes find their rows through a subquery on
            // LADETECHNIK_SONDERKONDITIONEN, so they must run before its rows are deleted below.
            repositoryProdukte.DeleteAll(sonderkonditionID);

            var repositoryStueckliste = new StuecklisteSonderkonditionenLadetechnikRabattRepository();
            repositoryStueckliste.DeleteAll(sonderkonditionID);


            SqlAccessor.Execute(
                $@"DELETE FROM LADETECHNIK_SONDERKONDITIONEN WHERE SonderkonditionID = {sonderkonditionID}");
        }

        public static List<SonderkonditionLadetechnik> Get(int sonderkonditionID)
        {
            return SqlAccessor.GetList<SonderkonditionLadetechnik>($@"
                   SELECT * FROM LADETECHNIK_SONDERKONDITIONEN WHERE SonderkonditionID = {sonderkonditionID}
                ");
        }

        public static int ReturnPrimaryKey(int sonderkonditionID, DateTime gueltigAb)
        {
            // Unlike the Strom and Gas lookup, this compares the full timestamp, so the stored
            // GueltigAb must match gueltigAb to the millisecond.
            return SqlAccessor.GetValue<int>($@"
                   SELECT SonderkonditionenLadetechnikID FROM LADETECHNIK_SONDERKONDITIONEN WHERE SonderkonditionID = {sonderkonditionID} AND GueltigAb = '{gueltigAb.ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture)}'
                ");
        }
    }
}
