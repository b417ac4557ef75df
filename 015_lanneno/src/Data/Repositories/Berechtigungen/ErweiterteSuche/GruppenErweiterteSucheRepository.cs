/*
 * Applies the shared assignment logic to the user-group table, named after the
 * ErweiterteSucheGruppe entity, with rows matched on IDUserGroup; its Current instance is one of
 * the three that are cleaned up when a query is deleted.
 */
using lanneno.Data.Entities.Berechtigungen.Interfaces;
using lanneno.Data.Entities.Berechtigungen.ErweiterteSuche;
using lanneno.Data.Repositories.Berechtigungen.Interfaces;
using lanneno.Extensions;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Berechtigungen.ErweiterteSuche
{
    public class GruppenErweiterteSucheRepository : ErweiterteSucheRepository
    {
        private static GruppenErweiterteSucheRepository instance;

        public GruppenErweiterteSucheRepository() : base()
        {
            TableName = EntityManager.GetTableName(typeof(ErweiterteSucheGruppe));
            ZuweisungIDName = "IDUserGroup";
        }

        public static GruppenErweiterteSucheRepository Current
        {
            get 
            { 
                // Built on first access and reused afterwards.
                return instance ?? (instance = new GruppenErweiterteSucheRepository());
            }
        }
    }
}
