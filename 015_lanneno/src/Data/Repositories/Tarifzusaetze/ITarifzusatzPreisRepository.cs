/*
 * Declares access to TarifzusatzPreis records: full lists, current lists and current prices for
 * given IDs. It also declares reads relative to a given price (between its dates, all others, last
 * active one), a combination check, saving, and reading the table's schema.
 */
using System.Collections.Generic;
namespace lanneno.Data.Repositories.Tarifzusaetze
{
    using lanneno.Data.Entities.Tarifzusaetze;
    using lanneno.SQL.Entities;
    using global::lanneno.Data.Entities.Tarifzusaetze;

    public interface ITarifzusatzPreisRepository
    {
        List<TarifzusatzPreis> Get();

        List<TarifzusatzPreis> GetAktuellePreise();

        List<TarifzusatzPreis> GetAktuellePreise(IEnumerable<int> tarifzusatzIDs);

        List<TarifzusatzPreis> GetBetweenDates(TarifzusatzPreis tarifzusatzPreis);

        List<TarifzusatzPreis> GetExcept(TarifzusatzPreis tarifzusatzPreis);

        TarifzusatzPreis? GetLetztenAktivenPreis(TarifzusatzPreis tarifzusatzPreis);

        TableSchema GetTableSchema();

        void Save(TarifzusatzPreis tarifzusatzPreis);

        bool TarifzusatzPreisKombinationVorhanden(TarifzusatzPreis tarifzusatzPreis);
    }
}
