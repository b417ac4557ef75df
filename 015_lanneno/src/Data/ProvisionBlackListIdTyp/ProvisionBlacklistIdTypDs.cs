using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.ProvisionBlackListIdTyp
{
    /// <summary>
    /// Typed data set over tblProvisionBlacklistIdTyp, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class ProvisionBlacklistIdTypDs : DataSet
    {
        public ProvisionBlacklistIdTypDs()
        {
            this.DataSetName = "ProvisionBlacklistIdTypDs";
            this.Tables.Add(new tblProvisionBlacklistIdTypDataTable());
        }

        public tblProvisionBlacklistIdTypDataTable tblProvisionBlacklistIdTyp => (tblProvisionBlacklistIdTypDataTable)this.Tables["tblProvisionBlacklistIdTyp"];

        public partial class tblProvisionBlacklistIdTypDataTable : DataTable, IEnumerable<tblProvisionBlacklistIdTypRow>
        {
            public tblProvisionBlacklistIdTypDataTable()
            {
                this.TableName = "tblProvisionBlacklistIdTyp";
            }

            public tblProvisionBlacklistIdTypRow this[int index] => (tblProvisionBlacklistIdTypRow)this.Rows[index];

            public IEnumerator<tblProvisionBlacklistIdTypRow> GetEnumerator() => this.Rows.Cast<tblProvisionBlacklistIdTypRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblProvisionBlacklistIdTypRow(builder);

            protected override Type GetRowType() => typeof(tblProvisionBlacklistIdTypRow);
        }

        public partial class tblProvisionBlacklistIdTypRow : DataRow
        {
            internal tblProvisionBlacklistIdTypRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
