/*
 * Reads gas pressure levels from the Gasdruckstufe table, either all rows or one row by ID,
 * through a single shared instance.
 */
using lanneno.Data.Entities.AS.Netztyp;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.AS.Netztyp
{
    public class GasDruckstufeRepository
    {
        #region Singleton
        static GasDruckstufeRepository mo_gasDruckstufeRepository = null;
        GasDruckstufeRepository()
        { }

        /// <summary>
        /// Creates the instance on first access and hands back that same instance on every later
        /// call.
        /// </summary>
        public static GasDruckstufeRepository Current
        {
            get
            {
                if (mo_gasDruckstufeRepository == null)
                {
                    mo_gasDruckstufeRepository = new GasDruckstufeRepository();
                }
                return mo_gasDruckstufeRepository;
            }
        }
        #endregion
        /// <summary>
        /// Alle Gasdruckstufe
        /// </summary>
        public List<GasDruckstufe> Get()
        {
            return SqlAccessor.GetList<GasDruckstufe>("SELECT * FROM Gasdruckstufe");
        }

        public GasDruckstufe GetByID(int gasDruckstufeId)
        {
            // Looks up by primary ID, and the integer is written directly into the SQL text.
            return SqlAccessor.GetEntity<GasDruckstufe>($"SELECT * FROM Gasdruckstufe WHERE ID = {gasDruckstufeId}");
        }
    }
}
