using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.ProvisionPaymentRules
{
    /// <summary>
    /// Typed data set over tblProvisionPaymentRules, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class ProvisionPaymentRulesDs : DataSet
    {
        public ProvisionPaymentRulesDs()
        {
            this.DataSetName = "ProvisionPaymentRulesDs";
            this.Tables.Add(new tblProvisionPaymentRulesDataTable());
        }

        public tblProvisionPaymentRulesDataTable tblProvisionPaymentRules => (tblProvisionPaymentRulesDataTable)this.Tables["tblProvisionPaymentRules"];

        public partial class tblProvisionPaymentRulesDataTable : DataTable, IEnumerable<tblProvisionPaymentRulesRow>
        {
            public tblProvisionPaymentRulesDataTable()
            {
                this.TableName = "tblProvisionPaymentRules";
                this.Columns.Add(new DataColumn("IdProvisionPaymentRule", typeof(int)));
                this.Columns.Add(new DataColumn("IdVp", typeof(long)));
                this.Columns.Add(new DataColumn("ProvisionPayoutPercent", typeof(decimal)));
                this.Columns.Add(new DataColumn("ProvisionCorrectionAbovePercent", typeof(decimal)));
                this.Columns.Add(new DataColumn("ProvisionCorrectionAboveDifferenceValue", typeof(decimal)));
                this.Columns.Add(new DataColumn("IdProvisionTyp", typeof(long)));
                this.Columns.Add(new DataColumn("ValidFromDate", typeof(DateTime)));
            }

            public tblProvisionPaymentRulesRow this[int index] => (tblProvisionPaymentRulesRow)this.Rows[index];

            public IEnumerator<tblProvisionPaymentRulesRow> GetEnumerator() => this.Rows.Cast<tblProvisionPaymentRulesRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            public tblProvisionPaymentRulesRow NewtblProvisionPaymentRulesRow() => (tblProvisionPaymentRulesRow)this.NewRow();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblProvisionPaymentRulesRow(builder);

            protected override Type GetRowType() => typeof(tblProvisionPaymentRulesRow);
        }

        public partial class tblProvisionPaymentRulesRow : DataRow
        {
            internal tblProvisionPaymentRulesRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int IdProvisionPaymentRule { get => (int)this["IdProvisionPaymentRule"]; set => this["IdProvisionPaymentRule"] = value; }

            public long IdVp { get => (long)this["IdVp"]; set => this["IdVp"] = value; }

            public decimal ProvisionPayoutPercent { get => (decimal)this["ProvisionPayoutPercent"]; set => this["ProvisionPayoutPercent"] = value; }

            public decimal ProvisionCorrectionAbovePercent { get => (decimal)this["ProvisionCorrectionAbovePercent"]; set => this["ProvisionCorrectionAbovePercent"] = value; }

            public decimal ProvisionCorrectionAboveDifferenceValue { get => (decimal)this["ProvisionCorrectionAboveDifferenceValue"]; set => this["ProvisionCorrectionAboveDifferenceValue"] = value; }

            public long IdProvisionTyp { get => (long)this["IdProvisionTyp"]; set => this["IdProvisionTyp"] = value; }

            public DateTime ValidFromDate { get => (DateTime)this["ValidFromDate"]; set => this["ValidFromDate"] = value; }
        }
    }
}
