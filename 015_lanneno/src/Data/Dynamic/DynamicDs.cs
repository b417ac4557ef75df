using System.Collections.Generic;
using System.Data;

namespace lanneno.Data.Dynamic
{
    /// <summary>
    /// Data set without fixed tables: each query is described under an alias, and
    /// DynamicDataHandler loads its result into a table of that name.
    /// </summary>
    public partial class DynamicDs : DataSet
    {
        public const string conStrom = "Strom";
        public const string conGas = "Gas";
        public const string conSmartMeter = "SmartMeter";

        /// <summary>
        /// The query descriptions by alias; a later description under the same alias replaces the earlier one.
        /// </summary>
        public Dictionary<string, DynamicDsTableDescription> DynamicDsTableDescriptions { get; } = new Dictionary<string, DynamicDsTableDescription>();

        public DynamicDs()
        {
            this.DataSetName = "DynamicDs";
        }

        /// <summary>
        /// Describes the query for alias: SELECT columns FROM table [JOIN join] [WHERE where]
        /// [GROUP BY groupByColumn] [ORDER BY orderByColumn, thenByColumn]; empty parts are left out.
        /// </summary>
        public void AddTableDescription(string alias, string table, string columns, string join, string where, string groupByColumn, string orderByColumn, string thenByColumn)
        {
            string orderBy = orderByColumn;
            if (!string.IsNullOrWhiteSpace(thenByColumn))
                orderBy = string.IsNullOrWhiteSpace(orderBy) ? thenByColumn : orderBy + ", " + thenByColumn;

            this.DynamicDsTableDescriptions[alias] = new DynamicDsTableDescription
            {
                Alias = alias,
                Table = table,
                Columns = columns,
                Join = join,
                Where = where,
                GroupByColumn = groupByColumn,
                OrderByColumn = orderBy
            };
        }

        public class DynamicDsTableDescription
        {
            public string Alias { get; set; }
            public string Table { get; set; }
            public string SelectionClause { get; set; }
            public string Columns { get; set; }
            public string Join { get; set; }
            public string Where { get; set; }
            public string GroupByColumn { get; set; }
            public string OrderByColumn { get; set; }
        }
    }
}
