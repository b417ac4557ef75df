using System;
using System.Collections.Generic;
using System.Data;

namespace Verwaltung.Formulare.Textbausteine
{
    /// <summary>
    /// Ordering of a typed table's rows as generated typed tables offer it
    /// (TypedTableBaseExtensions.OrderBy): the result stays tied to the table, so the forms can
    /// make a DataView of it (AsDataView). The hand-written typed tables of the text block data
    /// sets are DataTables enumerating their rows, so the rows are taken from the table.
    /// </summary>
    internal static class TypedTableOrderExtensions
    {
        public static OrderedEnumerableRowCollection<TRow> OrderBy<TRow, TKey>(this IEnumerable<TRow> source, Func<TRow, TKey> keySelector)
            where TRow : DataRow
        {
            return ((DataTable)source).AsEnumerable().Cast<TRow>().OrderBy(keySelector);
        }
    }
}
