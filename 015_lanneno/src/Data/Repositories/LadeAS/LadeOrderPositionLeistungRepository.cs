/*
 * Deletes single service lines of an order position and lists all lines of one position by
 * KopfPositionID, each through one SqlAccessor call.
 */
using lanneno.Data.Entities.LadeAS.LadeLeistung;

using System.Collections.Generic;

using lanneno.SQL;

namespace lanneno.Data.Repositories.LadeAS
{
    public class LadeOrderPositionLeistungRepository
    {
        #region SINGLETON
        private static LadeOrderPositionLeistungRepository instance;
        private LadeOrderPositionLeistungRepository()
        {
        }

        public static LadeOrderPositionLeistungRepository Current
        {
            get
            {
                if (instance == null)
                    instance = new LadeOrderPositionLeistungRepository();
                return instance;
            }
        }
        #endregion

        public void Delete(long id)
        {
            // Removes one line by its own ID, not by its position.
            SqlAccessor.Execute("DELETE FROM LadeAsOrderPositionLeistung WHERE ID = " + id.ToString());
        }

        public List<LadeOrderPositionLeistung> GetLeistungsPositionen(long idOrderPosition)
        {
            // string.Format with {0} gives the same digits as ToString. Lines come back in
            // Sortierung order.
            return SqlAccessor.GetList<LadeOrderPositionLeistung>("SELECT * FROM LadeAsOrderPositionLeistung WHERE KopfPositionID = " + string.Format("{0}",idOrderPosition) + " ORDER By Sortierung");
        }
    }
}
