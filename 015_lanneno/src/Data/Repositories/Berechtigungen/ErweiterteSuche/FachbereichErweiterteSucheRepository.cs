/*
 * Applies the shared assignment logic to the Fachbereich table, named after the
 * ErweiterteSucheFachbereich entity, with rows matched on IDFachbereich; AbfrageSpeziellRepository
 * uses its Current instance when it deletes a query.
 */
using lanneno.Data.Entities.Berechtigungen.ErweiterteSuche;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Berechtigungen.ErweiterteSuche
{
    public class FachbereichErweiterteSucheRepository : ErweiterteSucheRepository
    {
        private static FachbereichErweiterteSucheRepository instance;

        public FachbereichErweiterteSucheRepository() : base()
        {
            TableName = EntityManager.GetTableName(typeof(ErweiterteSucheFachbereich));
            ZuweisungIDName = "IDFachbereich";
        }

        public static FachbereichErweiterteSucheRepository Current
        {
            get 
            { 
                // Built on first access and reused afterwards.
                return instance ?? (instance = new FachbereichErweiterteSucheRepository()); 
            }
        }
    }
}
