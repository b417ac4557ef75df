/*
 * Declares reads of Tarifzusatz records, either all of them or only those belonging to one
 * Produkttyp.
 */
using System.Collections.Generic;
namespace lanneno.Data.Repositories.Tarifzusaetze
{
    using lanneno.Data.Entities.AS;
    using lanneno.Data.Entities.Tarifzusaetze;
    using global::lanneno.Data.Entities.Tarifzusaetze;

    public interface ITarifzusaetzeRepository
    {
        List<Tarifzusatz> GetTarifzusaetze();

        List<Tarifzusatz> GetTarifzusaetzeEinesProdukts(Produkttyp produkt);
    }
}
