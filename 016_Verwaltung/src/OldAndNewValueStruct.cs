/*
 * Holds one recorded column change for a record keyed by asID and builds an SQL update string from
 * it, passing the new value through SqlStr.
 */
using Lanneno.Api.Model;

namespace Verwaltung
{
    public struct OldAndNewValueStruct
    {
        public long asID;
        public enumProduct product;
        public string tableName;
        public string columnName;
        public string oldValue;
        public string newValue;

        public OldAndNewValueStruct(long asID, enumProduct product, string tableName, string columnName, string oldValue, string newValue)
        {
            this.asID = asID;
            this.product = product;
            this.tableName = tableName;
            this.columnName = columnName;
            this.oldValue = oldValue;
            this.newValue = newValue;
        }

        public string generateUpdateQuery()
        {
            // The long ID is turned into text with ToString, so an asID of 42 ends the string with
            // WHERE ID = 42.
            return BuildUpdateQuery(columnName, newValue, asID.ToString());
        }

        private static string BuildUpdateQuery(string column, string value, string id)
        {
            // Only the value goes through SqlStr; the column name and ID are concatenated exactly
            // as passed.
            return "UPDATE " + column + " = " + lanneno.SQL.SQLHelpers.clsConvertor.SqlStr(value) + " WHERE ID = " + id + "";
        }
    }
}
