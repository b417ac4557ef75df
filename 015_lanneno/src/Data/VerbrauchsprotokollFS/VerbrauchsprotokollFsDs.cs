using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.VerbrauchsprotokollFS
{
    /// <summary>
    /// Typed data set over VERBRAUCHSPROTOKOLL_FS, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class VerbrauchsprotokollFsDs : DataSet
    {
        public VerbrauchsprotokollFsDs()
        {
            this.DataSetName = "VerbrauchsprotokollFsDs";
            this.Tables.Add(new VERBRAUCHSPROTOKOLL_FSDataTable());
        }

        public VERBRAUCHSPROTOKOLL_FSDataTable VERBRAUCHSPROTOKOLL_FS => (VERBRAUCHSPROTOKOLL_FSDataTable)this.Tables["VERBRAUCHSPROTOKOLL_FS"];

        public partial class VERBRAUCHSPROTOKOLL_FSDataTable : DataTable, IEnumerable<VERBRAUCHSPROTOKOLL_FSRow>
        {
            public VERBRAUCHSPROTOKOLL_FSDataTable()
            {
                this.TableName = "VERBRAUCHSPROTOKOLL_FS";
            }

            public VERBRAUCHSPROTOKOLL_FSRow this[int index] => (VERBRAUCHSPROTOKOLL_FSRow)this.Rows[index];

            public IEnumerator<VERBRAUCHSPROTOKOLL_FSRow> GetEnumerator() => this.Rows.Cast<VERBRAUCHSPROTOKOLL_FSRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new VERBRAUCHSPROTOKOLL_FSRow(builder);

            protected override Type GetRowType() => typeof(VERBRAUCHSPROTOKOLL_FSRow);
        }

        public partial class VERBRAUCHSPROTOKOLL_FSRow : DataRow
        {
            internal VERBRAUCHSPROTOKOLL_FSRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
