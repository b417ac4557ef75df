using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.KontaktKategorien
{
    /// <summary>
    /// Typed data set over Obj_tblKontakt_KontaktKategorie_Zuordnung, tblKontaktKategorieZuordnungen, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class KontaktKategorieZuordnungenDataSet : DataSet
    {
        public KontaktKategorieZuordnungenDataSet()
        {
            this.DataSetName = "KontaktKategorieZuordnungenDataSet";
            this.Tables.Add(new Obj_tblKontakt_KontaktKategorie_ZuordnungDataTable());
            this.Tables.Add(new tblKontaktKategorieZuordnungenDataTable());
        }

        public Obj_tblKontakt_KontaktKategorie_ZuordnungDataTable Obj_tblKontakt_KontaktKategorie_Zuordnung => (Obj_tblKontakt_KontaktKategorie_ZuordnungDataTable)this.Tables["Obj_tblKontakt_KontaktKategorie_Zuordnung"];

        public tblKontaktKategorieZuordnungenDataTable tblKontaktKategorieZuordnungen => (tblKontaktKategorieZuordnungenDataTable)this.Tables["tblKontaktKategorieZuordnungen"];

        public partial class Obj_tblKontakt_KontaktKategorie_ZuordnungDataTable : DataTable, IEnumerable<Obj_tblKontakt_KontaktKategorie_ZuordnungRow>
        {
            public Obj_tblKontakt_KontaktKategorie_ZuordnungDataTable()
            {
                this.TableName = "Obj_tblKontakt_KontaktKategorie_Zuordnung";
            }

            public Obj_tblKontakt_KontaktKategorie_ZuordnungRow this[int index] => (Obj_tblKontakt_KontaktKategorie_ZuordnungRow)this.Rows[index];

            public IEnumerator<Obj_tblKontakt_KontaktKategorie_ZuordnungRow> GetEnumerator() => this.Rows.Cast<Obj_tblKontakt_KontaktKategorie_ZuordnungRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new Obj_tblKontakt_KontaktKategorie_ZuordnungRow(builder);

            protected override Type GetRowType() => typeof(Obj_tblKontakt_KontaktKategorie_ZuordnungRow);
        }

        public partial class Obj_tblKontakt_KontaktKategorie_ZuordnungRow : DataRow
        {
            internal Obj_tblKontakt_KontaktKategorie_ZuordnungRow(DataRowBuilder builder) : base(builder)
            {
            }
        }

        public partial class tblKontaktKategorieZuordnungenDataTable : DataTable, IEnumerable<tblKontaktKategorieZuordnungenRow>
        {
            public tblKontaktKategorieZuordnungenDataTable()
            {
                this.TableName = "tblKontaktKategorieZuordnungen";
                this.Columns.Add(new DataColumn("KontaktID", typeof(long)));
                this.Columns.Add(new DataColumn("KontaktKategorieID", typeof(long)));
            }

            public tblKontaktKategorieZuordnungenRow this[int index] => (tblKontaktKategorieZuordnungenRow)this.Rows[index];

            public IEnumerator<tblKontaktKategorieZuordnungenRow> GetEnumerator() => this.Rows.Cast<tblKontaktKategorieZuordnungenRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            public tblKontaktKategorieZuordnungenRow NewtblKontaktKategorieZuordnungenRow() => (tblKontaktKategorieZuordnungenRow)this.NewRow();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblKontaktKategorieZuordnungenRow(builder);

            protected override Type GetRowType() => typeof(tblKontaktKategorieZuordnungenRow);
        }

        public partial class tblKontaktKategorieZuordnungenRow : DataRow
        {
            internal tblKontaktKategorieZuordnungenRow(DataRowBuilder builder) : base(builder)
            {
            }

            public long KontaktID { get => (long)this["KontaktID"]; set => this["KontaktID"] = value; }

            public long KontaktKategorieID { get => (long)this["KontaktKategorieID"]; set => this["KontaktKategorieID"] = value; }
        }
    }
}
