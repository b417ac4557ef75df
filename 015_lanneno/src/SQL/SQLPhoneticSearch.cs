/*
 * Builds and runs searches through the dbo.StringScore function for the table and column given at
 * construction, sending every query through SqlAccessor. Before each search a lookup in
 * information_schema checks whether that column exists in that table. If it does, the search
 * filters on BXPLength >1; otherwise it requires the table's column to be non-null. The two fields
 * are set once and never change.
 */
using System.Data;
using System.Collections.Generic;
using System.Linq;
using lanneno.SQL.SQLHelpers;

namespace lanneno.SQL
{
    public class SQLPhoneticSearch
    {
        private readonly string _TableName;
        private readonly string _ColumnName;

        public SQLPhoneticSearch(string tableName, string columnName)
        {
            this._TableName = tableName;
            this._ColumnName = columnName;
        }

        public bool QueryExists(string searchText)
        {
            string query = "";
            // The schema lookup runs on every call, so each search takes two queries.
            if (IsBXPTableUsed())
            {
                query = SQLSearchString(searchText) + " AND BXPLength >1";
            }
            else
            {
                query =
                    SQLSearchString(searchText) + " AND " + _TableName + "." + _ColumnName + " IS NOT NULL";
            }

            // True when the integer SqlAccessor.GetValue returns for the search is above zero.
            return SqlAccessor.GetValue<int>(query) > 0;
        }

        public List<T> Query<T>(string searchText)
        {
            string query = SetSearchQuery(searchText);
            return SqlAccessor.GetList<T>(query);
        }

        public DataTable Query(string searchText)
        {
            string query = SetSearchQuery(searchText);
            return SqlAccessor.GetDataTable(query);
        }

        private bool IsBXPTableUsed()
        {
            // "select top 1 1" yields 1 when the column exists; both names are quoted with SqlStr
            // before being matched.
            return SqlAccessor.GetValue<int>("select top 1 1 from information_schema.columns WHERE TABLE_NAME = " + clsConvertor.SqlStr(_TableName) + " and COLUMN_NAME = " + clsConvertor.SqlStr(_ColumnName)) > 0;
        }

        private string SetSearchQuery(string searchText)
        {
            string query = "";
            if (IsBXPTableUsed())
            {
                query = SQLSearchString(searchText) + " AND BXPLength >1";
            }
            else
            {
                query =
                    SQLSearchString(searchText) + " AND " + _TableName + "." + _ColumnName + " IS NOT NULL";
            }

            return query;
        }

        private string SQLSearchString(string searchText)
        {
            searchText = clsConvertor.SqlStr(searchText);
            // SqlStr quotes the text and doubles its quotes, and null becomes a NULL argument.
            // "WHERE 1 = 1" lets both branches append their condition with a leading AND.
            return "select * from dbo.StringScore(" + searchText + ") WHERE 1 = 1 ";
        }
    }
}
