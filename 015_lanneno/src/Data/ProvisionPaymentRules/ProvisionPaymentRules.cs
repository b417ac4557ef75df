/*
 * Loads, maps and supplies provision payment rules for one IdVp. ProvisionPaymentRulesDataHandler
 * passes loading to the internal ProvisionPaymentRulesDbHandler, which runs a SELECT filtered on
 * IdVp and merges the result into the dataset's tblProvisionPaymentRules table. The handler then
 * accepts changes, so the loaded rows count as unchanged. Fill, merge, load and save calls go
 * straight through to the db handler's base class. clsProvisionPaymentRule copies a rule between a
 * typed row and plain fields. ProvisionPaymentRulesDefaults builds in-memory rules per provision
 * type without touching the database.
 */
using System;
using System.Linq;
using System.Text;
using lanneno.SQL;
using lanneno.Data.Components.DbHandler;
using lanneno.Data.Components.DataHandler;

namespace lanneno.Data.ProvisionPaymentRules
{
    /// <summary>
    /// Plain copy of one tblProvisionPaymentRules row, limited to the seven columns below. The
    /// extra Max and SalaryRate columns that the query selects stay only in the dataset row.
    /// </summary>
    public class clsProvisionPaymentRule
    {
        public int IdProvisionPaymentRule;
        /// <summary>
        /// Stored as an int in the row and cast in both directions. The cast does not check that
        /// the int is a defined member of the enum.
        /// </summary>
        public lanneno.Data.ProvisionTyp.enumProvisionTyp IdProvisionTyp;
        public long IdVp;
        public decimal ProvisionCorrectionAboveDifferenceValue;
        public decimal ProvisionCorrectionAbovePercent;
        public decimal ProvisionPayoutPercent;
        public DateTime ValidFromDate;

        /// <summary>
        /// Copies every mapped column from the row into the fields. With ImplementId false,
        /// IdProvisionPaymentRule keeps its current value, which is 0 on a fresh object.
        /// </summary>
        public void FromDataRow(ProvisionPaymentRulesDs.tblProvisionPaymentRulesRow Row, bool ImplementId = true) 
        {
            if (ImplementId)
            {
                this.IdProvisionPaymentRule = Row.IdProvisionPaymentRule;
            }
            this.IdVp = Row.IdVp;
            this.ProvisionPayoutPercent = Row.ProvisionPayoutPercent;
            this.ProvisionCorrectionAbovePercent = Row.ProvisionCorrectionAbovePercent;
            this.ProvisionCorrectionAboveDifferenceValue = Row.ProvisionCorrectionAboveDifferenceValue;
            this.IdProvisionTyp = (lanneno.Data.ProvisionTyp.enumProvisionTyp)Row.IdProvisionTyp;
            this.ValidFromDate = Row.ValidFromDate;

        }

        /// <summary>
        /// Mirror of FromDataRow. With ImplementId false, the row keeps whatever key it already
        /// has, and only the rule values are written.
        /// </summary>
        public void ToDataRow(ProvisionPaymentRulesDs.tblProvisionPaymentRulesRow Row, bool ImplementId = true) 
        {
            if (ImplementId)
            {
                Row.IdProvisionPaymentRule = this.IdProvisionPaymentRule;
            }
            Row.IdVp = this.IdVp;
            Row.ProvisionPayoutPercent = this.ProvisionPayoutPercent;
            Row.ProvisionCorrectionAbovePercent = this.ProvisionCorrectionAbovePercent;
            Row.ProvisionCorrectionAboveDifferenceValue = this.ProvisionCorrectionAboveDifferenceValue;
            Row.IdProvisionTyp = (int)this.IdProvisionTyp;
            Row.ValidFromDate = this.ValidFromDate;

        }

    }

    /// <summary>
    /// Thin wrapper over ProvisionPaymentRulesDbHandler. The only logic of its own is accepting
    /// changes after loading by IdVp.
    /// </summary>
    public class ProvisionPaymentRulesDataHandler:
        lanneno.Data.Components.IDataSetHandler<ProvisionPaymentRulesDs>
        {
        private readonly ProvisionPaymentRulesDbHandler dm;
        public ProvisionPaymentRulesDataHandler()
        {
            this.dm =
                new ProvisionPaymentRulesDbHandler();
        }
        /// <summary>
        /// AcceptChanges runs on the whole dataset, not just the merged table. Loaded rows become
        /// Unchanged, but so do any edits still pending in dSet, and a later SaveDataSet would no
        /// longer see those edits.
        /// </summary>
        public void FillByVpId(ProvisionPaymentRulesDs dSet, long IdVP)
        {
            this.dm.FillByVpId(dSet, IdVP);
            dSet.AcceptChanges();
        }
        /// <summary>
        /// Returns a new dataset. Its table is empty when no rule exists for IdVP.
        /// </summary>
        public ProvisionPaymentRulesDs GetByVpId(long IdVP)
        {
            ProvisionPaymentRulesDs ds = new ProvisionPaymentRulesDs();
            this.FillByVpId(ds, IdVP);
            ds.AcceptChanges();
            return ds;
        }



        /// <summary>
        /// These members pass straight to the DbHandlerBase implementation and add no state or
        /// checks.
        /// </summary>
        public void FillDataSet(ProvisionPaymentRulesDs dSet)
        {
            this.dm.FillDataSet(dSet);
        }
        public void FillTable(ProvisionPaymentRulesDs dSet, System.Data.DataTable dTable)
        {
            this.dm.FillTable(dSet, dTable);
        }
        public ProvisionPaymentRulesDs LoadDataSet()
        {
            return this.dm.LoadDataSet();
        }
        public void MergeTable(ProvisionPaymentRulesDs dSet, System.Data.DataTable dTable)
        {
            this.dm.MergeTable(dSet, dTable);
        }
        public SaveResult SaveDataSet(ProvisionPaymentRulesDs dSet)
        {
            return this.dm.SaveDataSet(dSet);
        }

    }

    /// <summary>
    /// Adds a query filtered by IdVp to the generic base handler.
    /// </summary>
    internal class ProvisionPaymentRulesDbHandler :
        DbHandlerBase<ProvisionPaymentRulesDs>
    {
        public void FillByVpId(ProvisionPaymentRulesDs dSet, long IdVP)
        {
            StringBuilder sbSQLCommand = new StringBuilder();
            // IdVP is a long, so its ToString yields only digits and an optional minus sign. The
            // query also reads the Max and SalaryRate columns, which clsProvisionPaymentRule does
            // not map.
            sbSQLCommand
                .Append(@"SELECT ")
                .Append(@" [IdProvisionPaymentRule]")
                .Append(@" ,[IdVp]")
                .Append(@" ,[ProvisionPayoutPercent]")
                .Append(@" ,[ProvisionCorrectionAbovePercent]")
                .Append(@" ,[ProvisionCorrectionAboveDifferenceValue]")
                .Append(@" ,[IdProvisionTyp]")
                .Append(@" ,[ValidFromDate]")
				.Append(@" ,[ProvisionPayoutPercentMaxNEW] ")
				.Append(@" ,[ProvisionCorrectionAbovePercentMaxNEW] ")
				.Append(@" ,[ProvisionCorrectionAboveDifferenceMaxNEW] ")
				.Append(@" ,[ProvisionPayoutPercentMaxEigen] ")
				.Append(@" ,[ProvisionCorrectionAbovePercentMaxEigen] ")
				.Append(@" ,[ProvisionCorrectionAboveDifferenceMaxEigen] ")
				.Append(@" ,[ProvisionAccountSalaryRate]")
                .Append(@"FROM [dbo].[tblProvisionPaymentRules] WHERE [IdVp]=" + IdVP.ToString() + "");
            string strSQLCommand = sbSQLCommand.ToString();

            // DataTable.Merge updates existing rows that have the same primary key, if the table
            // defines one, and appends all other rows. Calling this twice for the same IdVp
            // therefore does not duplicate keyed rows.
            dSet.tblProvisionPaymentRules.Merge (SqlAccessor.GetDataTable(strSQLCommand));
        }
    }

    /// <summary>
    /// Builds fallback rules in memory. IdVp and IdProvisionPaymentRule stay 0 on every result.
    /// </summary>
    public static class ProvisionPaymentRulesDefaults
    {
        /// <summary>
        /// Never returns null, because every case, including default, assigns Rule. Example: GasBP
        /// gives payout 80, correction above percent 80 and difference 0. All types share the same
        /// fixed early ValidFromDate.
        /// </summary>
        public static clsProvisionPaymentRule DefaultRule(lanneno.Data.ProvisionTyp.enumProvisionTyp ProvisionTyp)
        {
            clsProvisionPaymentRule Rule = null;
            switch (ProvisionTyp)
            {
                case lanneno.Data.ProvisionTyp.enumProvisionTyp.StromBP:
                    Rule = new clsProvisionPaymentRule() {IdProvisionTyp = ProvisionTyp , 
                        ProvisionPayoutPercent = 95, ProvisionCorrectionAbovePercent = 95,
                        ProvisionCorrectionAboveDifferenceValue = 0,
                        ValidFromDate = new DateTime(1970, 1, 1)
                    };
                    break;
                case lanneno.Data.ProvisionTyp.enumProvisionTyp.GasBP:
                    Rule = new clsProvisionPaymentRule()
                    {
                        IdProvisionTyp = ProvisionTyp,
                        ProvisionPayoutPercent = 80,
                        ProvisionCorrectionAbovePercent = 80,
                        ProvisionCorrectionAboveDifferenceValue = 0,
                        ValidFromDate = new DateTime(1970, 1, 1)
                    };
                    break;
                // This is the only type whose default corrects by a difference value of 10 instead
                // of by a percentage.
                case lanneno.Data.ProvisionTyp.enumProvisionTyp.SmartmeterBP:
                    Rule = new clsProvisionPaymentRule()
                    {
                        IdProvisionTyp = ProvisionTyp,
                        ProvisionPayoutPercent = 100,
                        ProvisionCorrectionAbovePercent = 0,
                        ProvisionCorrectionAboveDifferenceValue = 10,
                        ValidFromDate = new DateTime(1970, 1, 1)
                    };
                    break;
                case lanneno.Data.ProvisionTyp.enumProvisionTyp.SmartmeterAP:
                    Rule = new clsProvisionPaymentRule()
                    {
                        IdProvisionTyp = ProvisionTyp,
                        ProvisionPayoutPercent = 100,
                        ProvisionCorrectionAbovePercent = 100,
                        ProvisionCorrectionAboveDifferenceValue = 0,
                        ValidFromDate = new DateTime(1970, 1, 1)
                    };
                    break;

                // Any type not listed above pays out 100 percent and has no correction.
                default:
                    Rule = new clsProvisionPaymentRule()
                    {
                        IdProvisionTyp = ProvisionTyp,
                        ProvisionPayoutPercent = 100,
                        ProvisionCorrectionAbovePercent = 0,
                        ProvisionCorrectionAboveDifferenceValue = 0,
                        ValidFromDate = new DateTime(1970, 1, 1)
                    };
                    break;
            }
            return Rule;
        }

    }
}
