/*
 * Returns a typed DataTable; TTable must derive from DataTable.
 */
using System.Data;

namespace lanneno.Data.Components;

internal interface ITableProvider<TTable> where TTable : DataTable
{
    TTable GetTable();
}
