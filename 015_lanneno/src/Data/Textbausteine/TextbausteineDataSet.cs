using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.Textbausteine
{
    /// <summary>
    /// Typed data set over tblTextbaustein, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class TextbausteineDataSet : DataSet
    {
        public TextbausteineDataSet()
        {
            this.DataSetName = "TextbausteineDataSet";
            this.Tables.Add(new tblTextbausteinDataTable());
        }

        public tblTextbausteinDataTable tblTextbaustein => (tblTextbausteinDataTable)this.Tables["tblTextbaustein"];

        public partial class tblTextbausteinDataTable : DataTable, IEnumerable<tblTextbausteinRow>
        {
            public tblTextbausteinDataTable()
            {
                this.TableName = "tblTextbaustein";
            }

            public tblTextbausteinRow this[int index] => (tblTextbausteinRow)this.Rows[index];

            public IEnumerator<tblTextbausteinRow> GetEnumerator() => this.Rows.Cast<tblTextbausteinRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblTextbausteinRow(builder);

            protected override Type GetRowType() => typeof(tblTextbausteinRow);
        }

        public partial class tblTextbausteinRow : DataRow
        {
            internal tblTextbausteinRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
