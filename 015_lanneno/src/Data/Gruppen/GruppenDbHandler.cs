/*
 * Loads a GruppenDs limited to one news category. A new dataset is created, and only its
 * tblAppNews table is queried with a category filter. The result is merged back through
 * MergeTable, so every other table in the returned dataset stays empty.
 */
using lanneno.Data.Components.DbHandler;
using System.Data;
using System.Linq;
using System.Text;
using lanneno.SQL;
using System.Data.SqlClient;

namespace lanneno.Data.Gruppen
{
    /// <summary>
    /// Stellt die Datenbankzugriffsmethoden für das GruppenDs bereit.
    /// </summary>
    public class GruppenDbHandler : DbHandlerBase<GruppenDs>
    {
        /// <summary>
        /// Füllt ein GruppenDs-DataSet
        /// </summary>
        /// <param name="appNewsKategorieID">ID der Nachrichtenkategorie deren Nachrichten abgerufen und gefiltert werden sollen.</param>
        /// <returns></returns>
        public GruppenDs LoadDataSetById(int appNewsKategorieID)
        {
            SqlAccessor.isInitialized(true);

            GruppenDs dSet = new GruppenDs();


            System.Text.StringBuilder strSQL = new System.Text.StringBuilder();

            // The loop only looks for tblAppNews. If the dataset has no table of that name, the
            // dataset is returned with no rows.
            foreach (DataTable dTable in dSet.Tables)
            {
                if (dTable.TableName == "tblAppNews")
                {
                    // The builder is shared across iterations, so it is cleared before each query
                    // is assembled.
                    strSQL.Clear();
                    strSQL.Append("SELECT * FROM ")
                            .Append(dTable.TableName)
                            .Append(" WHERE AppNewsKategorieId = ")
                            .Append(appNewsKategorieID);

                    DataTable newDataTable = SqlAccessor.GetDataTable(strSQL.ToString());
                    // The query result gets the dataset table's name before it is handed to
                    // MergeTable.
                    newDataTable.TableName = dTable.TableName;

                    MergeTable(dSet, newDataTable);
                }
            }


            return dSet;
        }
    }
}
