using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.WebClickOnceCodes
{
    /// <summary>
    /// Typed data set over WEB_ClickOnceCodes, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class WebClickOnceCodesDs : DataSet
    {
        public WebClickOnceCodesDs()
        {
            this.DataSetName = "WebClickOnceCodesDs";
            this.Tables.Add(new WEB_ClickOnceCodesDataTable());
        }

        public WEB_ClickOnceCodesDataTable WEB_ClickOnceCodes => (WEB_ClickOnceCodesDataTable)this.Tables["WEB_ClickOnceCodes"];

        public partial class WEB_ClickOnceCodesDataTable : DataTable, IEnumerable<WEB_ClickOnceCodesRow>
        {
            public WEB_ClickOnceCodesDataTable()
            {
                this.TableName = "WEB_ClickOnceCodes";
                this.Columns.Add(new DataColumn("Code", typeof(string)));
                this.Columns.Add(new DataColumn("Action", typeof(int)));
                this.Columns.Add(new DataColumn("IdValue", typeof(string)));
                this.Columns.Add(new DataColumn("CreateDate", typeof(DateTime)));
                this.Columns.Add(new DataColumn("ValidUntil", typeof(DateTime)));
                this.PrimaryKey = new[] { this.Columns["Code"] };
            }

            public WEB_ClickOnceCodesRow this[int index] => (WEB_ClickOnceCodesRow)this.Rows[index];

            public IEnumerator<WEB_ClickOnceCodesRow> GetEnumerator() => this.Rows.Cast<WEB_ClickOnceCodesRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new WEB_ClickOnceCodesRow(builder);

            protected override Type GetRowType() => typeof(WEB_ClickOnceCodesRow);
        }

        public partial class WEB_ClickOnceCodesRow : DataRow
        {
            internal WEB_ClickOnceCodesRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Code { get => this["Code"] as string; set => this["Code"] = value; }

            public int Action { get => (int)this["Action"]; set => this["Action"] = value; }

            public string IdValue { get => this["IdValue"] as string; set => this["IdValue"] = value; }

            public DateTime CreateDate { get => (DateTime)this["CreateDate"]; set => this["CreateDate"] = value; }

            public DateTime ValidUntil { get => (DateTime)this["ValidUntil"]; set => this["ValidUntil"] = value; }
        }
    }
}
