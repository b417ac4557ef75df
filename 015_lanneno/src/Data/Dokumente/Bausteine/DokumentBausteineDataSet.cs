using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.Dokumente.Bausteine
{
    /// <summary>
    /// Typed data set over dokument_bausteine, tblDokumentBausteine, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class DokumentBausteineDataSet : DataSet
    {
        public DokumentBausteineDataSet()
        {
            this.DataSetName = "DokumentBausteineDataSet";
            this.Tables.Add(new dokument_bausteineDataTable());
            this.Tables.Add(new tblDokumentBausteineDataTable());
        }

        public dokument_bausteineDataTable dokument_bausteine => (dokument_bausteineDataTable)this.Tables["dokument_bausteine"];

        public tblDokumentBausteineDataTable tblDokumentBausteine => (tblDokumentBausteineDataTable)this.Tables["tblDokumentBausteine"];

        public partial class dokument_bausteineDataTable : DataTable, IEnumerable<dokument_bausteineRow>
        {
            public dokument_bausteineDataTable()
            {
                this.TableName = "dokument_bausteine";
            }

            public dokument_bausteineRow this[int index] => (dokument_bausteineRow)this.Rows[index];

            public IEnumerator<dokument_bausteineRow> GetEnumerator() => this.Rows.Cast<dokument_bausteineRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new dokument_bausteineRow(builder);

            protected override Type GetRowType() => typeof(dokument_bausteineRow);
        }

        public partial class dokument_bausteineRow : DataRow
        {
            internal dokument_bausteineRow(DataRowBuilder builder) : base(builder)
            {
            }
        }

        public partial class tblDokumentBausteineDataTable : DataTable, IEnumerable<tblDokumentBausteineRow>
        {
            public tblDokumentBausteineDataTable()
            {
                this.TableName = "tblDokumentBausteine";
                this.Columns.Add(new DataColumn("Titel", typeof(string)));
                this.Columns.Add(new DataColumn("Platzhalter", typeof(string)));
                this.Columns.Add(new DataColumn("Text", typeof(string)));
                this.Columns.Add(new DataColumn("NachfolgenderAbsatz", typeof(bool)));
                this.Columns.Add(new DataColumn("DokumentVorlageID", typeof(long)));
                this.Columns.Add(new DataColumn("OrderKey", typeof(int)));
            }

            public tblDokumentBausteineRow this[int index] => (tblDokumentBausteineRow)this.Rows[index];

            public IEnumerator<tblDokumentBausteineRow> GetEnumerator() => this.Rows.Cast<tblDokumentBausteineRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            public tblDokumentBausteineRow NewtblDokumentBausteineRow() => (tblDokumentBausteineRow)this.NewRow();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblDokumentBausteineRow(builder);

            protected override Type GetRowType() => typeof(tblDokumentBausteineRow);
        }

        public partial class tblDokumentBausteineRow : DataRow
        {
            internal tblDokumentBausteineRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Titel { get => this["Titel"] as string; set => this["Titel"] = value; }

            public string Platzhalter { get => this["Platzhalter"] as string; set => this["Platzhalter"] = value; }

            public string Text { get => this["Text"] as string; set => this["Text"] = value; }

            public bool NachfolgenderAbsatz { get => (bool)this["NachfolgenderAbsatz"]; set => this["NachfolgenderAbsatz"] = value; }

            public long DokumentVorlageID { get => (long)this["DokumentVorlageID"]; set => this["DokumentVorlageID"] = value; }

            public int OrderKey { get => (int)this["OrderKey"]; set => this["OrderKey"] = value; }
        }
    }
}
