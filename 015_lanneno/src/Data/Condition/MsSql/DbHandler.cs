/*
 * Loads condition data from SQL Server into ConditionDs datasets through SqlAccessor. Each method
 * first calls SqlAccessor.isInitialized(true), runs query text, names the resulting DataTable and
 * merges it, so DataSet.Merge matches the rows to the dataset table of that name. FillById merges
 * into the caller's dataset and returns that same dataset. LoadLookupTables builds a new dataset
 * from two queries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using lanneno.Data.Components;
using lanneno.Data.Components.DbHandler;
using lanneno.SQL;

namespace lanneno.Data.Condition.MsSql
{
    internal class DbHandler : lanneno.Data.Components.DbHandler.DbHandlerBase<lanneno.Data.Condition.ConditionDs>
    {
        public lanneno.Data.Condition.ConditionDs FillById(lanneno.Data.Condition.ConditionDs dSet, long idFormula)  //Datensatzquelle + Condition Objekt
        {
            return FillById(dSet, new List<long>() { idFormula });
        }

        public lanneno.Data.Condition.ConditionDs FillById(lanneno.Data.Condition.ConditionDs dSet, List<long> idFormula)  //Datensatzquelle + Condition Objekt
        {
            SqlAccessor.isInitialized(true);

            // The ids are joined with a separator and placed between two fixed text parts. An
            // empty list joins to an empty string, leaving only the two fixed parts.
            string s = "<unreadable 1>" + String.Join<long>("<unreadable 2>", idFormula) + "<unreadable 3>";
            DataTable dTable = SqlAccessor.GetDataTable(s);

            dTable.TableName = "<unreadable 4>";
            dSet.Merge(dTable);

            return dSet;
        }

        public lanneno.Data.Condition.ConditionDs LoadLookupTables() //Datensatzquelle + Condition Objekt
        {
            SqlAccessor.isInitialized(true);

            lanneno.Data.Condition.ConditionDs condDs = new lanneno.Data.Condition.ConditionDs();

            string sSQL = "<unreadable 5>";
            DataTable dTemp = SqlAccessor.GetDataTable(sSQL);
            dTemp.TableName = "<unreadable 6>";
            condDs.Merge(dTemp);

            sSQL = "<unreadable 7>";
            dTemp = SqlAccessor.GetDataTable(sSQL);
            dTemp.TableName = "<unreadable 8>";
            condDs.Merge(dTemp);

            return condDs;
        }
    }
}
