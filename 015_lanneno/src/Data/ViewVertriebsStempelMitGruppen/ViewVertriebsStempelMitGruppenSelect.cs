/*
 * Loads the group row of a single stamp: it builds a select against the dataset's own table name
 * filtered by the stamp id, fetches it as a DataTable and merges that into a new, otherwise empty
 * dataset.
 */
using System.Data;
using System.Text;
using lanneno.SQL;
using lanneno.Data.Components.DbHandler;

namespace lanneno.Data.ViewVertriebsStempelMitGruppen
{
  internal class ViewVertriebsStempelMitGruppenSelect : DbHandlerBase<ViewVertriebsStempelMitGruppenDs>
  {
    /// <summary>
    /// Loads the group infos of a stamp.
    /// </summary>
    /// <param name="idStempel">Id of the stamp.</param>
    /// <returns></returns>
    public ViewVertriebsStempelMitGruppenDs getByIdStempel(long idStempel)
    {
      SqlAccessor.isInitialized(true);

      ViewVertriebsStempelMitGruppenDs ds = new ViewVertriebsStempelMitGruppenDs();

      StringBuilder sb = new StringBuilder();

      sb.Clear();
      // For idStempel 42 the filter reads "where IdStempel = 42".
      sb.Append("select * from ").Append(ds.ViewVertriebsStempelMitGruppen.TableName).Append(" where IdStempel = ").Append(idStempel);
      DataTable dataTable = SqlAccessor.GetDataTable(sb.ToString());
      // The table is given the dataset table's name so the merge lands in
      // ViewVertriebsStempelMitGruppen.
      dataTable.TableName = ds.ViewVertriebsStempelMitGruppen.TableName;
      MergeTable(ds, dataTable);

      return ds;
    }
  }
}
