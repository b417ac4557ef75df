using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.Anrede
{
    /// <summary>
    /// Typed data set over tblAnrede, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class AnredeDs : DataSet
    {
        public AnredeDs()
        {
            this.DataSetName = "AnredeDs";
            this.Tables.Add(new tblAnredeDataTable());
        }

        public tblAnredeDataTable tblAnrede => (tblAnredeDataTable)this.Tables["tblAnrede"];

        public partial class tblAnredeDataTable : DataTable, IEnumerable<tblAnredeRow>
        {
            public tblAnredeDataTable()
            {
                this.TableName = "tblAnrede";
                DataColumn columnID = new DataColumn("ID", typeof(long)) { AutoIncrement = true, AutoIncrementSeed = -1, AutoIncrementStep = -1 };
                this.Columns.Add(columnID);
                this.Columns.Add(new DataColumn("Anrede", typeof(string)));
                this.Columns.Add(new DataColumn("Grussformel", typeof(string)));
                this.PrimaryKey = new[] { columnID };
            }

            public tblAnredeRow this[int index] => (tblAnredeRow)this.Rows[index];

            public IEnumerator<tblAnredeRow> GetEnumerator() => this.Rows.Cast<tblAnredeRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            public tblAnredeRow FindByID(long ID)
                => (tblAnredeRow)this.Rows.Find(new object[] { ID });

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblAnredeRow(builder);

            protected override Type GetRowType() => typeof(tblAnredeRow);
        }

        public partial class tblAnredeRow : DataRow
        {
            internal tblAnredeRow(DataRowBuilder builder) : base(builder)
            {
            }

            public long ID { get => (long)this["ID"]; set => this["ID"] = value; }

            public string Anrede { get => this["Anrede"] as string; set => this["Anrede"] = value; }

            public string Grussformel { get => this["Grussformel"] as string; set => this["Grussformel"] = value; }
        }
    }
}
