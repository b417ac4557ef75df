/*
 * Declares reads of all SpaModus records and of one mode's description and type by ID.
 */
using System.Collections.Generic;
namespace lanneno.Data.Repositories.SpaAnalyse
{
    using global::lanneno.Data.Entities.SpaAnalyse;

    public interface ISpaModusRepository
    {
        List<SpaModus> Get();

        string GetSpaModusBeschreibung(int idSpaModus);

        int GetSpaModusTyp(int idSpaModus);
    }
}
