/*
 * Reads and deletes the access-log rows of data-protection penalties in
 * DSGVO_Datenschutz_Vertragsstrafe_Zugriffslog. Rows are keyed by Datenschutz_Vertragsstrafe_ID.
 * The delete path is driven from DatenschutzVertragsstrafeRepository.Delete, one penalty at a
 * time.
 */
using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities.DSGVO;
using lanneno.SQL;

namespace lanneno.Data.Repositories.DSGVO
{
    public class DatenschutzVertragsstrafeZugriffslogRepository
    {
        private static DatenschutzVertragsstrafeZugriffslogRepository _currentStatic;
        private DatenschutzVertragsstrafeZugriffslogRepository() { }

        public static DatenschutzVertragsstrafeZugriffslogRepository Current
        {
            get { return _currentStatic ?? (_currentStatic = new DatenschutzVertragsstrafeZugriffslogRepository()); }
        }

        public List<DatenschutzVertragsstrafeZugriffslog> Get(List<int> vertragsstrafeIds)
        {
            // With no IDs, an empty list is returned without querying, which avoids an empty IN
            // clause.
            if (!vertragsstrafeIds.Any())
            {
                return new List<DatenschutzVertragsstrafeZugriffslog>();
            }
            return SqlAccessor.GetList<DatenschutzVertragsstrafeZugriffslog>($@"
                SELECT * 
                FROM
                    DSGVO_Datenschutz_Vertragsstrafe_Zugriffslog 
                WHERE
                    Datenschutz_Vertragsstrafe_ID IN ({string.Join( ",", vertragsstrafeIds)} )
            ");
        }

        /// <summary>
        /// Removes every log row of one penalty. This is called before the penalty itself is
        /// deleted.
        /// </summary>
        public void Delete(int vertragsstrafeId)
        {
            SqlAccessor.Execute($@"
                DELETE FROM 
                    DSGVO_Datenschutz_Vertragsstrafe_Zugriffslog 
                WHERE
                    Datenschutz_Vertragsstrafe_ID = {vertragsstrafeId}
            ");
        }
    }
}
