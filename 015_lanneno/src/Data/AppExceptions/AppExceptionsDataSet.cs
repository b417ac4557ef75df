using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.AppExceptions
{
    /// <summary>
    /// Typed data set over tblAppExceptions, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class AppExceptionsDataSet : DataSet
    {
        public AppExceptionsDataSet()
        {
            this.DataSetName = "AppExceptionsDataSet";
            this.Tables.Add(new tblAppExceptionsDataTable());
        }

        public tblAppExceptionsDataTable tblAppExceptions => (tblAppExceptionsDataTable)this.Tables["tblAppExceptions"];

        public partial class tblAppExceptionsDataTable : DataTable, IEnumerable<tblAppExceptionsRow>
        {
            public tblAppExceptionsDataTable()
            {
                this.TableName = "tblAppExceptions";
            }

            public tblAppExceptionsRow this[int index] => (tblAppExceptionsRow)this.Rows[index];

            public IEnumerator<tblAppExceptionsRow> GetEnumerator() => this.Rows.Cast<tblAppExceptionsRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblAppExceptionsRow(builder);

            protected override Type GetRowType() => typeof(tblAppExceptionsRow);
        }

        public partial class tblAppExceptionsRow : DataRow
        {
            internal tblAppExceptionsRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
