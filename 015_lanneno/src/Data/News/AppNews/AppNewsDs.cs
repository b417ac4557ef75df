using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.News.AppNews
{
    /// <summary>
    /// Typed data set over TAppNews, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class AppNewsDs : DataSet
    {
        public AppNewsDs()
        {
            this.DataSetName = "AppNewsDs";
            this.Tables.Add(new TAppNewsDataTable());
        }

        public TAppNewsDataTable TAppNews => (TAppNewsDataTable)this.Tables["TAppNews"];

        public partial class TAppNewsDataTable : DataTable, IEnumerable<TAppNewsRow>
        {
            public TAppNewsDataTable()
            {
                this.TableName = "TAppNews";
            }

            public TAppNewsRow this[int index] => (TAppNewsRow)this.Rows[index];

            public IEnumerator<TAppNewsRow> GetEnumerator() => this.Rows.Cast<TAppNewsRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new TAppNewsRow(builder);

            protected override Type GetRowType() => typeof(TAppNewsRow);
        }

        public partial class TAppNewsRow : DataRow
        {
            internal TAppNewsRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
