/*
 * Reads gas market areas from the function fWVMarktGebiet_UE, returning either all of them or the
 * description of one.
 */
using lanneno.Data.Entities.Marktgebiet;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.Marktgebiet
{
    public class MarktgebietRepository
    {
        #region SINGLETON
        private static MarktgebietRepository instance;
        private MarktgebietRepository()
        {
        }

        public List<GasMarktgebiete> Get()
        {
            // There is no ORDER BY, so the list comes back in whatever order the function returns.
            return SqlAccessor.GetList<GasMarktgebiete>("SELECT * FROM dbo.fWVMarktGebiet_UE");
        }

        public string GetMarktgebietsBeschreibung(int id)
        {
            // Loads the full row for the ID and returns only its Beschreibung.
            return SqlAccessor.GetEntity<GasMarktgebiete>(string.Format("SELECT * FROM dbo.fWVMarktGebiet_UE WHERE ID = {0}", id)).Beschreibung;
        }

        public static MarktgebietRepository Current
        {
            get
            {
                if (instance == null)
                {
                    instance = new MarktgebietRepository();
                }
                return instance;
            }
        }
        #endregion
    }
}
