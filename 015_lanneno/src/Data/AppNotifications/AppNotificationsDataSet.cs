using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.AppNotifications
{
    /// <summary>
    /// Typed data set over TAppNews, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class AppNotificationsDataSet : DataSet
    {
        public AppNotificationsDataSet()
        {
            this.DataSetName = "AppNotificationsDataSet";
            this.Tables.Add(new TAppNewsDataTable());
        }

        public TAppNewsDataTable TAppNews => (TAppNewsDataTable)this.Tables["TAppNews"];

        /// <summary>Name of the app news table the handler loads by news number.</summary>
        public const string TABLENAME_APP_NEWS = "TAppNews";

        /// <summary>Key column of the app news table.</summary>
        public const string FIELDNAME_APP_NEWS_APP_NEWS_ID = "AppNewsID";

        public partial class TAppNewsDataTable : DataTable, IEnumerable<TAppNewsRow>
        {
            public TAppNewsDataTable()
            {
                this.TableName = "TAppNews";
                this.Columns.Add(new DataColumn("AppNewsID", typeof(int)));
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

            public int AppNewsID { get => (int)this["AppNewsID"]; set => this["AppNewsID"] = value; }
        }
    }
}
