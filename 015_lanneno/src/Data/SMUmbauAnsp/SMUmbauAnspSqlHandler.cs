/*
 * Loads rows for one id from the database into a typed dataset: the query is built from text
 * fragments around the numeric id, run through SqlAccessor, and the result table is merged into
 * the caller's dataset.
 */
namespace lanneno.Data.SMUmbauAnsp {
    using System.Data;
    using System.Text;
    
    
    internal class SMUmbauAnspSqlHandler : lanneno.Data.Components.DbHandler.DbHandlerBase<lanneno.Data.SMUmbauAnsp.SMUmbauAnspDS> {
        
        internal void LoadById(lanneno.Data.SMUmbauAnsp.SMUmbauAnspDS dSet, long asid) {
            lanneno.SQL.SqlAccessor.isInitialized(true);
            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            sql.Append(HiddenStrings.HiddenText.Get(815535153 ^ 815676863));
            sql.Append(HiddenStrings.HiddenText.Get(1292427051 ^ 1292563475));
            // The long is written as its decimal text, e.g. 42 becomes the characters 42.
            sql.Append(asid);
            sql.Append(HiddenStrings.HiddenText.Get(1470904001 ^ 1470902551));
            System.Data.DataTable table = lanneno.SQL.SqlAccessor.GetDataTable(sql.ToString());
            // Merge matches tables by name, so the name set here decides which dataset table
            // receives the rows.
            table.TableName = HiddenStrings.HiddenText.Get(-468923649 ^ -468786777);
            dSet.Merge(table);
        }
    }
}
