/*
 * Binds the shared assignment logic to the user table: the table name comes from the
 * ErweiterteSucheBenutzer entity, and rows are matched on IDUser.
 */
using lanneno.Data.Entities.Berechtigungen.ErweiterteSuche;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Berechtigungen.ErweiterteSuche
{
    public class BenutzerErweiterteSucheRepository : ErweiterteSucheRepository
    {
        private static BenutzerErweiterteSucheRepository instance;

        public BenutzerErweiterteSucheRepository() : base()
        {
            TableName = EntityManager.GetTableName(typeof(ErweiterteSucheBenutzer));
            ZuweisungIDName = "IDUser";
        }

        public static BenutzerErweiterteSucheRepository Current
        {
            get 
            { 
                // Created on first access and reused afterwards.
                return instance ?? (instance = new BenutzerErweiterteSucheRepository()); 
            }
        }
    }
}
