using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.SMPaket
{
    /// <summary>
    /// Typed data set over tblSMPaket, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class tblSMPaketDS : DataSet
    {
        public tblSMPaketDS()
        {
            this.DataSetName = "tblSMPaketDS";
            this.Tables.Add(new tblSMPaketDataTable());
        }

        public tblSMPaketDataTable tblSMPaket => (tblSMPaketDataTable)this.Tables["tblSMPaket"];

        public partial class tblSMPaketDataTable : DataTable, IEnumerable<tblSMPaketRow>
        {
            public tblSMPaketDataTable()
            {
                this.TableName = "tblSMPaket";
                this.Columns.Add(new DataColumn("IDPakettyp", typeof(int)));
            }

            public tblSMPaketRow this[int index] => (tblSMPaketRow)this.Rows[index];

            public IEnumerator<tblSMPaketRow> GetEnumerator() => this.Rows.Cast<tblSMPaketRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblSMPaketRow(builder);

            protected override Type GetRowType() => typeof(tblSMPaketRow);
        }

        public partial class tblSMPaketRow : DataRow
        {
            internal tblSMPaketRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int IDPakettyp { get => (int)this["IDPakettyp"]; set => this["IDPakettyp"] = value; }
        }
    }
}
