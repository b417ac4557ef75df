using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.GrundversorgerEnetStrom
{
    /// <summary>
    /// Typed data set over GrundversorgerEnetStrom, Marktrolle, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class GrundversorgerEnetStrom : DataSet
    {
        public GrundversorgerEnetStrom()
        {
            this.DataSetName = "GrundversorgerEnetStrom";
            this.Tables.Add(new GrundversorgerEnetStromDataTable());
            this.Tables.Add(new MarktrolleDataTable());
        }

        public MarktrolleDataTable Marktrolle => (MarktrolleDataTable)this.Tables["Marktrolle"];

        public partial class GrundversorgerEnetStromDataTable : DataTable, IEnumerable<GrundversorgerEnetStromRow>
        {
            public GrundversorgerEnetStromDataTable()
            {
                this.TableName = "GrundversorgerEnetStrom";
            }

            public GrundversorgerEnetStromRow this[int index] => (GrundversorgerEnetStromRow)this.Rows[index];

            public IEnumerator<GrundversorgerEnetStromRow> GetEnumerator() => this.Rows.Cast<GrundversorgerEnetStromRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new GrundversorgerEnetStromRow(builder);

            protected override Type GetRowType() => typeof(GrundversorgerEnetStromRow);
        }

        public partial class GrundversorgerEnetStromRow : DataRow
        {
            internal GrundversorgerEnetStromRow(DataRowBuilder builder) : base(builder)
            {
            }
        }

        public partial class MarktrolleDataTable : DataTable, IEnumerable<MarktrolleRow>
        {
            public MarktrolleDataTable()
            {
                this.TableName = "Marktrolle";
                this.Columns.Add(new DataColumn("Marktrolle_ID", typeof(int)));
            }

            public MarktrolleRow this[int index] => (MarktrolleRow)this.Rows[index];

            public IEnumerator<MarktrolleRow> GetEnumerator() => this.Rows.Cast<MarktrolleRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new MarktrolleRow(builder);

            protected override Type GetRowType() => typeof(MarktrolleRow);
        }

        public partial class MarktrolleRow : DataRow
        {
            internal MarktrolleRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int Marktrolle_ID { get => (int)this["Marktrolle_ID"]; set => this["Marktrolle_ID"] = value; }

            public bool IsMarktrolle_IDNull() => this.IsNull("Marktrolle_ID");

            public void SetMarktrolle_IDNull() => this["Marktrolle_ID"] = Convert.DBNull;
        }
    }
}
