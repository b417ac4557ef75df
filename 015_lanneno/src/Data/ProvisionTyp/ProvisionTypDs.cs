using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.ProvisionTyp
{
    /// <summary>
    /// Typed data set over tblProvisionTyp, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class ProvisionTypDs : DataSet
    {
        public ProvisionTypDs()
        {
            this.DataSetName = "ProvisionTypDs";
            this.Tables.Add(new tblProvisionTypDataTable());
        }

        public tblProvisionTypDataTable tblProvisionTyp => (tblProvisionTypDataTable)this.Tables["tblProvisionTyp"];

        public partial class tblProvisionTypDataTable : DataTable, IEnumerable<tblProvisionTypRow>
        {
            public tblProvisionTypDataTable()
            {
                this.TableName = "tblProvisionTyp";
                this.Columns.Add(new DataColumn("IdProvisionTyp", typeof(long)));
                this.Columns.Add(new DataColumn("Bezeichnung", typeof(string)));
            }

            public tblProvisionTypRow this[int index] => (tblProvisionTypRow)this.Rows[index];

            public IEnumerator<tblProvisionTypRow> GetEnumerator() => this.Rows.Cast<tblProvisionTypRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblProvisionTypRow(builder);

            protected override Type GetRowType() => typeof(tblProvisionTypRow);
        }

        public partial class tblProvisionTypRow : DataRow
        {
            internal tblProvisionTypRow(DataRowBuilder builder) : base(builder)
            {
            }

            public long IdProvisionTyp { get => (long)this["IdProvisionTyp"]; set => this["IdProvisionTyp"] = value; }

            public string Bezeichnung { get => this["Bezeichnung"] as string; set => this["Bezeichnung"] = value; }
        }
    }
}
