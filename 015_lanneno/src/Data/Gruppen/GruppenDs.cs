using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.Gruppen
{
    /// <summary>
    /// Typed data set over tblAppNews, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class GruppenDs : DataSet
    {
        public GruppenDs()
        {
            this.DataSetName = "GruppenDs";
            this.Tables.Add(new tblAppNewsDataTable());
        }

        public tblAppNewsDataTable tblAppNews => (tblAppNewsDataTable)this.Tables["tblAppNews"];

        public partial class tblAppNewsDataTable : DataTable, IEnumerable<tblAppNewsRow>
        {
            public tblAppNewsDataTable()
            {
                this.TableName = "tblAppNews";
            }

            public tblAppNewsRow this[int index] => (tblAppNewsRow)this.Rows[index];

            public IEnumerator<tblAppNewsRow> GetEnumerator() => this.Rows.Cast<tblAppNewsRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblAppNewsRow(builder);

            protected override Type GetRowType() => typeof(tblAppNewsRow);
        }

        public partial class tblAppNewsRow : DataRow
        {
            internal tblAppNewsRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
