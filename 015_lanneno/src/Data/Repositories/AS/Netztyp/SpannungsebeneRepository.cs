/*
 * Reads rows of the Spannungsebene table, either all of them or one by ID, through a single shared
 * instance.
 */
using lanneno.Data.Entities.AS.Netztyp;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.AS.Netztyp
{
    public class SpannungsebeneRepository
    {
        #region Singleton
        static SpannungsebeneRepository mo_spannungsebeneRepository = null;
        SpannungsebeneRepository()
        { }

        /// <summary>
        /// Creates the instance on first access and returns that same instance afterwards.
        /// </summary>
        public static SpannungsebeneRepository Current
        {
            get
            {
                if (mo_spannungsebeneRepository == null)
                {
                    mo_spannungsebeneRepository = new SpannungsebeneRepository();
                }
                return mo_spannungsebeneRepository;
            }
        }
        #endregion

        /// <summary>
        /// Spannungsebene/Gasdruckstufe-Konfiguration aus der Datenbank holen
        /// </summary>
        public List<Spannungsebene> Get()
        {
            // Only the Spannungsebene table is read here.
            return SqlAccessor.GetList<Spannungsebene>("SELECT * FROM Spannungsebene");
        }

        public Spannungsebene GetByID(int spannungsebeneId)
        {
            // Looks up by primary ID, and the integer is written directly into the SQL text.
            return SqlAccessor.GetEntity<Spannungsebene>($"SELECT * FROM Spannungsebene WHERE ID = {spannungsebeneId}");
        }
    }
}
