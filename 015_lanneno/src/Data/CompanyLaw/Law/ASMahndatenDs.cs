using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.CompanyLaw.Law
{
    /// <summary>
    /// Typed data set over viewASListe, tblMahndaten, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class ASMahndatenDs : DataSet
    {
        public ASMahndatenDs()
        {
            this.DataSetName = "ASMahndatenDs";
            this.Tables.Add(new viewASListeDataTable());
            this.Tables.Add(new tblMahndatenDataTable());
        }

        public viewASListeDataTable viewASListe => (viewASListeDataTable)this.Tables["viewASListe"];

        public tblMahndatenDataTable tblMahndaten => (tblMahndatenDataTable)this.Tables["tblMahndaten"];

        public partial class viewASListeDataTable : DataTable, IEnumerable<viewASListeRow>
        {
            public viewASListeDataTable()
            {
                this.TableName = "viewASListe";
            }

            public viewASListeRow this[int index] => (viewASListeRow)this.Rows[index];

            public IEnumerator<viewASListeRow> GetEnumerator() => this.Rows.Cast<viewASListeRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new viewASListeRow(builder);

            protected override Type GetRowType() => typeof(viewASListeRow);
        }

        public partial class viewASListeRow : DataRow
        {
            internal viewASListeRow(DataRowBuilder builder) : base(builder)
            {
            }
        }

        public partial class tblMahndatenDataTable : DataTable, IEnumerable<tblMahndatenRow>
        {
            public tblMahndatenDataTable()
            {
                this.TableName = "tblMahndaten";
                this.Columns.Add(new DataColumn("IDFirma", typeof(long)));
            }

            public tblMahndatenRow this[int index] => (tblMahndatenRow)this.Rows[index];

            public IEnumerator<tblMahndatenRow> GetEnumerator() => this.Rows.Cast<tblMahndatenRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblMahndatenRow(builder);

            protected override Type GetRowType() => typeof(tblMahndatenRow);
        }

        public partial class tblMahndatenRow : DataRow
        {
            internal tblMahndatenRow(DataRowBuilder builder) : base(builder)
            {
            }

            public long IDFirma { get => (long)this["IDFirma"]; set => this["IDFirma"] = value; }
        }
    }
}
