using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.AppPlatforms
{
    /// <summary>
    /// Typed data set over AppNotifications, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class AppPlatformsDataSet : DataSet
    {
        public AppPlatformsDataSet()
        {
            this.DataSetName = "AppPlatformsDataSet";
            this.Tables.Add(new AppNotificationsDataTable());
        }

        public AppNotificationsDataTable AppNotifications => (AppNotificationsDataTable)this.Tables["AppNotifications"];

        public partial class AppNotificationsDataTable : DataTable, IEnumerable<AppNotificationsRow>
        {
            public AppNotificationsDataTable()
            {
                this.TableName = "AppNotifications";
            }

            public AppNotificationsRow this[int index] => (AppNotificationsRow)this.Rows[index];

            public IEnumerator<AppNotificationsRow> GetEnumerator() => this.Rows.Cast<AppNotificationsRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new AppNotificationsRow(builder);

            protected override Type GetRowType() => typeof(AppNotificationsRow);
        }

        public partial class AppNotificationsRow : DataRow
        {
            internal AppNotificationsRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
