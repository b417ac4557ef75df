using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.Kontakt
{
    /// <summary>
    /// Typed data set over tblKontaktDocs, tblKontakt, tblStatus, tblKontaktart, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class KontaktDs : DataSet
    {
        public KontaktDs()
        {
            this.DataSetName = "KontaktDs";
            this.Tables.Add(new tblKontaktDocsDataTable());
            this.Tables.Add(new tblKontaktDataTable());
            this.Tables.Add(new tblStatusDataTable());
            this.Tables.Add(new tblKontaktartDataTable());
        }

        public tblKontaktDocsDataTable tblKontaktDocs => (tblKontaktDocsDataTable)this.Tables["tblKontaktDocs"];

        public tblKontaktDataTable tblKontakt => (tblKontaktDataTable)this.Tables["tblKontakt"];

        public tblStatusDataTable tblStatus => (tblStatusDataTable)this.Tables["tblStatus"];

        public tblKontaktartDataTable tblKontaktart => (tblKontaktartDataTable)this.Tables["tblKontaktart"];

        public partial class tblKontaktDocsDataTable : DataTable, IEnumerable<tblKontaktDocsRow>
        {
            public tblKontaktDocsDataTable()
            {
                this.TableName = "tblKontaktDocs";
                this.Columns.Add(new DataColumn("KontaktID", typeof(long)));
                this.Columns.Add(new DataColumn("Dateiname", typeof(string)));
                this.Columns.Add(new DataColumn("DateiTyp", typeof(string)));
                this.Columns.Add(new DataColumn("Datum", typeof(DateTime)));
                this.Columns.Add(new DataColumn("IDFirma", typeof(long)));
                this.Columns.Add(new DataColumn("Kontaktart", typeof(long)));
                this.Columns.Add(new DataColumn("Pfad", typeof(string)));
                this.Columns.Add(new DataColumn("ID", typeof(long)));
            }

            public tblKontaktDocsRow this[int index] => (tblKontaktDocsRow)this.Rows[index];

            public IEnumerator<tblKontaktDocsRow> GetEnumerator() => this.Rows.Cast<tblKontaktDocsRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            public tblKontaktDocsRow NewtblKontaktDocsRow() => (tblKontaktDocsRow)this.NewRow();

            public void AddtblKontaktDocsRow(tblKontaktDocsRow row) => this.Rows.Add(row);

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblKontaktDocsRow(builder);

            protected override Type GetRowType() => typeof(tblKontaktDocsRow);
        }

        public partial class tblKontaktDocsRow : DataRow
        {
            internal tblKontaktDocsRow(DataRowBuilder builder) : base(builder)
            {
            }

            public long KontaktID { get => (long)this["KontaktID"]; set => this["KontaktID"] = value; }

            public string Dateiname { get => this["Dateiname"] as string; set => this["Dateiname"] = value; }

            public string DateiTyp { get => this["DateiTyp"] as string; set => this["DateiTyp"] = value; }

            public DateTime Datum { get => (DateTime)this["Datum"]; set => this["Datum"] = value; }

            public long IDFirma { get => (long)this["IDFirma"]; set => this["IDFirma"] = value; }

            public long Kontaktart { get => (long)this["Kontaktart"]; set => this["Kontaktart"] = value; }

            public string Pfad { get => this["Pfad"] as string; set => this["Pfad"] = value; }

            public long ID { get => (long)this["ID"]; set => this["ID"] = value; }
        }

        public partial class tblKontaktDataTable : DataTable, IEnumerable<tblKontaktRow>
        {
            public tblKontaktDataTable()
            {
                this.TableName = "tblKontakt";
                this.Columns.Add(new DataColumn("IDFirma", typeof(long)));
                this.Columns.Add(new DataColumn("IDNiederlassung", typeof(long)));
                this.Columns.Add(new DataColumn("Mitarbeiter", typeof(string)));
                this.Columns.Add(new DataColumn("Kontaktart", typeof(long)));
                this.Columns.Add(new DataColumn("Datum", typeof(DateTime)));
                this.Columns.Add(new DataColumn("Erstelldatum", typeof(DateTime)));
                this.Columns.Add(new DataColumn("Info", typeof(string)));
                this.Columns.Add(new DataColumn("Strichwort", typeof(string)));
                this.Columns.Add(new DataColumn("Status", typeof(long)));
                this.Columns.Add(new DataColumn("IDBearbeitungsstatus", typeof(long)));
                this.Columns.Add(new DataColumn("AngelegtVon", typeof(long)));
                this.Columns.Add(new DataColumn("BearbeitetVon", typeof(long)));
                this.Columns.Add(new DataColumn("ID", typeof(long)));
            }

            public tblKontaktRow this[int index] => (tblKontaktRow)this.Rows[index];

            public IEnumerator<tblKontaktRow> GetEnumerator() => this.Rows.Cast<tblKontaktRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            public tblKontaktRow NewtblKontaktRow() => (tblKontaktRow)this.NewRow();

            public void AddtblKontaktRow(tblKontaktRow row) => this.Rows.Add(row);

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblKontaktRow(builder);

            protected override Type GetRowType() => typeof(tblKontaktRow);
        }

        public partial class tblKontaktRow : DataRow
        {
            internal tblKontaktRow(DataRowBuilder builder) : base(builder)
            {
            }

            public long IDFirma { get => (long)this["IDFirma"]; set => this["IDFirma"] = value; }

            public long IDNiederlassung { get => (long)this["IDNiederlassung"]; set => this["IDNiederlassung"] = value; }

            public string Mitarbeiter { get => this["Mitarbeiter"] as string; set => this["Mitarbeiter"] = value; }

            public long Kontaktart { get => (long)this["Kontaktart"]; set => this["Kontaktart"] = value; }

            public DateTime Datum { get => (DateTime)this["Datum"]; set => this["Datum"] = value; }

            public DateTime Erstelldatum { get => (DateTime)this["Erstelldatum"]; set => this["Erstelldatum"] = value; }

            public string Info { get => this["Info"] as string; set => this["Info"] = value; }

            public string Strichwort { get => this["Strichwort"] as string; set => this["Strichwort"] = value; }

            public long Status { get => (long)this["Status"]; set => this["Status"] = value; }

            public long IDBearbeitungsstatus { get => (long)this["IDBearbeitungsstatus"]; set => this["IDBearbeitungsstatus"] = value; }

            public long AngelegtVon { get => (long)this["AngelegtVon"]; set => this["AngelegtVon"] = value; }

            public long BearbeitetVon { get => (long)this["BearbeitetVon"]; set => this["BearbeitetVon"] = value; }

            public long ID { get => (long)this["ID"]; set => this["ID"] = value; }
        }

        public partial class tblStatusDataTable : DataTable, IEnumerable<tblStatusRow>
        {
            public tblStatusDataTable()
            {
                this.TableName = "tblStatus";
                this.Columns.Add(new DataColumn("ID", typeof(long)));
                this.Columns.Add(new DataColumn("Status", typeof(string)));
            }

            public tblStatusRow this[int index] => (tblStatusRow)this.Rows[index];

            public IEnumerator<tblStatusRow> GetEnumerator() => this.Rows.Cast<tblStatusRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblStatusRow(builder);

            protected override Type GetRowType() => typeof(tblStatusRow);
        }

        public partial class tblStatusRow : DataRow
        {
            internal tblStatusRow(DataRowBuilder builder) : base(builder)
            {
            }
        }

        public partial class tblKontaktartDataTable : DataTable, IEnumerable<tblKontaktartRow>
        {
            public tblKontaktartDataTable()
            {
                this.TableName = "tblKontaktart";
            }

            public tblKontaktartRow this[int index] => (tblKontaktartRow)this.Rows[index];

            public IEnumerator<tblKontaktartRow> GetEnumerator() => this.Rows.Cast<tblKontaktartRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblKontaktartRow(builder);

            protected override Type GetRowType() => typeof(tblKontaktartRow);
        }

        public partial class tblKontaktartRow : DataRow
        {
            internal tblKontaktartRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
