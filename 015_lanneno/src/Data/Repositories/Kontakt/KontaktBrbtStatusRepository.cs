/*
 * Reads every row of the kontaktbrbtstatus table as a list of KontaktBrbtStatus entities through
 * SqlAccessor, exposed via one lazily created shared instance.
 */
using lanneno.Data.Entities.Kontakt;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.Kontakt
{
    /// <summary>
    /// Verantwortlich für Auslesen des BRBT-Status
    /// </summary>
    public class KontaktBrbtStatusRepository
    {
        /// <summary>
        /// Holds the instance created on first access to Current; stays null until then.
        /// </summary>
        private static KontaktBrbtStatusRepository current;
        
        private KontaktBrbtStatusRepository()
        {
        }

        public List<KontaktBrbtStatus> Get()
        {
            return SqlAccessor.GetList<KontaktBrbtStatus>("SELECT * FROM kontaktbrbtstatus");
        }
        #region Static

        /// <summary>
        /// Liefert die einzige Instanz dieser Klasse
        /// </summary>
        public static KontaktBrbtStatusRepository Current => current ?? (current = new KontaktBrbtStatusRepository());

        #endregion
    }
}
