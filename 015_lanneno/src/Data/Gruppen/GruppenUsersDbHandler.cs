/*
 * Loads a GruppenUsersDs filtered by one integer column. Each public loader passes a fixed column
 * name and an id to LoadBaseDataSet, which queries the dataset's DATA__CONVERT table and merges
 * the rows into a new dataset.
 */
using lanneno.Data.Components.DbHandler;
using System;
using System.Data;

namespace lanneno.Data.Gruppen
{
    public class GruppenUsersDbHandler : DbHandlerBase<GruppenUsersDs>
    {
        private GruppenUsersDs LoadBaseDataSet(string whereColumn, int whereValue)
        {
            lanneno.SQL.SqlAccessor.isInitialized(true);
            GruppenUsersDs ds = new GruppenUsersDs();
            // Für jede Tabelle innerhalb des Type ..DS Daten laden
            System.Text.StringBuilder sSql = new System.Text.StringBuilder();
            foreach (DataTable tbl in ds.Tables)
            {
                // Only the table named DATA__CONVERT is queried, and every other table in the
                // dataset is skipped.
                if (tbl.TableName == "DATA__CONVERT")
                {
                    sSql.Clear();
                    // For example, LoadDataSetByUserID(7) builds SELECT * FROM DATA__CONVERT WHERE
                    // USER_ID = 7.
                    sSql.Append("SELECT * FROM ").Append(tbl.TableName).Append(" WHERE ").Append(whereColumn).Append(" = ").Append(whereValue);
                    DataTable dataTable = lanneno.SQL.SqlAccessor.GetDataTable(sSql.ToString());
                    // The returned table gets the dataset table's name before it is merged.
                    dataTable.TableName = tbl.TableName;
                    MergeTable(ds, dataTable);
                }
            }
            return ds;
        }

        public GruppenUsersDs LoadDataSetById(int gruppenUserID)
        {
            return LoadBaseDataSet("ID", gruppenUserID);
        }

        public GruppenUsersDs LoadDataSetByUserID(int userID)
        {
            return LoadBaseDataSet("USER_ID", userID);
        }

        public GruppenUsersDs LoadDataSetByGruppenID(int gruppenID)
        {
            return LoadBaseDataSet("GRUPPEN_ID", gruppenID);
        }
    }
}
