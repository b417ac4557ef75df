/*
 * Singleton repository for SONDERKONDITIONEN_GROUP_ZUORDNUNG rows, read by Sonderkondition and
 * product, and saved or deleted as whole entities through SqlAccessor.
 */
using lanneno.Data.Entities.Kooperationen.GroupZuordnungen;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.Kooperationen.GroupZuordnungen
{
    public class SonderkonditionenGroupZuordnungRepository
    {
        private static SonderkonditionenGroupZuordnungRepository _instance;

        /// <summary>
        /// Private, so Current is the only way to get an instance.
        /// </summary>
        private SonderkonditionenGroupZuordnungRepository()
        {
        }

        public static SonderkonditionenGroupZuordnungRepository Current => _instance ?? (_instance = new SonderkonditionenGroupZuordnungRepository());

        public List<SonderkonditionenGroupZuordnung> GetSonderkonditionenGroupZuordnung(int sonderkonditionID, int produktID)
        {
            // Both ids must match; an empty list means there is no assignment for that pair.
            return SqlAccessor.GetList<SonderkonditionenGroupZuordnung>(
                $"SELECT * FROM SONDERKONDITIONEN_GROUP_ZUORDNUNG WHERE SonderkonditionID ={sonderkonditionID} AND ProduktID = {produktID} ");
        }


        public void Save(SonderkonditionenGroupZuordnung sonderkonditionenGroupZuordnung)
        {
            SqlAccessor.Save(sonderkonditionenGroupZuordnung);
        }

        public void Delete(SonderkonditionenGroupZuordnung sonderkonditionenGroupZuordnung)
        {
            // Delete keys on the SonderkonditionenGroupZuordnungID column.
            SqlAccessor.Delete(sonderkonditionenGroupZuordnung, "SonderkonditionenGroupZuordnungID");
        }
    }
}
