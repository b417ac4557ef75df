/*
 * Reads every row of the table that EntityManager maps the generic type to, optionally sorted. Get
 * builds the ORDER BY clause only from a sort text that GetOrderBySql has checked and rewritten.
 * Each comma-separated entry becomes a bracketed column name with an optional upper-case ASC or
 * DESC. Anything else throws ArgumentException before a query runs.
 */
using System;
using System.Collections.Generic;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Vertragsverwaltung
{
    #region using

    #endregion

    public class VertragsverwaltungRepository
    {
        private static VertragsverwaltungRepository repository;

        private VertragsverwaltungRepository()
        {
        }

        public static VertragsverwaltungRepository Current
        {
            get { return repository ?? (repository = new VertragsverwaltungRepository()); }
        }

        public List<TKlasse> Get<TKlasse>(string orderBySpalte = "Beschreibung ASC")
        {
            var tableName = EntityManager.GetTableName(typeof(TKlasse));
            // A null, empty or blank sort text drops the ORDER BY clause, so rows come back in
            // whatever order the database returns them.
            var orderBy = string.IsNullOrWhiteSpace(orderBySpalte) ? "" : "ORDER BY ";
            var orderBySql = string.IsNullOrWhiteSpace(orderBySpalte) ? "" : GetOrderBySql(orderBySpalte);

            return SqlAccessor.GetList<TKlasse>(
                "SELECT * FROM [" + tableName + "] " +
                orderBy + " " + orderBySql);
        }

        private static string GetOrderBySql(string orderBySpalte)
        {
            var teile = new List<string>();
            foreach (var eintrag in orderBySpalte.Split(','))
            {
                var woerter = eintrag.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                if (woerter.Length == 0 || woerter.Length > 2)
                    throw new ArgumentException("Ungültige Sortierangabe.", nameof(orderBySpalte));

                var spalte = woerter[0].Trim('[', ']');
                if (spalte.Length == 0)
                    throw new ArgumentException("Ungültige Sortierangabe.", nameof(orderBySpalte));

                var richtung = "";
                if (woerter.Length == 2)
                {
                    if (string.Equals(woerter[1], "ASC", StringComparison.OrdinalIgnoreCase))
                        richtung = " ASC";
                    else if (string.Equals(woerter[1], "DESC", StringComparison.OrdinalIgnoreCase))
                        richtung = " DESC";
                    else
                        throw new ArgumentException("Ungültige Sortierangabe.", nameof(orderBySpalte));
                }

                // Example: "name desc, [Datum]" becomes "[name] DESC, [Datum]". A ] inside a name
                // is doubled so the bracket quoting stays closed, and inputs such as "a,,b" or
                // "Datum DESC x" throw.
                teile.Add("[" + spalte.Replace("]", "]]") + "]" + richtung);
            }
            return string.Join(", ", teile);
        }
    }
}
