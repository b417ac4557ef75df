using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.KontaktKategorien
{
    /// <summary>
    /// Typed data set over KontaktKategorie, tblKontaktKategorien, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class KontaktKategorienDataSet : DataSet
    {
        public KontaktKategorienDataSet()
        {
            this.DataSetName = "KontaktKategorienDataSet";
            this.Tables.Add(new KontaktKategorieDataTable());
            this.Tables.Add(new tblKontaktKategorienDataTable());
        }

        public KontaktKategorieDataTable KontaktKategorie => (KontaktKategorieDataTable)this.Tables["KontaktKategorie"];

        public tblKontaktKategorienDataTable tblKontaktKategorien => (tblKontaktKategorienDataTable)this.Tables["tblKontaktKategorien"];

        public partial class KontaktKategorieDataTable : DataTable, IEnumerable<KontaktKategorieRow>
        {
            public KontaktKategorieDataTable()
            {
                this.TableName = "KontaktKategorie";
            }

            public KontaktKategorieRow this[int index] => (KontaktKategorieRow)this.Rows[index];

            public IEnumerator<KontaktKategorieRow> GetEnumerator() => this.Rows.Cast<KontaktKategorieRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new KontaktKategorieRow(builder);

            protected override Type GetRowType() => typeof(KontaktKategorieRow);
        }

        public partial class KontaktKategorieRow : DataRow
        {
            internal KontaktKategorieRow(DataRowBuilder builder) : base(builder)
            {
            }
        }

        public partial class tblKontaktKategorienDataTable : DataTable, IEnumerable<tblKontaktKategorienRow>
        {
            public tblKontaktKategorienDataTable()
            {
                this.TableName = "tblKontaktKategorien";
                this.Columns.Add(new DataColumn("Kategorie", typeof(string)));
                this.Columns.Add(new DataColumn("KontaktKategorieID", typeof(long)));
            }

            public tblKontaktKategorienRow this[int index] => (tblKontaktKategorienRow)this.Rows[index];

            public IEnumerator<tblKontaktKategorienRow> GetEnumerator() => this.Rows.Cast<tblKontaktKategorienRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            public tblKontaktKategorienRow NewtblKontaktKategorienRow() => (tblKontaktKategorienRow)this.NewRow();

            public void AddtblKontaktKategorienRow(tblKontaktKategorienRow row) => this.Rows.Add(row);

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblKontaktKategorienRow(builder);

            protected override Type GetRowType() => typeof(tblKontaktKategorienRow);
        }

        public partial class tblKontaktKategorienRow : DataRow
        {
            internal tblKontaktKategorienRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Kategorie { get => this["Kategorie"] as string; set => this["Kategorie"] = value; }

            public long KontaktKategorieID { get => (long)this["KontaktKategorieID"]; set => this["KontaktKategorieID"] = value; }
        }
    }
}
