/*
 * Declares reading all Adressenquelle records or one by ID; the single read may return null.
 */
using System.Collections.Generic;
namespace lanneno.Data.Services.Adressenquelle
{
    using lanneno.Data.Entities.Adressenquelle;

    public interface IAdressenquelleService
    {
        List<Adressenquelle> Get();

        Adressenquelle? Get(int adressenquelleID);
    }
}
