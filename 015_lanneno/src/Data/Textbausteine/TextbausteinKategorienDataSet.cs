using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.Textbausteine
{
    /// <summary>
    /// Typed data set over Textbausteinkategorien, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class TextbausteinKategorienDataSet : DataSet
    {
        public TextbausteinKategorienDataSet()
        {
            this.DataSetName = "TextbausteinKategorienDataSet";
            this.Tables.Add(new TextbausteinkategorienDataTable());
        }

        public TextbausteinkategorienDataTable Textbausteinkategorien => (TextbausteinkategorienDataTable)this.Tables["Textbausteinkategorien"];

        public partial class TextbausteinkategorienDataTable : DataTable, IEnumerable<TextbausteinkategorienRow>
        {
            public TextbausteinkategorienDataTable()
            {
                this.TableName = "Textbausteinkategorien";
            }

            public TextbausteinkategorienRow this[int index] => (TextbausteinkategorienRow)this.Rows[index];

            public IEnumerator<TextbausteinkategorienRow> GetEnumerator() => this.Rows.Cast<TextbausteinkategorienRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new TextbausteinkategorienRow(builder);

            protected override Type GetRowType() => typeof(TextbausteinkategorienRow);
        }

        public partial class TextbausteinkategorienRow : DataRow
        {
            internal TextbausteinkategorienRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
