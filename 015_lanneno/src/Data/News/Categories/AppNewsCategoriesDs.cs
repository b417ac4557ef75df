using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.News.Categories
{
    /// <summary>
    /// Typed data set over AppNewsKategorien, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class AppNewsCategoriesDs : DataSet
    {
        public AppNewsCategoriesDs()
        {
            this.DataSetName = "AppNewsCategoriesDs";
            this.Tables.Add(new AppNewsKategorienDataTable());
        }

        public AppNewsKategorienDataTable AppNewsKategorien => (AppNewsKategorienDataTable)this.Tables["AppNewsKategorien"];

        public partial class AppNewsKategorienDataTable : DataTable, IEnumerable<AppNewsKategorienRow>
        {
            public AppNewsKategorienDataTable()
            {
                this.TableName = "AppNewsKategorien";
            }

            public AppNewsKategorienRow this[int index] => (AppNewsKategorienRow)this.Rows[index];

            public IEnumerator<AppNewsKategorienRow> GetEnumerator() => this.Rows.Cast<AppNewsKategorienRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new AppNewsKategorienRow(builder);

            protected override Type GetRowType() => typeof(AppNewsKategorienRow);
        }

        public partial class AppNewsKategorienRow : DataRow
        {
            internal AppNewsKategorienRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
