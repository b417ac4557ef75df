using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.Umsatzsteuer
{
    /// <summary>
    /// Typed data set over tblUmsatzsteuer, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class UmsatzsteuerDs : DataSet
    {
        public UmsatzsteuerDs()
        {
            this.DataSetName = "UmsatzsteuerDs";
            this.Tables.Add(new tblUmsatzsteuerDataTable());
        }

        public tblUmsatzsteuerDataTable tblUmsatzsteuer => (tblUmsatzsteuerDataTable)this.Tables["tblUmsatzsteuer"];

        public partial class tblUmsatzsteuerDataTable : DataTable, IEnumerable<tblUmsatzsteuerRow>
        {
            public tblUmsatzsteuerDataTable()
            {
                this.TableName = "tblUmsatzsteuer";
                this.Columns.Add(new DataColumn("GueltigAb", typeof(DateTime)));
                this.Columns.Add(new DataColumn("Prozent", typeof(decimal)));
            }

            public tblUmsatzsteuerRow this[int index] => (tblUmsatzsteuerRow)this.Rows[index];

            public IEnumerator<tblUmsatzsteuerRow> GetEnumerator() => this.Rows.Cast<tblUmsatzsteuerRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblUmsatzsteuerRow(builder);

            protected override Type GetRowType() => typeof(tblUmsatzsteuerRow);
        }

        public partial class tblUmsatzsteuerRow : DataRow
        {
            internal tblUmsatzsteuerRow(DataRowBuilder builder) : base(builder)
            {
            }

            public DateTime GueltigAb { get => (DateTime)this["GueltigAb"]; set => this["GueltigAb"] = value; }

            public decimal Prozent { get => (decimal)this["Prozent"]; set => this["Prozent"] = value; }
        }
    }
}
