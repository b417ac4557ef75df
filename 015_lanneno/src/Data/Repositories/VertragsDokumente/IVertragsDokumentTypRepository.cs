/*
 * Declares a single read returning all VertragsDokumentTyp records.
 */
using System.Collections.Generic;
namespace lanneno.Data.Repositories.VertragsDokumente
{
    using lanneno.Data.Entities.VertragsDokumente;

    public interface IVertragsDokumentTypRepository
    {
        List<VertragsDokumentTyp> Get();
    }
}
