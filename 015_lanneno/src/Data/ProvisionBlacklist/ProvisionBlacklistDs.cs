using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.ProvisionBlacklist
{
    /// <summary>
    /// Typed data set over tblProvisionBlacklist, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class ProvisionBlacklistDs : DataSet
    {
        public ProvisionBlacklistDs()
        {
            this.DataSetName = "ProvisionBlacklistDs";
            this.Tables.Add(new tblProvisionBlacklistDataTable());
        }

        public tblProvisionBlacklistDataTable tblProvisionBlacklist => (tblProvisionBlacklistDataTable)this.Tables["tblProvisionBlacklist"];

        public partial class tblProvisionBlacklistDataTable : DataTable, IEnumerable<tblProvisionBlacklistRow>
        {
            public tblProvisionBlacklistDataTable()
            {
                this.TableName = "tblProvisionBlacklist";
                this.Columns.Add(new DataColumn("IdProvisionBlacklistIdTyp", typeof(long)));
                this.Columns.Add(new DataColumn("IdProvisionTyp", typeof(long)));
                this.Columns.Add(new DataColumn("IdProvisionBlacklistVerhalten", typeof(long)));
                this.Columns.Add(new DataColumn("IdProvisionBlacklist", typeof(long)));
                this.Columns.Add(new DataColumn("RefId", typeof(long)));
            }

            public tblProvisionBlacklistRow this[int index] => (tblProvisionBlacklistRow)this.Rows[index];

            public IEnumerator<tblProvisionBlacklistRow> GetEnumerator() => this.Rows.Cast<tblProvisionBlacklistRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblProvisionBlacklistRow(builder);

            protected override Type GetRowType() => typeof(tblProvisionBlacklistRow);
        }

        public partial class tblProvisionBlacklistRow : DataRow
        {
            internal tblProvisionBlacklistRow(DataRowBuilder builder) : base(builder)
            {
            }

            public long IdProvisionBlacklistIdTyp { get => (long)this["IdProvisionBlacklistIdTyp"]; set => this["IdProvisionBlacklistIdTyp"] = value; }

            public long IdProvisionTyp { get => (long)this["IdProvisionTyp"]; set => this["IdProvisionTyp"] = value; }

            public long IdProvisionBlacklistVerhalten { get => (long)this["IdProvisionBlacklistVerhalten"]; set => this["IdProvisionBlacklistVerhalten"] = value; }

            public long IdProvisionBlacklist { get => (long)this["IdProvisionBlacklist"]; set => this["IdProvisionBlacklist"] = value; }

            public long RefId { get => (long)this["RefId"]; set => this["RefId"] = value; }
        }
    }
}
