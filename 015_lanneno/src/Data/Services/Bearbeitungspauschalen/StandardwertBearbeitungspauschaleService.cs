/*
 * Manages standard processing-fee values on their own repository, reusing the base service's save,
 * check and delete logic, and adds a lookup by product and profile.
 */
using lanneno.Data.Entities.Bearbeitungspauschalen;
using lanneno.Data.Repositories.Bearbeitungspauschalen;
using lanneno.Mathematics;

namespace lanneno.Data.Services.Bearbeitungspauschalen
{
    public class StandardwertBearbeitungspauschaleService :
        BearbeitungspauschaleService<BearbeitungspauschalenStandardwerteRepository, BearbeitungspauschalenStandardwert>
    {
        public StandardwertBearbeitungspauschaleService(
            BearbeitungspauschalenStandardwerteRepository repository,
            ZeitraumService zeitraumService) : base(repository, zeitraumService)
        {
            
        }

        /// <summary>
        /// Returns whatever record the repository finds for this product and profile pair.
        /// </summary>
        public BearbeitungspauschalenStandardwert GetBearbeitungspauschalenStandardwert(int produktId, int profilId)
        {
            return repository.GetBearbeitungspauschalenStandardwert(produktId, profilId);
        }
        
    }
}
