using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.AppNotifications
{
    /// <summary>
    /// Typed data set over TABLENAME_APP_NEWS, FIELDNAME_APP_NEWS_APP_NEWS_ID, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class AppNotificationsDataSet : DataSet
    {
        public AppNotificationsDataSet()
        {
            this.DataSetName = "AppNotificationsDataSet";
            this.Tables.Add(new TABLENAME_APP_NEWSDataTable());
            this.Tables.Add(new FIELDNAME_APP_NEWS_APP_NEWS_IDDataTable());
        }

        public TABLENAME_APP_NEWSDataTable TABLENAME_APP_NEWS => (TABLENAME_APP_NEWSDataTable)this.Tables["TABLENAME_APP_NEWS"];

        public FIELDNAME_APP_NEWS_APP_NEWS_IDDataTable FIELDNAME_APP_NEWS_APP_NEWS_ID => (FIELDNAME_APP_NEWS_APP_NEWS_IDDataTable)this.Tables["FIELDNAME_APP_NEWS_APP_NEWS_ID"];

        public partial class TABLENAME_APP_NEWSDataTable : DataTable, IEnumerable<TABLENAME_APP_NEWSRow>
        {
            public TABLENAME_APP_NEWSDataTable()
            {
                this.TableName = "TABLENAME_APP_NEWS";
            }

            public TABLENAME_APP_NEWSRow this[int index] => (TABLENAME_APP_NEWSRow)this.Rows[index];

            public IEnumerator<TABLENAME_APP_NEWSRow> GetEnumerator() => this.Rows.Cast<TABLENAME_APP_NEWSRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new TABLENAME_APP_NEWSRow(builder);

            protected override Type GetRowType() => typeof(TABLENAME_APP_NEWSRow);
        }

        public partial class TABLENAME_APP_NEWSRow : DataRow
        {
            internal TABLENAME_APP_NEWSRow(DataRowBuilder builder) : base(builder)
            {
            }
        }

        public partial class FIELDNAME_APP_NEWS_APP_NEWS_IDDataTable : DataTable, IEnumerable<FIELDNAME_APP_NEWS_APP_NEWS_IDRow>
        {
            public FIELDNAME_APP_NEWS_APP_NEWS_IDDataTable()
            {
                this.TableName = "FIELDNAME_APP_NEWS_APP_NEWS_ID";
            }

            public FIELDNAME_APP_NEWS_APP_NEWS_IDRow this[int index] => (FIELDNAME_APP_NEWS_APP_NEWS_IDRow)this.Rows[index];

            public IEnumerator<FIELDNAME_APP_NEWS_APP_NEWS_IDRow> GetEnumerator() => this.Rows.Cast<FIELDNAME_APP_NEWS_APP_NEWS_IDRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new FIELDNAME_APP_NEWS_APP_NEWS_IDRow(builder);

            protected override Type GetRowType() => typeof(FIELDNAME_APP_NEWS_APP_NEWS_IDRow);
        }

        public partial class FIELDNAME_APP_NEWS_APP_NEWS_IDRow : DataRow
        {
            internal FIELDNAME_APP_NEWS_APP_NEWS_IDRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
