/*
 * Returns the list of SpaModus entities through one Get with no parameters.
 */
using lanneno.Data.Entities.SpaAnalyse;
using System.Collections.Generic;

namespace lanneno.Data.Services.Sparanalyse
{
    public interface ISpaModusService
    {
        List<SpaModus> Get();
    }
}
