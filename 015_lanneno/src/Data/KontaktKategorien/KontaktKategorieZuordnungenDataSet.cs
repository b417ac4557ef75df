using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.KontaktKategorien
{
    /// <summary>
    /// Typed data set over Obj_tblKontakt_KontaktKategorie_Zuordnung, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class KontaktKategorieZuordnungenDataSet : DataSet
    {
        public KontaktKategorieZuordnungenDataSet()
        {
            this.DataSetName = "KontaktKategorieZuordnungenDataSet";
            this.Tables.Add(new Obj_tblKontakt_KontaktKategorie_ZuordnungDataTable());
        }

        public Obj_tblKontakt_KontaktKategorie_ZuordnungDataTable Obj_tblKontakt_KontaktKategorie_Zuordnung => (Obj_tblKontakt_KontaktKategorie_ZuordnungDataTable)this.Tables["Obj_tblKontakt_KontaktKategorie_Zuordnung"];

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
    }
}
