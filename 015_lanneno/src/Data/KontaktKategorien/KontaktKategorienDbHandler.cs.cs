/*
 * Builds a new KontaktKategorienDataSet holding only the rows whose KontaktKategorieID equals the
 * given ID, reading them through SqlAccessor and adding them with the inherited MergeTable; the
 * dataset's other tables stay empty.
 */
using lanneno.SQL;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace lanneno.Data.KontaktKategorien
{
    public class KontaktKategorienDbHandler : lanneno.Data.Components.DbHandler.DbHandlerBase<KontaktKategorienDataSet>
    {
        public KontaktKategorienDataSet LoadDataSetByID(int kontaktKategorieID)
        {
            SqlAccessor.isInitialized(true);
            KontaktKategorienDataSet kontaktKategorienDataSet = new KontaktKategorienDataSet();
            StringBuilder stringBuilder = new StringBuilder();
            // If the dataset has no table named "KontaktKategorie", no query runs and an empty
            // dataset is returned.
            foreach (DataTable table in kontaktKategorienDataSet.Tables)
            {
                if (table.TableName == "KontaktKategorie")
                {
                    stringBuilder.Clear();
                    stringBuilder.Append("SELECT * FROM ").Append(table.TableName).Append(" WHERE KontaktKategorieID = ")
                        .Append(kontaktKategorieID);
                    DataTable dataTable = SqlAccessor.GetDataTable(stringBuilder.ToString());
                    // The fetched table takes the dataset table's name before it is merged.
                    dataTable.TableName = table.TableName;
                    MergeTable(kontaktKategorienDataSet, dataTable);
                }
            }
            return kontaktKategorienDataSet;
        }
    }
}
