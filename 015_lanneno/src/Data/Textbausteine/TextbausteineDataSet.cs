using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.Textbausteine
{
    /// <summary>
    /// Typed data set over tblTextbaustein, textbausteine, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class TextbausteineDataSet : DataSet
    {
        public TextbausteineDataSet()
        {
            this.DataSetName = "TextbausteineDataSet";
            this.Tables.Add(new tblTextbausteinDataTable());
            this.Tables.Add(new textbausteineDataTable());
        }

        public tblTextbausteinDataTable tblTextbaustein => (tblTextbausteinDataTable)this.Tables["tblTextbaustein"];

        public textbausteineDataTable textbausteine => (textbausteineDataTable)this.Tables["textbausteine"];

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

        public partial class textbausteineDataTable : DataTable, IEnumerable<textbausteineRow>
        {
            public textbausteineDataTable()
            {
                this.TableName = "textbausteine";
            }

            public textbausteineRow this[int index] => (textbausteineRow)this.Rows[index];

            public IEnumerator<textbausteineRow> GetEnumerator() => this.Rows.Cast<textbausteineRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new textbausteineRow(builder);

            protected override Type GetRowType() => typeof(textbausteineRow);
        }

        public partial class textbausteineRow : DataRow
        {
            internal textbausteineRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
