using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.CompanyLaw.Law
{
    /// <summary>
    /// Typed data set over viewASListe, tblMahndaten, tblMahndatenAs, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class ASMahndatenDs : DataSet
    {
        public ASMahndatenDs()
        {
            this.DataSetName = "ASMahndatenDs";
            this.Tables.Add(new viewASListeDataTable());
            this.Tables.Add(new tblMahndatenDataTable());
            this.Tables.Add(new tblMahndatenAsDataTable());
        }

        public viewASListeDataTable viewASListe => (viewASListeDataTable)this.Tables["viewASListe"];

        public tblMahndatenDataTable tblMahndaten => (tblMahndatenDataTable)this.Tables["tblMahndaten"];

        public tblMahndatenAsDataTable tblMahndatenAs => (tblMahndatenAsDataTable)this.Tables["tblMahndatenAs"];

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
                this.Columns.Add(new DataColumn("ID", typeof(long)));
                this.Columns.Add(new DataColumn("UebergabeMahndatenAm", typeof(DateTime)));
                this.Columns.Add(new DataColumn("Aktenzeichen", typeof(string)));
                this.Columns.Add(new DataColumn("DateCreated", typeof(DateTime)));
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

            public long ID { get => (long)this["ID"]; set => this["ID"] = value; }

            public DateTime UebergabeMahndatenAm { get => (DateTime)this["UebergabeMahndatenAm"]; set => this["UebergabeMahndatenAm"] = value; }

            public bool IsUebergabeMahndatenAmNull() => this.IsNull("UebergabeMahndatenAm");

            public void SetUebergabeMahndatenAmNull() => this["UebergabeMahndatenAm"] = Convert.DBNull;

            public string Aktenzeichen { get => this["Aktenzeichen"] as string; set => this["Aktenzeichen"] = value; }

            public DateTime DateCreated { get => (DateTime)this["DateCreated"]; set => this["DateCreated"] = value; }
        }

        public partial class tblMahndatenAsDataTable : DataTable, IEnumerable<tblMahndatenAsRow>
        {
            public tblMahndatenAsDataTable()
            {
                this.TableName = "tblMahndatenAs";
                this.Columns.Add(new DataColumn("IDMahndaten", typeof(long)));
                this.Columns.Add(new DataColumn("RefType", typeof(int)));
                this.Columns.Add(new DataColumn("RefID", typeof(long)));
            }

            public tblMahndatenAsRow this[int index] => (tblMahndatenAsRow)this.Rows[index];

            public IEnumerator<tblMahndatenAsRow> GetEnumerator() => this.Rows.Cast<tblMahndatenAsRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblMahndatenAsRow(builder);

            protected override Type GetRowType() => typeof(tblMahndatenAsRow);
        }

        public partial class tblMahndatenAsRow : DataRow
        {
            internal tblMahndatenAsRow(DataRowBuilder builder) : base(builder)
            {
            }

            public long IDMahndaten { get => (long)this["IDMahndaten"]; set => this["IDMahndaten"] = value; }

            public int RefType { get => (int)this["RefType"]; set => this["RefType"] = value; }

            public long RefID { get => (long)this["RefID"]; set => this["RefID"] = value; }
        }
    }
}
