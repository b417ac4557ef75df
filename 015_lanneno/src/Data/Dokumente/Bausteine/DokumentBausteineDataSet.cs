using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.Dokumente.Bausteine
{
    /// <summary>
    /// Typed data set over dokument_bausteine, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class DokumentBausteineDataSet : DataSet
    {
        public DokumentBausteineDataSet()
        {
            this.DataSetName = "DokumentBausteineDataSet";
            this.Tables.Add(new dokument_bausteineDataTable());
        }

        public dokument_bausteineDataTable dokument_bausteine => (dokument_bausteineDataTable)this.Tables["dokument_bausteine"];

        public partial class dokument_bausteineDataTable : DataTable, IEnumerable<dokument_bausteineRow>
        {
            public dokument_bausteineDataTable()
            {
                this.TableName = "dokument_bausteine";
            }

            public dokument_bausteineRow this[int index] => (dokument_bausteineRow)this.Rows[index];

            public IEnumerator<dokument_bausteineRow> GetEnumerator() => this.Rows.Cast<dokument_bausteineRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new dokument_bausteineRow(builder);

            protected override Type GetRowType() => typeof(dokument_bausteineRow);
        }

        public partial class dokument_bausteineRow : DataRow
        {
            internal dokument_bausteineRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
