using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.Textbausteine
{
    /// <summary>
    /// Typed data set over Textbausteinkategorien, tblTextbausteinKategorien, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class TextbausteinKategorienDataSet : DataSet
    {
        public TextbausteinKategorienDataSet()
        {
            this.DataSetName = "TextbausteinKategorienDataSet";
            this.Tables.Add(new TextbausteinkategorienDataTable());
            this.Tables.Add(new tblTextbausteinKategorienDataTable());
        }

        public TextbausteinkategorienDataTable Textbausteinkategorien => (TextbausteinkategorienDataTable)this.Tables["Textbausteinkategorien"];

        public tblTextbausteinKategorienDataTable tblTextbausteinKategorien => (tblTextbausteinKategorienDataTable)this.Tables["tblTextbausteinKategorien"];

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

        public partial class tblTextbausteinKategorienDataTable : DataTable, IEnumerable<tblTextbausteinKategorienRow>
        {
            public tblTextbausteinKategorienDataTable()
            {
                this.TableName = "tblTextbausteinKategorien";
                this.Columns.Add(new DataColumn("Bezeichnung", typeof(string)));
                // added: the key, used by 016 frmTextbausteine as the category drop-down's value and lookup key.
                this.Columns.Add(new DataColumn("ID", typeof(int)));
            }

            public tblTextbausteinKategorienRow this[int index] => (tblTextbausteinKategorienRow)this.Rows[index];

            public IEnumerator<tblTextbausteinKategorienRow> GetEnumerator() => this.Rows.Cast<tblTextbausteinKategorienRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblTextbausteinKategorienRow(builder);

            protected override Type GetRowType() => typeof(tblTextbausteinKategorienRow);
        }

        public partial class tblTextbausteinKategorienRow : DataRow
        {
            internal tblTextbausteinKategorienRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Bezeichnung { get => this["Bezeichnung"] as string; set => this["Bezeichnung"] = value; }

            public int ID { get => (int)this["ID"]; set => this["ID"] = value; }
        }
    }
}
