using lanneno.Data.Components.DbHandler;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;

namespace lanneno.Data.UserAgreement
{
    /// <summary>
    /// Fills a UserAgreementProductDs from SQL: the lookup tables, the percentage templates and
    /// the products and provision step percentages of given agreement levels. Each loader leaves
    /// the set unchanged when SqlAccessor is not initialized, which includes designer mode.
    /// </summary>
    public class UserAgreementProductDbHandler : DbHandlerBase<UserAgreementProductDs>
    {
        public void FillLookupTables(UserAgreementProductDs dSet)
        {
            if (!SqlAccessor.isInitialized(LicenseManager.UsageMode == LicenseUsageMode.Designtime))
            {
                return;
            }

            FillTable(dSet, LoadDataTable(dSet.tblUserAgreementLevelType));
            FillTable(dSet, LoadDataTable(dSet.tblUserAgreementLevelTypeStepTypeAllocation));
            FillTable(dSet, LoadDataTable(dSet.tblUserAgreementProvisionStepType));
            FillTable(dSet, LoadDataTable(dSet.tblUserAgreementReferenceType));
            FillTable(dSet, LoadDataTable(dSet.tblProvisionType));
        }

        public void FillTemplateTable(UserAgreementProductDs dSet)
        {
            if (!SqlAccessor.isInitialized(LicenseManager.UsageMode == LicenseUsageMode.Designtime))
            {
                return;
            }

            FillTable(dSet, LoadDataTable(dSet.tblUserAgreementProvisionStepPercentageTemplates));
        }

        /// <summary>
        /// Replaces the product and percentage rows of the set with those of the given level
        /// agreements; an empty list leaves both tables empty.
        /// </summary>
        public void FillByIdLvlAgreements(UserAgreementProductDs dSet, List<long> idLvlAgreements)
        {
            if (!SqlAccessor.isInitialized(LicenseManager.UsageMode == LicenseUsageMode.Designtime))
            {
                return;
            }

            FillTable(dSet, LoadByIdLvlAgreements(dSet.tblUserAgreementProduct, dSet.tblUserAgreementProduct.IDLevelAgreementColumn.ColumnName, idLvlAgreements));
            FillTable(dSet, LoadByIdLvlAgreements(dSet.tblUserAgreementProvisionStepPercentage, dSet.tblUserAgreementProvisionStepPercentage.IDLevelAgreementColumn.ColumnName, idLvlAgreements));
        }

        private DataTable LoadByIdLvlAgreements(DataTable dTable, string idColumn, List<long> idLvlAgreements)
        {
            DataTable dRes = new DataTable();

            if (idLvlAgreements.Count > 0)
            {
                // The ids are numbers, so they are written into the IN list as they are.
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("SELECT ");
                sb.AppendLine(SqlGenHelpers.GenerateColumListForSqlCommand(dTable));
                sb.Append("FROM ").Append(SqlGenHelpers.GenerateSqlFullTableName(DatabaseName, dTable.TableName)).AppendLine(" WITH (NOLOCK)");
                sb.Append("WHERE [").Append(idColumn).Append("] IN (").Append(string.Join(",", idLvlAgreements)).Append(")");
                dRes = SqlAccessor.GetDataTable(sb.ToString());
            }

            dRes.TableName = dTable.TableName;
            return dRes;
        }
    }
}
