/*
 * Stores one Historie entity through SqlAccessor.Insert, using a single instance reached through
 * Current.
 */
using lanneno.Data.Entities.Historie;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Historie
{
    public class HistorieRepository
    {
        private static HistorieRepository instance;

        private HistorieRepository()
        {
        }

        public static HistorieRepository Current
        {
            get
            {
                return instance ?? (instance = new HistorieRepository());
            }
        }

        public void Insert(Entities.Historie.Historie historie)
        {
            // How the entity becomes a row is decided by SqlAccessor.Insert.
            SqlAccessor.Insert<Entities.Historie.Historie>(historie);
        }
    }
}
