/*
 * Reads Abrechnungsgebühren for the Sparanalyse through the repository field inherited from
 * BearbeitungspauschaleService. The constructor hands that repository and the ZeitraumService to
 * the base class. This class adds two read methods and no logic of its own.
 */
using lanneno.Data.Entities.SpaAnalyse;
using lanneno.Data.Repositories.SpaAnalyse;
using lanneno.Data.Services.Bearbeitungspauschalen;
using lanneno.Mathematics;
using System.Collections.Generic;

namespace lanneno.Data.Services.Sparanalyse
{
    public class SpaAnalyseAbrechnungsGebService : BearbeitungspauschaleService<SpaAnalyseAbrechnungsGebRepository, SpaAnalyseAbrechnungsGeb>
    {
        public SpaAnalyseAbrechnungsGebService(SpaAnalyseAbrechnungsGebRepository repository, ZeitraumService zeitraumService) : base(repository, zeitraumService)
        {
        }

        public List<SpaAnalyseAbrechnungsGeb> GetSpaAnalyseAbrechnungsGebuehren()
        {
            return repository.Get();
        }

        public SpaAnalyseAbrechnungsGeb GetAbrechnungsGebuehr(int produktId, int profilId, int bearbeitungspauschaleId, double verbrauch)
        {
            // verbrauch is passed along with the three IDs; how it selects the row is left to the
            // repository.
            return repository.GetAbrechnungsGebuehr(produktId, profilId, bearbeitungspauschaleId, verbrauch);
        }
    }
}
