/*
 * Static helpers read, add and remove Status values in the kontaktartstatusohneav table, one value
 * per row; Delete and Insert each send a single statement covering the whole list.
 */
using lanneno.Data.Entities.Kontakt;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.Kontakt
{
    /// <summary>
    /// Verantwortlich für Auslesen des Repositorys für Kontaktarten ohne AV
    /// </summary>
    public class KontaktartStatusOhneAVRepository
    {
        public static void Delete(List<long> entfernen)
        {
            // An empty list would produce "in ()", so nothing is executed then.
            if (entfernen.Count > 0)
            {
                SqlAccessor.Execute("DELETE FROM kontaktartstatusohneav WHERE  Status in (" + string.Join(",", entfernen) + ")");
            }
        }

        public static List<KontaktartStatusOhneAV> Get()
        {
            return SqlAccessor.GetList<KontaktartStatusOhneAV>("SELECT * FROM kontaktartstatusohneav");
        }

        public static void Insert(List<long> einfuegen)
        {
            if (einfuegen.Count > 0)
            {
                List<string> values = new List<string>();
                foreach (long i in einfuegen)
                {
                    // Each value becomes a one-column row, e.g. [3, 7] gives VALUES (3),(7).
                    values.Add($"({i})");
                }
                SqlAccessor.Execute("INSERT INTO kontaktartstatusohneav VALUES " + string.Join(",", values));
            }
        }
    }
}
