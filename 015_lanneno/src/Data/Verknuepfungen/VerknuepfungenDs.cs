using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.Verknuepfungen
{
    /// <summary>
    /// Typed data set over Verknuepfungen, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class VerknuepfungenDs : DataSet
    {
        public VerknuepfungenDs()
        {
            this.DataSetName = "VerknuepfungenDs";
            this.Tables.Add(new VerknuepfungenDataTable());
        }

        public VerknuepfungenDataTable Verknuepfungen => (VerknuepfungenDataTable)this.Tables["Verknuepfungen"];

        public partial class VerknuepfungenDataTable : DataTable, IEnumerable<VerknuepfungenRow>
        {
            public VerknuepfungenDataTable()
            {
                this.TableName = "Verknuepfungen";
            }

            public VerknuepfungenRow this[int index] => (VerknuepfungenRow)this.Rows[index];

            public IEnumerator<VerknuepfungenRow> GetEnumerator() => this.Rows.Cast<VerknuepfungenRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new VerknuepfungenRow(builder);

            protected override Type GetRowType() => typeof(VerknuepfungenRow);
        }

        public partial class VerknuepfungenRow : DataRow
        {
            internal VerknuepfungenRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
