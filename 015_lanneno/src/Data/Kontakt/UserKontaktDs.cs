using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.Kontakt
{
    /// <summary>
    /// Typed data set over tblUserKontakt, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class UserKontaktDs : DataSet
    {
        public UserKontaktDs()
        {
            this.DataSetName = "UserKontaktDs";
            this.Tables.Add(new tblUserKontaktDataTable());
        }

        public tblUserKontaktDataTable tblUserKontakt => (tblUserKontaktDataTable)this.Tables["tblUserKontakt"];

        public partial class tblUserKontaktDataTable : DataTable, IEnumerable<tblUserKontaktRow>
        {
            public tblUserKontaktDataTable()
            {
                this.TableName = "tblUserKontakt";
                this.Columns.Add(new DataColumn("IDUser", typeof(long)));
                this.Columns.Add(new DataColumn("ExternerTeilnehmerID", typeof(long)));
                this.Columns.Add(new DataColumn("MitarbeiterID", typeof(long)));
                this.Columns.Add(new DataColumn("Datum", typeof(DateTime)));
                this.Columns.Add(new DataColumn("WVDatum", typeof(DateTime)));
                this.Columns.Add(new DataColumn("Strichwort", typeof(string)));
                this.Columns.Add(new DataColumn("Kontaktart", typeof(long)));
                this.Columns.Add(new DataColumn("Status", typeof(long)));
                this.Columns.Add(new DataColumn("Info", typeof(string)));
                this.Columns.Add(new DataColumn("Erstelldatum", typeof(DateTime)));
                this.Columns.Add(new DataColumn("Online", typeof(short)));
                this.Columns.Add(new DataColumn("IDBearbeitungsstatus", typeof(long)));
                this.Columns.Add(new DataColumn("ID", typeof(long)));
            }

            public tblUserKontaktRow this[int index] => (tblUserKontaktRow)this.Rows[index];

            public IEnumerator<tblUserKontaktRow> GetEnumerator() => this.Rows.Cast<tblUserKontaktRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            public tblUserKontaktRow NewtblUserKontaktRow() => (tblUserKontaktRow)this.NewRow();

            public void AddtblUserKontaktRow(tblUserKontaktRow row) => this.Rows.Add(row);

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblUserKontaktRow(builder);

            protected override Type GetRowType() => typeof(tblUserKontaktRow);
        }

        public partial class tblUserKontaktRow : DataRow
        {
            internal tblUserKontaktRow(DataRowBuilder builder) : base(builder)
            {
            }

            public long IDUser { get => (long)this["IDUser"]; set => this["IDUser"] = value; }

            public long ExternerTeilnehmerID { get => (long)this["ExternerTeilnehmerID"]; set => this["ExternerTeilnehmerID"] = value; }

            public long MitarbeiterID { get => (long)this["MitarbeiterID"]; set => this["MitarbeiterID"] = value; }

            public DateTime Datum { get => (DateTime)this["Datum"]; set => this["Datum"] = value; }

            public DateTime WVDatum { get => (DateTime)this["WVDatum"]; set => this["WVDatum"] = value; }

            public bool IsWVDatumNull() => this.IsNull("WVDatum");

            public void SetWVDatumNull() => this["WVDatum"] = Convert.DBNull;

            public string Strichwort { get => this["Strichwort"] as string; set => this["Strichwort"] = value; }

            public long Kontaktart { get => (long)this["Kontaktart"]; set => this["Kontaktart"] = value; }

            public long Status { get => (long)this["Status"]; set => this["Status"] = value; }

            public string Info { get => this["Info"] as string; set => this["Info"] = value; }

            public DateTime Erstelldatum { get => (DateTime)this["Erstelldatum"]; set => this["Erstelldatum"] = value; }

            public short Online { get => (short)this["Online"]; set => this["Online"] = value; }

            public long IDBearbeitungsstatus { get => (long)this["IDBearbeitungsstatus"]; set => this["IDBearbeitungsstatus"] = value; }

            public long ID { get => (long)this["ID"]; set => this["ID"] = value; }
        }
    }
}
