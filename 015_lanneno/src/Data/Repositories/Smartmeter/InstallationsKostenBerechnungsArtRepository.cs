/*
 * Loads all InstallationsKostenBerechnungsArt rows in ascending Reihenfolge. The private
 * constructor leaves the lazily created Current instance as the only way to reach the query.
 */
using lanneno.Data.Entities.Smartmeter;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.Smartmeter
{
    public class InstallationsKostenBerechnungsArtRepository
    {
        private static InstallationsKostenBerechnungsArtRepository _current;
        public static InstallationsKostenBerechnungsArtRepository Current => _current ?? (_current = new InstallationsKostenBerechnungsArtRepository());

        private InstallationsKostenBerechnungsArtRepository()
        {
        }

        public List<InstallationsKostenBerechnungsArt> Get()
        {
            return SqlAccessor.GetList<InstallationsKostenBerechnungsArt>(@"
SELECT * FROM InstallationsKostenBerechnungsArt
ORDER BY Reihenfolge ASC
");
        }
    }
}
