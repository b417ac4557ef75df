using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.GrundversorgerEnetStrom
{
    /// <summary>
    /// Typed data set over GrundversorgerEnetStrom, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class GrundversorgerEnetStrom : DataSet
    {
        public GrundversorgerEnetStrom()
        {
            this.DataSetName = "GrundversorgerEnetStrom";
            this.Tables.Add(new GrundversorgerEnetStromDataTable());
        }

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
    }
}
