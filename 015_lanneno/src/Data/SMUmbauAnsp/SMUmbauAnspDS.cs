using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.SMUmbauAnsp
{
    /// <summary>
    /// Typed data set over tblSMUmbauAnsp, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class SMUmbauAnspDS : DataSet
    {
        public SMUmbauAnspDS()
        {
            this.DataSetName = "SMUmbauAnspDS";
            this.Tables.Add(new tblSMUmbauAnspDataTable());
        }

        public tblSMUmbauAnspDataTable tblSMUmbauAnsp => (tblSMUmbauAnspDataTable)this.Tables["tblSMUmbauAnsp"];

        public partial class tblSMUmbauAnspDataTable : DataTable, IEnumerable<tblSMUmbauAnspRow>
        {
            public tblSMUmbauAnspDataTable()
            {
                this.TableName = "tblSMUmbauAnsp";
                this.Columns.Add(new DataColumn("ASID", typeof(long)));
                this.Columns.Add(new DataColumn("Vorname", typeof(string)));
                this.Columns.Add(new DataColumn("Nachname", typeof(string)));
                this.Columns.Add(new DataColumn("Telefonnummer", typeof(string)));
                this.Columns.Add(new DataColumn("Email", typeof(string)));
                this.Columns.Add(new DataColumn("Fax", typeof(string)));
                this.Columns.Add(new DataColumn("IDAnrede", typeof(long)));
            }

            public tblSMUmbauAnspRow this[int index] => (tblSMUmbauAnspRow)this.Rows[index];

            public IEnumerator<tblSMUmbauAnspRow> GetEnumerator() => this.Rows.Cast<tblSMUmbauAnspRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            public tblSMUmbauAnspRow NewtblSMUmbauAnspRow() => (tblSMUmbauAnspRow)this.NewRow();

            public void AddtblSMUmbauAnspRow(tblSMUmbauAnspRow row) => this.Rows.Add(row);

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblSMUmbauAnspRow(builder);

            protected override Type GetRowType() => typeof(tblSMUmbauAnspRow);
        }

        public partial class tblSMUmbauAnspRow : DataRow
        {
            internal tblSMUmbauAnspRow(DataRowBuilder builder) : base(builder)
            {
            }

            public long ASID { get => (long)this["ASID"]; set => this["ASID"] = value; }

            public string Vorname { get => this["Vorname"] as string; set => this["Vorname"] = value; }

            public string Nachname { get => this["Nachname"] as string; set => this["Nachname"] = value; }

            public string Telefonnummer { get => this["Telefonnummer"] as string; set => this["Telefonnummer"] = value; }

            public string Email { get => this["Email"] as string; set => this["Email"] = value; }

            public string Fax { get => this["Fax"] as string; set => this["Fax"] = value; }

            public long IDAnrede { get => (long)this["IDAnrede"]; set => this["IDAnrede"] = value; }
        }
    }
}
