/*
 * Loads one Anrede row by ID into a new typed AnredeDs, using SQL run through SqlAccessor and
 * merged in with the inherited MergeTable.
 */
using System.Data;
using System.Text;
using lanneno.Data.Components.DbHandler;
using lanneno.SQL;


namespace lanneno.Data.Anrede
{
    internal class AnredeDbHandler : DbHandlerBase<AnredeDs>
    {
        public AnredeDs LoadDataSetById(long IdAnrede)
        {
            SqlAccessor.isInitialized(true);

			AnredeDs dSet = new AnredeDs();

            var sbSQL = new StringBuilder();

            // Only the table whose upper-cased name is TBLANREDE is queried; any other tables in
            // the set stay empty.
            foreach (System.Data.DataTable table in dSet.Tables)
            {
                if (table.TableName.ToUpper() == "TBLANREDE")
                {
                    sbSQL.Clear();
                    sbSQL.Append("SELECT * FROM ")
                     .Append(table.TableName)
                     .Append(" WHERE ID=")
                     .Append(IdAnrede);

					DataTable dTable = SqlAccessor.GetDataTable(sbSQL.ToString());
                    // Gives the result the data set's own table name so MergeTable merges it into
                    // that table.
                    dTable.TableName = table.TableName;

                    this.MergeTable(dSet, dTable);
                }
            }
            return dSet;
        }
    }
}
