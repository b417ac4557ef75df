using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.ProvisionBlacklistVerhalten
{
    /// <summary>
    /// Typed data set over tblProvisionBlacklistVerhalten, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class ProvisionBlacklistVerhaltenDs : DataSet
    {
        public ProvisionBlacklistVerhaltenDs()
        {
            this.DataSetName = "ProvisionBlacklistVerhaltenDs";
            this.Tables.Add(new tblProvisionBlacklistVerhaltenDataTable());
        }

        public tblProvisionBlacklistVerhaltenDataTable tblProvisionBlacklistVerhalten => (tblProvisionBlacklistVerhaltenDataTable)this.Tables["tblProvisionBlacklistVerhalten"];

        public partial class tblProvisionBlacklistVerhaltenDataTable : DataTable, IEnumerable<tblProvisionBlacklistVerhaltenRow>
        {
            public tblProvisionBlacklistVerhaltenDataTable()
            {
                this.TableName = "tblProvisionBlacklistVerhalten";
            }

            public tblProvisionBlacklistVerhaltenRow this[int index] => (tblProvisionBlacklistVerhaltenRow)this.Rows[index];

            public IEnumerator<tblProvisionBlacklistVerhaltenRow> GetEnumerator() => this.Rows.Cast<tblProvisionBlacklistVerhaltenRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblProvisionBlacklistVerhaltenRow(builder);

            protected override Type GetRowType() => typeof(tblProvisionBlacklistVerhaltenRow);
        }

        public partial class tblProvisionBlacklistVerhaltenRow : DataRow
        {
            internal tblProvisionBlacklistVerhaltenRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
