/*
 * Loads the contact-category assignment rows for one category into a fresh typed data set. It
 * queries the assignment table by its category foreign key and merges the result.
 */
using System.Data;
using System.Text;

namespace lanneno.Data.KontaktKategorien
{
    public class KontaktKategorieZuordnungenDbHandler : lanneno.Data.Components.DbHandler.DbHandlerBase<lanneno.Data.KontaktKategorien.KontaktKategorieZuordnungenDataSet>
    {
        public KontaktKategorieZuordnungenDataSet LoadDataSetByID(int kontaktKategorieID)
        {
            SQL.SqlAccessor.isInitialized(true);
            KontaktKategorieZuordnungenDataSet dataSet = new KontaktKategorieZuordnungenDataSet();
            StringBuilder stringBuilder = new StringBuilder();

            // Only the table named Obj_tblKontakt_KontaktKategorie_Zuordnung is queried; any other
            // tables in the data set are left empty.
            foreach (DataTable table in dataSet.Tables)
            {
                if (table.TableName == "Obj_tblKontakt_KontaktKategorie_Zuordnung")
                {
                    stringBuilder.Clear();
                    stringBuilder.Append("SELECT * FROM ").Append(table.TableName)
                        .Append(" WHERE fk_tblKontaktKategorieID = ").Append(kontaktKategorieID);

                    DataTable dataTable = SQL.SqlAccessor.GetDataTable(stringBuilder.ToString());
                    // The result takes the data set table's name before it is merged, so both
                    // names agree when MergeTable is called.
                    dataTable.TableName = table.TableName;

                    MergeTable(dataSet, dataTable);
                }
            }

            return dataSet;
        }
    }
}
