using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.Rechnungsadresse
{
    /// <summary>
    /// Typed data set over tblRechnungsadresse, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class InvoiceAddressDs : DataSet
    {
        public InvoiceAddressDs()
        {
            this.DataSetName = "InvoiceAddressDs";
            this.Tables.Add(new tblRechnungsadresseDataTable());
        }

        public tblRechnungsadresseDataTable tblRechnungsadresse => (tblRechnungsadresseDataTable)this.Tables["tblRechnungsadresse"];

        public partial class tblRechnungsadresseDataTable : DataTable, IEnumerable<tblRechnungsadresseRow>
        {
            public tblRechnungsadresseDataTable()
            {
                this.TableName = "tblRechnungsadresse";
                this.Columns.Add(new DataColumn("Firma", typeof(string)));
                this.Columns.Add(new DataColumn("Titel", typeof(string)));
                this.Columns.Add(new DataColumn("IDAnrede", typeof(long)));
                this.Columns.Add(new DataColumn("Vorname", typeof(string)));
                this.Columns.Add(new DataColumn("Nachname", typeof(string)));
                this.Columns.Add(new DataColumn("Straße", typeof(string)));
                this.Columns.Add(new DataColumn("Hausnr", typeof(string)));
                this.Columns.Add(new DataColumn("PLZ", typeof(string)));
                this.Columns.Add(new DataColumn("Ort", typeof(string)));
                this.Columns.Add(new DataColumn("IDAbnahmestelle", typeof(long)));
            }

            public tblRechnungsadresseRow this[int index] => (tblRechnungsadresseRow)this.Rows[index];

            public IEnumerator<tblRechnungsadresseRow> GetEnumerator() => this.Rows.Cast<tblRechnungsadresseRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblRechnungsadresseRow(builder);

            protected override Type GetRowType() => typeof(tblRechnungsadresseRow);
        }

        public partial class tblRechnungsadresseRow : DataRow
        {
            internal tblRechnungsadresseRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Firma { get => this["Firma"] as string; set => this["Firma"] = value; }

            public string Titel { get => this["Titel"] as string; set => this["Titel"] = value; }

            public long IDAnrede { get => (long)this["IDAnrede"]; set => this["IDAnrede"] = value; }

            public bool IsIDAnredeNull() => this.IsNull("IDAnrede");

            public void SetIDAnredeNull() => this["IDAnrede"] = Convert.DBNull;

            public string Vorname { get => this["Vorname"] as string; set => this["Vorname"] = value; }

            public string Nachname { get => this["Nachname"] as string; set => this["Nachname"] = value; }

            public string Straße { get => this["Straße"] as string; set => this["Straße"] = value; }

            public string Hausnr { get => this["Hausnr"] as string; set => this["Hausnr"] = value; }

            public string PLZ { get => this["PLZ"] as string; set => this["PLZ"] = value; }

            public string Ort { get => this["Ort"] as string; set => this["Ort"] = value; }

            public long IDAbnahmestelle { get => (long)this["IDAbnahmestelle"]; set => this["IDAbnahmestelle"] = value; }
        }
    }
}
