using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.ProvisionRecord
{
    /// <summary>
    /// Typed data set over tblProvisionRecord, tblProvisionRecordAs, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class ProvisionRecordDs : DataSet
    {
        public ProvisionRecordDs()
        {
            this.DataSetName = "ProvisionRecordDs";
            this.Tables.Add(new tblProvisionRecordDataTable());
            this.Tables.Add(new tblProvisionRecordAsDataTable());
            // Record to its supply point rows (ProvisionRercordDataHandler walks it by this name);
            // without constraints, so rows may be merged in any order.
            this.Relations.Add("FK_tblProvisionRecord_tblProvisionRecordAs",
                this.tblProvisionRecord.Columns["Id_Provisionssatz"], this.tblProvisionRecordAs.Columns["Id_Provisionssatz"], false);
        }

        public tblProvisionRecordDataTable tblProvisionRecord => (tblProvisionRecordDataTable)this.Tables["tblProvisionRecord"];

        public tblProvisionRecordAsDataTable tblProvisionRecordAs => (tblProvisionRecordAsDataTable)this.Tables["tblProvisionRecordAs"];

        public partial class tblProvisionRecordDataTable : DataTable, IEnumerable<tblProvisionRecordRow>
        {
            public tblProvisionRecordDataTable()
            {
                this.TableName = "tblProvisionRecord";
                this.Columns.Add(new DataColumn("Id_Provisionssatz", typeof(long)));
                this.Columns.Add(new DataColumn("ProvisionTyp", typeof(int)));
                this.Columns.Add(new DataColumn("ProvisionsbetragZeitraum", typeof(decimal)));
            }

            public tblProvisionRecordRow this[int index] => (tblProvisionRecordRow)this.Rows[index];

            public IEnumerator<tblProvisionRecordRow> GetEnumerator() => this.Rows.Cast<tblProvisionRecordRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblProvisionRecordRow(builder);

            protected override Type GetRowType() => typeof(tblProvisionRecordRow);
        }

        public partial class tblProvisionRecordRow : DataRow
        {
            internal tblProvisionRecordRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ProvisionTyp { get => (int)this["ProvisionTyp"]; set => this["ProvisionTyp"] = value; }

            public decimal ProvisionsbetragZeitraum { get => (decimal)this["ProvisionsbetragZeitraum"]; set => this["ProvisionsbetragZeitraum"] = value; }
        }

        public partial class tblProvisionRecordAsDataTable : DataTable, IEnumerable<tblProvisionRecordAsRow>
        {
            public tblProvisionRecordAsDataTable()
            {
                this.TableName = "tblProvisionRecordAs";
                this.Columns.Add(new DataColumn("Id_Provisionssatz", typeof(long)));
                this.Columns.Add(new DataColumn("AsId", typeof(long)));
            }

            public tblProvisionRecordAsRow this[int index] => (tblProvisionRecordAsRow)this.Rows[index];

            public IEnumerator<tblProvisionRecordAsRow> GetEnumerator() => this.Rows.Cast<tblProvisionRecordAsRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblProvisionRecordAsRow(builder);

            protected override Type GetRowType() => typeof(tblProvisionRecordAsRow);
        }

        public partial class tblProvisionRecordAsRow : DataRow
        {
            internal tblProvisionRecordAsRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
