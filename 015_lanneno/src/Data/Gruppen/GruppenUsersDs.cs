using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.Gruppen
{
    /// <summary>
    /// Typed data set over DATA__CONVERT, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class GruppenUsersDs : DataSet
    {
        public GruppenUsersDs()
        {
            this.DataSetName = "GruppenUsersDs";
            this.Tables.Add(new DATA__CONVERTDataTable());
        }

        public DATA__CONVERTDataTable DATA__CONVERT => (DATA__CONVERTDataTable)this.Tables["DATA__CONVERT"];

        public partial class DATA__CONVERTDataTable : DataTable, IEnumerable<DATA__CONVERTRow>
        {
            public DATA__CONVERTDataTable()
            {
                this.TableName = "DATA__CONVERT";
            }

            public DATA__CONVERTRow this[int index] => (DATA__CONVERTRow)this.Rows[index];

            public IEnumerator<DATA__CONVERTRow> GetEnumerator() => this.Rows.Cast<DATA__CONVERTRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new DATA__CONVERTRow(builder);

            protected override Type GetRowType() => typeof(DATA__CONVERTRow);
        }

        public partial class DATA__CONVERTRow : DataRow
        {
            internal DATA__CONVERTRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
