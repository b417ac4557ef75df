/*
 * Loads user agreement data from SQL into the typed UserAgreementDs, either as a whole graph or as
 * single tables. Every query path first checks SqlAccessor.isInitialized, passing whether the
 * process is in design-time mode, and returns an empty table or dataset when that check fails. The
 * graph loaders follow the same order: placeholder specification rows, then agreement levels, then
 * the agency agreements those levels point to, then the users of those agencies. Each step reads
 * rows that earlier steps merged into the dataset, so the steps cannot be reordered. Raw
 * DataTables are renamed to the typed table's name before merging so DataSet.Merge puts their rows
 * into the matching typed table.
 */
using lanneno.Data.Components.DbHandler;
using lanneno.Extensions;
using lanneno.SQL;
using FluentValidation;
using FluentValidation.Results;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace lanneno.Data.UserAgreement
{
    public class UserAgreementDbHandler : DbHandlerBase<UserAgreementDs>
    {
        /// <summary>
        /// Only assigned when ServiceFactory.LoggerFactory exists at construction time.
        /// </summary>
        private readonly ILogger _logger;
        #region Constructor
        public UserAgreementDbHandler()
        {
            if (ServiceFactory.LoggerFactory is not null)
            {
                _logger = ServiceFactory.LoggerFactory.CreateLogger<UserAgreementDbHandler>();
            }
        }
        #endregion

        #region Public Methods
        #region Agreement Level
        /// <summary>
        /// Resolves the given agreement level ids into the full set of related level rows, using a
        /// recursive lookup four levels deep.
        /// </summary>
        public UserAgreementDs.tblUserAgreementLevelDataTable GetTblUserAgreementLevel(List<long> lstIdAgreementLvl)
        {
            UserAgreementDs.tblUserAgreementLevelDataTable tbl = new UserAgreementDs.tblUserAgreementLevelDataTable();

            if (!SqlAccessor.isInitialized(LicenseManager.UsageMode == LicenseUsageMode.Designtime))
            {
                return tbl;
            }

            // The generated SQL is expected to expose columns ID1 to ID4 for each result row,
            // which GetAgreementLevelTableIdsList reads.
            string sql = AgreemnetLevel.GenerateRecurseStampsSql(4, false);
            sql += " where tblai.id in (" + string.Join(",", lstIdAgreementLvl) + ")";
            DataTable dt = SqlAccessor.GetDataTable(sql);
            // Flattens every level id found in the recursive result, then loads the complete rows
            // for those ids in one query.
            List<long> tblChildIds = GetAgreementLevelTableIdsList(dt);

            tbl = GetTblUserAgreementLevelByIds(tblChildIds);

            return tbl;
        }

        /// <summary>
        /// Same recursive level lookup as the list overload, but starts from agreement reference
        /// rows that match the reference id and type. The enum's integer value is what gets
        /// compared in SQL.
        /// </summary>
        public UserAgreementDs.tblUserAgreementLevelDataTable GetTblUserAgreementLevel(long refId, UserAgreementReferenceType refType)
        {
            UserAgreementDs.tblUserAgreementLevelDataTable tbl = new UserAgreementDs.tblUserAgreementLevelDataTable();

            if (!SqlAccessor.isInitialized(LicenseManager.UsageMode == LicenseUsageMode.Designtime))
            {
                return tbl;
            }

            string sql = AgreemnetLevel.GenerateRecurseStampsSql(4, false);
            sql += " where ref.REFID = " + refId + " and ref.REFTYPE = " + ((int)refType).ToString();
            DataTable dt = SqlAccessor.GetDataTable(sql);
            List<long> tblChildIds = GetAgreementLevelTableIdsList(dt);

            tbl = GetTblUserAgreementLevelByIds(tblChildIds);

            return tbl;
        }

        /// <summary>
        /// Builds the full agreement graph for one reference in this order: reference rows, levels,
        /// agency agreements, users. If any step throws, the exception is logged and the partly
        /// filled dataset is returned.
        /// </summary>
        public UserAgreementDs LoadByReferenceId(long refId, UserAgreementReferenceType refType)
        {
            UserAgreementDs resultDs = new UserAgreementDs();

            if (!SqlAccessor.isInitialized(LicenseManager.UsageMode == LicenseUsageMode.Designtime))
            {
                return resultDs;
            }

            LoadSpecifications(resultDs);

            // Turns off constraint checking so child rows can be merged before their parents.
            // Relations are only checked when constraints are turned back on at the end.
            resultDs.EnforceConstraints = false;

            try
            {
                GetUserAgreementReference(resultDs, refId, refType);

                UserAgreementDs.tblUserAgreementLevelDataTable tblLevel = GetTblUserAgreementLevel(refId, refType);
                resultDs.Merge(tblLevel);

                //if we want agents or other info
                foreach (UserAgreementDs.tblUserAgreementLevelRow row in resultDs.tblUserAgreementLevel)
                {
                    // This queries once per level row. If two levels share an agency agreement,
                    // the same agency is fetched twice, and Merge matches the duplicate rows by
                    // primary key.
                    UserAgreementDs.tblUserAgreementAgencyDataTable tblAgrAg = GetAgreementAgency(row.IDAgencyAgreement);

                    resultDs.Merge(tblAgrAg);
                }

                // Iterates the agency rows merged by the previous loop, so it must run after it.
                foreach (UserAgreementDs.tblUserAgreementAgencyRow row in resultDs.tblUserAgreementAgency)
                {
                    UserAgreementDs.viewUserDataTable tblUser = GetTblUser(row.IDUser);

                    resultDs.Merge(tblUser);
                }

                // Re-enabling constraints checks every merged row. A violation throws here and is
                // caught below, so the caller still gets the dataset.
                resultDs.EnforceConstraints = true;
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "EXCEPTION: {@Message}", ex.Message);
            }
            return resultDs;
        }

        /// <summary>
        /// Builds a dataset that holds only placeholder rows with ID 0, such as 'Not Selected' or
        /// 'All Supported Destinations'. These act as neutral choices before any real agreement
        /// data is loaded.
        /// </summary>
        public UserAgreementDs LoadDs()
        {
            UserAgreementDs resultDds = new UserAgreementDs();

            if (!SqlAccessor.isInitialized(LicenseManager.UsageMode == LicenseUsageMode.Designtime))
            {
                return resultDds;
            }

            LoadSpecifications(resultDds);

            string sqlNotSelected = "Select 0 as ID, 'Not Selected' as Name, '-' as UserID";
            DataTable dt = SqlAccessor.GetDataTable(sqlNotSelected);
            // The name must match the typed table; otherwise Merge would add a separate table to
            // the dataset.
            dt.TableName = "tblUser";
            resultDds.Merge(dt);

            string sql = "Select 0 as ID, '-' as Code,  'Not Selected' as Name, Cast(0 as bit) as IsLocked, Cast(0 as bit) as IsCached";

            dt = SqlAccessor.GetDataTable(sql);
            dt.TableName = "tblUserAgreementAgency";

            try
            {                
                // If the placeholder agency row breaks the typed table's schema or constraints,
                // Merge can fail here. In that case the row errors are printed to the console and
                // the exception is logged, and loading carries on.
                resultDds.Merge(dt);
            }
            catch(Exception ex)
            {
                foreach (DataRow dr2 in resultDds.tblUserAgreementAgency.Rows)
                {
                    if (dr2.HasErrors)
                    {
                        Console.WriteLine(dr2.RowError);
                    }
                }
                _logger.LogError(ex, "EXCEPTION: {@Message}", ex.Message);
            }            
           
            sql = "Select " +
                "0 as ID, " +
                "0 as IDParent, " +
                "0 as IdAgencyAgreement, " +
                "0 as IDCostRule, " +
                "'-- All Supported Destinations --' as CrName, " +
                "cast('0' as int) as ORDERORLEVEL";

            dt = SqlAccessor.GetDataTable(sql);
            dt.TableName = "tblUserAgreementLevel";
            // The level placeholder is merged into a standalone typed table first, so IDParent can
            // be adjusted before the row reaches the dataset.
            UserAgreementDs.tblUserAgreementLevelDataTable tblLevel = new UserAgreementDs.tblUserAgreementLevelDataTable();
            tblLevel.Merge(dt);

            foreach(UserAgreementDs.tblUserAgreementLevelRow row in tblLevel)
            {
                // Rows with no parent point to themselves. For the single placeholder, ID is 0, so
                // IDParent stays 0.
                if (row.IDParent == 0)
                {
                    row.IDParent = (long)row["ID"];
                }                
            }
            resultDds.Merge(tblLevel);
            try
            {
                // Re-enabling constraints validates all placeholder rows together. A failure is
                // logged and the dataset is still returned.
                resultDds.EnforceConstraints = true;
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "EXCEPTION: {@Message}", ex.Message);
            }            

            return resultDds;
        }



        #endregion

        #region Private Methods

        /// <summary>
        /// Adds the cost rule parameter list plus three single-row 'All' tables (service types,
        /// countries, number types), each with ID 0. It fills and returns the same dataset instance
        /// it was given.
        /// </summary>
        internal UserAgreementDs LoadSpecifications(UserAgreementDs resultDds)
        {
            if (!SqlAccessor.isInitialized(LicenseManager.UsageMode == LicenseUsageMode.Designtime))
            {
                return resultDds;
            }

            string sql = "select ID, Description from tblUserAgreemetLevelCostRuleParameter";
            DataTable dt = SqlAccessor.GetDataTable(sql);
            dt.TableName = "tblUserAgreemetLevelCostRuleParameter";
            resultDds.Merge(dt);

            sql = "select 0 ID, '-- All Servicetypes--' ServicetypeName";
            dt = SqlAccessor.GetDataTable(sql);
            dt.TableName = "tblUserAgreemetLevelCostRuleParameterSt";
            resultDds.Merge(dt);

            sql = "select 0 ID, '-- All Countries--' CountryName";
            dt = SqlAccessor.GetDataTable(sql);
            dt.TableName = "tblUserAgreemetLevelCostRuleParameterDc";
            resultDds.Merge(dt);

            sql = "select 0 ID, '-- All Number Types--' NumberType";
            dt = SqlAccessor.GetDataTable(sql);
            dt.TableName = "tblUserAgreemetLevelCostRuleParameterNt";
            resultDds.Merge(dt);

            return resultDds;
        }

        /// <summary>
        /// Same graph order and error handling as LoadByReferenceId, but it starts from one
        /// agreement level id and expands it through the recursive level lookup. No reference rows
        /// are loaded.
        /// </summary>
        internal UserAgreementDs LoadByAgreementLevelId(long idAgreementLevel)
        {
            UserAgreementDs resultDs = new UserAgreementDs();

            if (!SqlAccessor.isInitialized(LicenseManager.UsageMode == LicenseUsageMode.Designtime))
            {
                return resultDs;
            }

            LoadSpecifications(resultDs);

            try
            {
                resultDs.EnforceConstraints = false;

                // Wrapping the id in a list reuses the recursive overload, so the result also
                // holds the related levels found through ID1 to ID4, not just the requested one.
                UserAgreementDs.tblUserAgreementLevelDataTable tblLevel = GetTblUserAgreementLevel(new List<long> { idAgreementLevel });
                resultDs.Merge(tblLevel);

                foreach (UserAgreementDs.tblUserAgreementLevelRow row in resultDs.tblUserAgreementLevel)
                {
                    UserAgreementDs.tblUserAgreementAgencyDataTable tblAgrAg = GetAgreementAgency(row.IDAgencyAgreement);

                    resultDs.Merge(tblAgrAg);
                }

                foreach (UserAgreementDs.tblUserAgreementAgencyRow row in resultDs.tblUserAgreementAgency)
                {
                    UserAgreementDs.viewUserDataTable tblUser = GetTblUser(row.IDUser);

                    resultDs.Merge(tblUser);
                }

                resultDs.EnforceConstraints = true;
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "EXCEPTION: {@Message}", ex.Message);
            }
            return resultDs;
        }

        /// <summary>
        /// Loads the graph upward from a user: the user, the user's agency agreements, then the
        /// levels under those agreements. Unlike the other loaders, constraint checking stays on
        /// and exceptions are not caught.
        /// </summary>
        internal UserAgreementDs LoadByUserId(long idUser)
        {
            UserAgreementDs resultDs = new UserAgreementDs();

            if (!SqlAccessor.isInitialized(LicenseManager.UsageMode == LicenseUsageMode.Designtime))
            {
                return resultDs;
            }

            LoadSpecifications(resultDs);

            UserAgreementDs.viewUserDataTable tblUser = GetTblUser(idUser);
            resultDs.Merge(tblUser);

            string sql = "SELECT * FROM tblUserAgreementAgency WHERE IDUser = " + idUser.ToString();
            DataTable dt = SqlAccessor.GetDataTable(sql);
            dt.TableName = "tblUserAgreementAgency";
            resultDs.Merge(dt);

            List<long> agencyIds = new List<long>();
            foreach (UserAgreementDs.tblUserAgreementAgencyRow row in resultDs.tblUserAgreementAgency)
            {
                agencyIds.Add(row.ID);
            }

            // With no agency agreements, -1 is used as a single id so the IN list is never empty
            // and the SQL stays valid.
            if (agencyIds.Count == 0)
            {
                agencyIds.Add(-1);
            }

            sql = "SELECT * FROM tblUserAgreementLevel WHERE IDAgencyAgreement IN (" + string.Join(",", agencyIds) + ")";
            dt = SqlAccessor.GetDataTable(sql);
            dt.TableName = "tblUserAgreementLevel";
            resultDs.Merge(dt);

            return resultDs;
        }

        /// <summary>
        /// Query and Merge user agreement by reference id and ref type
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="refId"></param>
        /// <param name="refType"></param>
        /// <returns></returns>
        private UserAgreementDs GetUserAgreementReference(UserAgreementDs ds, long refId, UserAgreementReferenceType refType)
        {
            if (!SqlAccessor.isInitialized(LicenseManager.UsageMode == LicenseUsageMode.Designtime))
            {
                return ds;
            }

            // Clearing first means a repeated call replaces the reference rows instead of piling
            // them up.
            ds.tblUserAgreementReference.Clear();
            string sql = "SELECT * FROM tblUserAgreementReference WHERE REFID = " + refId.ToString() + " AND REFTYPE=" + ((int)refType).ToString();
            DataTable tbl = SqlAccessor.GetDataTable(sql);
            tbl.TableName = "tblUserAgreementReference";
            ds.Merge(tbl);

            return ds;
        }

        private UserAgreementDs.tblUserAgreementLevelDataTable GetTblUserAgreementLevelByIds(List<long> ids)
        {
            UserAgreementDs.tblUserAgreementLevelDataTable tbl = new UserAgreementDs.tblUserAgreementLevelDataTable();
            // An empty id list returns early, which keeps the query below from being built with an
            // empty IN list.
            if (!SqlAccessor.isInitialized(LicenseManager.UsageMode == LicenseUsageMode.Designtime) || ids.Count == 0)
            {
                return tbl;
            }

            string sql = "SELECT * FROM tblUserAgreementLevel WHERE ID IN (" + string.Join(",", ids) + ")";
            DataTable tblLevel = SqlAccessor.GetDataTable(sql);
            tblLevel.TableName = "tblUserAgreementLevel";
            tbl.Merge(tblLevel);
            return tbl;
        }

        /// <summary>
        /// Collects the distinct positive ids from columns ID1 to ID4 of every row, keeping the
        /// order in which they first appear. Example: rows (5, 7, 0, 0) and (5, 9, 0, 0) give [5,
        /// 7, 9], because zeros and the repeated 5 are skipped.
        /// </summary>
        private List<long> GetAgreementLevelTableIdsList(DataTable resultTable)
        {
            List<long> listIds = new List<long>();
            foreach (DataRow row in resultTable.Rows)
            {
                for (int i = 1; i <= 4; i++)
                {
                    // Each value goes through its string form and the ToLong extension before the
                    // check for a positive id.
                    long idNext = row["ID" + i.ToString()].ToString().ToLong();
                    if (idNext > 0 && !listIds.Contains(idNext))
                    {
                        listIds.Add(idNext);
                    }
                }
            }

            return listIds;
        }

        /// <summary>
        /// Loads agency agreement rows by primary key into a standalone typed table, which callers
        /// then merge into their dataset.
        /// </summary>
        private UserAgreementDs.tblUserAgreementAgencyDataTable GetTblUserAgreementAgency(List<long> ids)
        {
            UserAgreementDs.tblUserAgreementAgencyDataTable tbl = new UserAgreementDs.tblUserAgreementAgencyDataTable();

            if (!SqlAccessor.isInitialized(LicenseManager.UsageMode == LicenseUsageMode.Designtime))
            {
                return tbl;
            }

            string sql = "SELECT * FROM tblUserAgreementAgency WHERE ID IN (" + string.Join(",", ids) + ")";
            DataTable tblAgrAg = SqlAccessor.GetDataTable(sql);
            tblAgrAg.TableName = "tblUserAgreementAgency";
            tbl.Merge(tblAgrAg);
            return tbl;
        }

        /// <summary>
        /// Single-id wrapper used by the per-row loops in the graph loaders.
        /// </summary>
        private UserAgreementDs.tblUserAgreementAgencyDataTable GetAgreementAgency(long id)
        {
            return GetTblUserAgreementAgency(new List<long> { id });
        }

        private UserAgreementDs.viewUserDataTable GetTblUser(long id)
        {
            return GetTblUser(new List<long> { id });
        }

        /// <summary>
        /// Reads from the viewUser view. The rows are merged into the typed viewUser table, whose
        /// name must match for the merge.
        /// </summary>
        private UserAgreementDs.viewUserDataTable GetTblUser(List<long> ids)
        {
            UserAgreementDs.viewUserDataTable tbl = new UserAgreementDs.viewUserDataTable();

            // The SQL text is built before the initialization check, but it is only run when the
            // check passes.
            string sql = "SELECT * FROM viewUser WHERE ID IN (" + string.Join(",", ids) + ")";
            if (!SqlAccessor.isInitialized(LicenseManager.UsageMode == LicenseUsageMode.Designtime))
            {
                return tbl;
            }

            DataTable tblUser = SqlAccessor.GetDataTable(sql);
            tblUser.TableName = "viewUser";
            tbl.Merge(tblUser);
            return tbl;
        }
        #endregion
        #endregion
    }
}
