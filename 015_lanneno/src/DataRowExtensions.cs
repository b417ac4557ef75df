using System.Data;
using System.Linq;
using lanneno.Collections.Generics;

public static class DataRowExtensions
{
    /// <summary>
    /// EndEdit commits a pending edit, so its proposed values become current and the row state
    /// changes to Modified.
    /// </summary>
    public static void ForceProposedRowChangesToModifiedRowState(this DataRow row)
    {
        if (row.HasVersion(DataRowVersion.Proposed))
            row.EndEdit();
    }

    /// <summary>
    ///     Converts a <seealso cref="DataRow" /> to an instance of type specified, first importing the given
    ///     <paramref name="row" /> into a temporary <seealso cref="DataTable" /> and then converting it using
    ///     DataTableExtensions.ToTypedList.
    ///     This results in typed data which is much faster to work with.
    /// </summary>
    public static T ToEntity<T>(this DataRow row)
    {
        // Clone copies only the schema, so the temporary table holds just the one imported row and
        // Single cannot see more than one.
        using (var dt = row.Table.Clone())
        {
            dt.ImportRow(row);

            var typedList = dt.ToTypedList<T>(false);
            return typedList.Single();
        }
    }
}
