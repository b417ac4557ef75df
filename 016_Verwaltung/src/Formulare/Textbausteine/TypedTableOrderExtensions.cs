using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Verwaltung.Formulare.Textbausteine
{
    /// <summary>
    /// Ordering of a typed table's rows as generated typed tables offer it
    /// (TypedTableBaseExtensions.OrderBy): the result stays tied to the table, so the forms can
    /// make a DataView of it (AsDataView). The hand-written typed tables of the text block data
    /// sets are DataTables enumerating their rows, so the rows are taken from the table. The view
    /// holds a copy of the table with the rows in that order (Mono's System.Data has no AsDataView
    /// of a row query).
    /// </summary>
    internal static class TypedTableOrderExtensions
    {
        public static OrderedTypedRows<TRow, TKey> OrderBy<TRow, TKey>(this IEnumerable<TRow> source, Func<TRow, TKey> keySelector)
            where TRow : DataRow
        {
            return new OrderedTypedRows<TRow, TKey>((DataTable)source, keySelector);
        }
    }

    internal sealed class OrderedTypedRows<TRow, TKey> where TRow : DataRow
    {
        private readonly DataTable _table;
        private readonly Func<TRow, TKey> _keySelector;

        public OrderedTypedRows(DataTable table, Func<TRow, TKey> keySelector)
        {
            _table = table;
            _keySelector = keySelector;
        }

        public DataView AsDataView()
        {
            DataTable ordered = _table.Clone();
            foreach (TRow row in Enumerable.OrderBy(_table.Rows.Cast<TRow>(), _keySelector))
            {
                ordered.ImportRow(row);
            }
            return new DataView(ordered);
        }
    }
}
