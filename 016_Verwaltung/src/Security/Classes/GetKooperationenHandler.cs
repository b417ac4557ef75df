/*
 * Builds the database queries behind a management screen for gas and power supply data, using the
 * current user's company and roles. One method passes measuring-point selections to the
 * delivery-point check for the gas product. Another reads savings-analysis rows for one delivery
 * point, limited to the current month unless the user has a given role. A third reads one
 * cooperation record with a text label for its workflow status, or starts a new workflow when the
 * agreement is still open and the user is not assigned to it. The last one builds a table of 31
 * combo-box query descriptions and returns their data, from a cache when allowed.
 */
using lanneno;
using lanneno.Data.Entities;
using lanneno.SQL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Verwaltung.Security.Classes
{
    /// <summary>
    /// Three methods are static and need no instance; only GetComboData needs one, so only that
    /// path runs the module initialization in the constructor.
    /// </summary>
    internal class GetKooperationenHandler
    {
        /// <summary>
        /// The product is always gas. The last argument is true when the current company kind id is
        /// 1 or 9. Because || stops early, the kind id is read a second time only when the first
        /// value is not 1.
        /// </summary>
        public static string CheckMeasurePoints(string sellingLanIds, string startDate, string balancingCircleId, string balancingSubCircleId, string balancingGroupResponsibleId)
        {
            return lanneno.Data.DeliveryPoint.ClsDeliveryPoint.CheckMessurePoints(
       enumProduct.Gas,
       sellingLanIds,
       startDate,
       balancingCircleId,
       balancingSubCircleId,
       balancingGroupResponsibleId,
       lanneno.Classes.CurrentUser.GetCurrentCompanyKindId() == 1 ||
       lanneno.Classes.CurrentUser.GetCurrentCompanyKindId() == 9);
        }
        /// <summary>
        /// Converts the measuring-point id to a number and builds a where clause on
        /// DeliverypointID_FK. For users without the Vorabbilanzierung role, a date bound is added,
        /// so they see no rows from earlier months.
        /// </summary>
        public static List<lanneno.Data.Entities.SpaAnalyse.Views.GasSparanalyseView> GetGasSparanalyse(string mp)
        {
            var wherestation = "";
            if (!new lanneno.Rollen.RollenManager().HatRolle(lanneno.Rollen.Rolle.Vorabbilanzierung, false))
            {
                // FirstDayOfMonth moves the current date back to day 1. A call on the 17th of a
                // month gives that month's 1st, written as yyyy-MM-dd and compared with the date
                // column as text. The fragment starts with " and", so it has to follow the base
                // condition.
                wherestation = " and date>='" + DateTimeExtensions.FirstDayOfMonth(DateTime.Now).ToString("yyyy-MM-dd") + "'";
            }
            var deliveryPointId = lanneno.Extensions.StringExtensions.ToLong(mp);
            // The text passed to GetList starts with "where". The id and the optional date bound
            // make up the whole filter.
            return SqlAccessor.GetList<lanneno.Data.Entities.SpaAnalyse.Views.GasSparanalyseView>("where DeliverypointID_FK = " + deliveryPointId + wherestation);
        }
        /// <summary>
        /// Builds one SELECT over the given table, joined by a left join to the given workflow
        /// table, for the record whose id is in id. Extra filters depend on the user and on the
        /// flag. Whether the data is read directly or a workflow is started depends on the
        /// agreement state and on the user's assignment.
        /// </summary>
        public static DataTable GetKooperation(string id, string workflowgroup, string table, bool nachträglichfür, List<long> freigabentfallraus)
        {
            var sql = "";
            var workflowwhere = "";
            new Verwaltung.MainBusinessLayer.About();
            // Users of a Stadtwerk see only workflow rows of their own company. The customer id
            // goes through SqlStr before it is added to the text.
            if (lanneno.Classes.CurrentUser.IsStadtwerk())
            {
                workflowwhere = " and workflow.Company_FK = " + lanneno.SQL.SQLHelpers.clsConvertor.SqlStr(lanneno.Classes.CurrentUser.GetCustomerId());
            }
            // Users without the FreigabeVereinbarungWiderrufen role get " CAN_DO_CANCEL" appended
            // to the 'in Bearbeitung' status text. Users with the role get the plain label.
            var _hideUndoConfirmBtn = " CAN_DO_CANCEL";
            if (new lanneno.Rollen.RollenManager().HatRolle(lanneno.Rollen.Rolle.FreigabeVereinbarungWiderrufen, false))
            {
                _hideUndoConfirmBtn = "";
            }
            // Any id that cannot be read as a number still goes into the SQL only as a long,
            // through ToLong.
            var kkPassend = lanneno.Extensions.StringExtensions.ToLong(id);
            string outsidefreigabe = "";
            // Unless nachträglichfür is set, only records whose relationship id is in
            // freigabentfallraus are kept. The list [3, 7] gives "IN (3,7)". An empty list gives
            // "IN (NULL)", which matches no row, so the query returns nothing.
            if (!nachträglichfür)
            {
                outsidefreigabe = " AND v.companybusinessrelationship_id_FK IN (" + (freigabentfallraus.Count > 0 ? string.Join(",", freigabentfallraus) : "NULL") + ")";
            }
            // table and workflowgroup go in as table names, so they must be names of existing
            // tables. Because of the left join, records without a workflow row stay in the result.
            // The CASE turns status values 1 to 6 and 8 into labels. Any other value, and a
            // missing workflow row, leaves the CASE at NULL.
            sql = "SELECT v.id_PK as ID,v.func_Anzeigename as Name, v.ValidFrom as von, v.ValidTo as bis, CONCAT(CASE WHEN workflow.status = 1 THEN 'in Bearbeitung" + _hideUndoConfirmBtn + "' ELSE CASE WHEN workflow.status = 2 THEN 'Abgeschlossen' WHEN workflow.status = 3 THEN 'Abgelehnt' WHEN workflow.status = 4 THEN 'Widerruf angefragt' WHEN workflow.status = 5 THEN 'Widerrufen' WHEN workflow.status = 6 THEN 'automatisch abgelehnt' WHEN workflow.status = 8 THEN 'in Prüfung bei IXRENEX' END END,'') as Status   FROM " + table + " v left join " + workflowgroup + " workflow on v.id_PK = workflow.Workflowreferenz where v.ID_PK = " + kkPassend + workflowwhere + outsidefreigabe;
            // Created for the same workflow table and data table. Its VereinbarungAbgeschlossen
            // value decides which branch runs below.
            var workflow = new Verwaltung.Classes.DSGVO.GemischteAnsichtWorkflow(workflowgroup, table);
            // True when the cooperation with this numeric id is assigned to the current user id.
            var verfüberKK = Verwaltung.Classes.DSGVO.BasisWorkflow.IstKooperationZugewiesen(kkPassend, lanneno.Classes.CurrentUser.GetIDUser());
            // The record is read directly when the agreement state is unknown (null), when it is
            // completed, or when the cooperation is assigned to the user. Otherwise the SQL,
            // without ordering or limit, goes twice to StartWorkflow together with two empty
            // strings, and its result is returned.
            if (workflow.VereinbarungAbgeschlossen == null || workflow.VereinbarungAbgeschlossen.GetValueOrDefault() || verfüberKK)
            {
                // LIMIT 1 after ordering by workflowType descending leaves at most one row: the
                // one with the highest workflowType.
                sql = sql + " ORDER BY v.workflowType DESC LIMIT 1";
                return lanneno.SQL.SqlAccessor.GetDataTable(sql);
            }
            else
            {
                //neuen datenbankeintrag machen.
                return workflow.StartWorkflow(sql, sql, "", "");
            }
        }
        /// <summary>
        /// Each of the 31 rows holds four texts: a combo name, a filter fragment, a column list
        /// with ID and mostly Name aliases, and a table or join text. The whole array goes to
        /// GetcboDaten. balancingCircleId defaults to "0". An empty string switches several rows to
        /// a different filter or to none.
        /// </summary>
        public DataSet GetComboData(string balancingCircleId = "0", string gasDayTimeZone = "", bool cached = true, int _eegloadtype = 1)
        {
            // The id goes into the SQL below as a number, as GetGasSparanalyse's and GetKooperation's ids do.
            if (balancingCircleId != "")
            {
                balancingCircleId = lanneno.Extensions.StringExtensions.ToLong(balancingCircleId).ToString();
            }

            var classData = new Verwaltung.MainBusinessLayer.About();
            // Every row is filled below, in a fixed order. Some names appear more than once
            // (cboAggregated in rows 14, 23 and 30; cboBillingPartner in rows 8 and 29), so a name
            // alone does not identify a row.
            string[][] strings = new string[31][];
            for (var i = 0; i < strings.Length; i++)
                strings[i] = new string[4];

            strings[0][0] = "cboCompany";
            strings[0][1] = "";
            strings[0][2] = "MARKETROLE_AT_COMPANY as ProjectRole,id_pk as ID , case when b.status = 1 then '_in Bearbeitung_' else case when b.status = 2 then 'Kooperation gekündigt' when b.status = 3 then 'Stellungnahme abgelehnt' when b.status = 4 then '_!GF Review!_' when b.status = 5 then 'Kooperation gekündigt' when b.status = 6 then '_Freigabe erteilt_' when b.status = 8 then '_!IXRENEX Review!_' end end as workflowstatus ,func_anzeigename AS Name ";
            strings[0][3] = "company ";

            strings[1][0] = "cboRecNo";
            strings[1][1] = "";
            strings[1][2] = "MetricPackageID as ID,Recno as Name";
            strings[1][3] = "metricpackage,s3sdelivery_desktop.meteringpoint";

            strings[2][0] = "cboGasDayTimezone";
            strings[2][1] = "";
            strings[2][2] = "GasDay_Timezone as ID, GasDay_Timezone AS Name";
            strings[2][3] = "queues.spagasdayprogression";

            strings[3][0] = "cboDispoG";
            // Rows 3 and 8 filter on the same four company kinds. Row 27 keeps only the two
            // network operator kinds.
            strings[3][1] = "company.Company_Kind_ID_FK in (" + (int)lanneno.cstAnbieterTypen.iHaendler + "," + (int)lanneno.cstAnbieterTypen.iNetzBetreiberGas + "," + (int)lanneno.cstAnbieterTypen.iNetbetreiber + "," + (int)lanneno.cstAnbieterTypen.iStadtwerk + ")";
            strings[3][2] = "CompanyBusinessrelationship_ID_PK as ID,func_AnzeigeName as Name";
            // This source text already ends in its own WHERE clause, which limits the
            // relationships to the Anbieter role. The join needs biller and payer to be the same
            // company, and EDI_Active must be set and not 0.
            strings[3][3] = "companybusinessrelationship AS cbr INNER JOIN company ON cbr.Biller_Company_ID_FK = company.Company_ID_PK AND cbr.Payer_Company_ID_FK = company.Company_ID_PK AND NOT ( cbr.EDI_Active = 0 OR cbr.EDI_Active IS NULL ) where Role_AT_Company_ID_FK = " + (int)lanneno.cstMarktRolle.iAnbieter + "";

            strings[4][0] = "cboBC";
            strings[4][1] = "";
            strings[4][2] = "BalancingCircle_ID_PK as ID, balancingcircle.Name";
            strings[4][3] = "balancingcircle";

            strings[5][0] = "cboSubBalancingCircle";
            // Only _eegloadtype 2 limits this list to the two balancing-group roles. Any other
            // value gives no filter. Row 6 uses the same join and always has that filter.
            strings[5][1] = _eegloadtype == 2 ? " CompanyRole_AT_Company_ID_FK in (" + (int)lanneno.cstMarktRolle.iStichtagsBG + "," + (int)lanneno.cstMarktRolle.iZuordnungsBG + ")" : "";
            strings[5][2] = "BalancingGroupResponsible_FK as ID,company.func_Anzeigename AS Name";
            strings[5][3] = "balancinggroup "
                + "LEFT JOIN company ON  balancinggroup.BalancingGroupResponsible_FK = company.Company_ID_PK"

                  ;

            strings[6][0] = "cboBGV";
            strings[6][1] = " CompanyRole_AT_Company_ID_FK in (" + (int)lanneno.cstMarktRolle.iStichtagsBG + "," + (int)lanneno.cstMarktRolle.iZuordnungsBG + ")";
            strings[6][2] = "BalancingGroupResponsible_FK as ID,company.func_Anzeigename AS Name";
            strings[6][3] = "balancinggroup "
                + "LEFT JOIN company ON  balancinggroup.BalancingGroupResponsible_FK = company.Company_ID_PK"

                  ;

            strings[7][0] = "cboRelation";
            // With a circle id, the list holds the relationships that the history links to that
            // circle in the Bilanzkreisverantwortlicher role. Without one, every relationship is
            // allowed. Row 7 gives no source text.
            if (balancingCircleId != "")
            {
                strings[7][1] = "CompanyBusinessRelationship_ID_PK in (Select DISTINCT balancingcirclehistory.CompanyBusinessrelationship_FK from balancingcirclehistory WHERE balancingcirclehistory.CompanyRole_AT_Company_ID_FK = " + (int)lanneno.cstMarktRolle.iBilanzkreisverantwortlicher + " and balancingcirclehistory.BalancingCircle_ID_FK = " + balancingCircleId + ")";
            }
            else
            {
                strings[7][1] = "CompanyBusinessRelationship_ID_PK in (Select companybusinessrelationship.CompanyBusinessrelationship_ID_PK from companybusinessrelationship)";
            }
            strings[7][2] = "CompanyBusinessrelationship_ID_PK as ID, func_AnzeigeName as Name";
            strings[7][3] = "";

            strings[8][0] = "cboBillingPartner";
            strings[8][1] = "company.Company_Kind_ID_FK in (" + (int)lanneno.cstAnbieterTypen.iHaendler + "," + (int)lanneno.cstAnbieterTypen.iNetBetreiberGas + "," + (int)lanneno.cstAnbieterTypen.iNetbetreiber + "," + (int)lanneno.cstAnbieterTypen.iStadtwerk + ")";
            strings[8][2] = "Company_ID_PK as ID, CONCAT(func_Anzeigename, ' - ', company.Company_ID_PK) AS Name";
            strings[8][3] = "company";

            strings[9][0] = "cboBalancingGroup";
            strings[9][1] = "CompanyRole_AT_Company_ID_FK in (" + (int)lanneno.cstMarktRolle.iStichtagsBG + "," + (int)lanneno.cstMarktRolle.iZuordnungsBG + ")";
            strings[9][2] = "BalancingGroup_ID_PK as ID, Name";
            strings[9][3] = "balancinggroup";

            strings[10][0] = "DispoGas";
            // Rows 10 and 11 differ only in the role value inside the subquery (4 or 20). Their
            // filter and their source text both start with or contain "AND" fragments. Their
            // filter is empty without a circle id.
            if (balancingCircleId != "")
            {
                strings[10][1] = "AND balancingcirclehistory.BalancingCircle_ID_FK = " + balancingCircleId;
            }
            else
            {
                strings[10][1] = "";
            }
            strings[10][2] = "SellingLan_ID_PK as ID, globalid as Name";
            // History rows count when their start, stored as Unix seconds and read through
            // FROM_UNIXTIME, is on or before today, and their end is after today or 0. Only
            // selling areas whose polygons column gives non-empty text are kept.
            strings[10][3] = "`s3sdelivery_desktop`.sellinglan " +
            "AND balancingcirclehistory.CompanyBusinessrelationship_FK IN (SELECT DISTINCT companybusinessrelationship.CompanyBusinessrelationship_ID_PK from companybusinessrelationship WHERE companybusinessrelationship.CompanyBusinessrelationship_ID_PK in (SELECT balancingcirclehistory.CompanyBusinessrelationship_FK from balancingcirclehistory WHERE FROM_UNIXTIME(balancingcirclehistory.BalancingCircleDate) <= CURDATE() AND (FROM_UNIXTIME(balancingcirclehistory.BalancingCircleDateEnd) > CURDATE() OR balancingcirclehistory.BalancingCircleDateEnd = 0) AND  balancingcirclehistory.CompanyRole_AT_Company_ID_FK = 4)) where st_astext(polygons) <> '' ";

            strings[11][0] = "cboDispoStrom";
            if (balancingCircleId != "")
            {
                strings[11][1] = "AND balancingcirclehistory.BalancingCircle_ID_FK = " + balancingCircleId;
            }
            else
            {
                strings[11][1] = "";
            }
            strings[11][2] = "SellingLan_ID_PK as ID, globalid as Name";
            strings[11][3] = "`s3sdelivery_desktop`.sellinglan " +
            " AND balancingcirclehistory.CompanyBusinessrelationship_FK IN (SELECT DISTINCT companybusinessrelationship.CompanyBusinessrelationship_ID_PK from companybusinessrelationship WHERE companybusinessrelationship.CompanyBusinessrelationship_ID_PK in (SELECT balancingcirclehistory.CompanyBusinessrelationship_FK from balancingcirclehistory WHERE FROM_UNIXTIME(balancingcirclehistory.BalancingCircleDate) <= CURDATE() AND (FROM_UNIXTIME(balancingcirclehistory.BalancingCircleDateEnd) > CURDATE() OR balancingcirclehistory.BalancingCircleDateEnd = 0) AND  balancingcirclehistory.CompanyRole_AT_Company_ID_FK = 20)) where st_astext(polygons) <> '' ";

            // Rows 12, 24 and 29 put the bare circle id as their filter when one is given. Without
            // one, row 12 has no filter, row 24 keeps electricity metering points (product 1), and
            // row 29 filters on three company kinds.
            strings[12][0] = "cboDeliveryPointTSO";
            if (balancingCircleId != "")
            {
                strings[12][1] = balancingCircleId;
            }
            else
            {
                strings[12][1] = "";
            }
            strings[12][2] = "DeliveryPoint_ID_PK as ID, EicCode AS Name";
            strings[12][3] = "deliverypoint";

            strings[13][0] = "cboMpGas";
            strings[13][1] = "meteringpoint.Product_FK = 2";
            strings[13][2] = "MeteringPoint_ID_PK as ID, Location_ID AS Name";
            strings[13][3] = "meteringpoint ";

            strings[14][0] = "cboAggregated";
            // This row adds balancingCircleId without checking it for empty. Like rows 23 and 30,
            // its filter ends in a trailing "AND".
            strings[14][1] = "CompanyBusinessrelationship_ID_PK in (Select balancingcirclehistory.CompanyBusinessrelationship_FK from balancingcirclehistory WHERE balancingcirclehistory.CompanyRole_AT_Company_ID_FK = " + (int)lanneno.cstMarktRolle.iAnbieter + " and balancingcirclehistory.BalancingCircle_ID_FK = " + balancingCircleId + ") AND ";
            strings[14][2] = "CompanyBusinessrelationship_ID_PK as ID,func_AnzeigeName as Name";
            strings[14][3] = "companybusinessrelationship";

            strings[15][0] = "cboNetwork";
            strings[15][1] = "meteringpoint.Product_FK = 2";
            strings[15][2] = "MeteringPoint_ID_PK as ID, GasNetwork as Name";
            strings[15][3] = "meteringpoint";

            strings[16][0] = "cboDisagregated";
            strings[16][1] = "";
            strings[16][2] = "CompanyBusinessrelationship_ID_PK as ID, func_AnzeigeName AS Name";
            strings[16][3] = "companybusinessrelationship ";

            strings[17][0] = "ElectricityTso";
            strings[17][1] = "MedianType_FK = 1";
            strings[17][2] = "DeliveryPoint_ID_PK as ID, EicCode AS Name";
            strings[17][3] = "deliverypoint";

            strings[18][0] = "GasTso";
            strings[18][1] = "MedianType_FK = 2";
            strings[18][2] = "DeliveryPoint_ID_PK as ID, EicCode AS Name";
            strings[18][3] = "deliverypoint";

            strings[19][0] = "Recordperiod";
            strings[19][1] = "";
            strings[19][2] = "MeteringPointPeriod_ID_PK as ID, constName as Name";
            strings[19][3] = "meteringpointperiods";

            strings[20][0] = "DispoGasSelected";
            strings[20][1] = "";
            strings[20][2] = " SellingLan_FK_1 as ID";
            // Rows 20 and 21 hold a full query in the source text, including WHERE and GROUP BY,
            // and select only an ID column. They differ only in the product, gas or electricity.
            // Without a circle id, the comparison becomes "= NULL", which is never true, so no
            // rows come back.
            strings[20][3] = " `s3sdelivery_desktop`.companybusinessrelationship AS cbr INNER JOIN `s3sdelivery_desktop`.meteringpoint ON `s3sdelivery_desktop`.meteringpoint.CompanyBusinessRelationship_FK = cbr.CompanyBusinessRelationship_ID_PK INNER JOIN `s3sdelivery_desktop`.balancingcirclehistory AS bcrh ON bcrh.CompanyBusinessRelationship_FK = cbr.CompanyBusinessRelationship_ID_PK WHERE (bcrh.BalancingCircle_ID_FK = " + (balancingCircleId != "" ? balancingCircleId : "NULL") + ") AND ((bcrh.CompanyRole_AT_Company_ID_FK = " + (int)lanneno.cstMarktRolle.iBilanzkreisverantwortlicher + ")) AND (meteringpoint.Product_FK = " + (int)enumProduct.Gas + ") GROUP BY BalancingCircle_FK, meteringPoint.SellingLan_FK_1";

            strings[21][0] = "DispoStromSelected";
            strings[21][1] = "";
            strings[21][2] = " SellingLan_FK_1 as ID";
            strings[21][3] = " `s3sdelivery_desktop`.companybusinessrelationship AS cbr INNER JOIN `s3sdelivery_desktop`.meteringpoint ON `s3sdelivery_desktop`.meteringpoint.CompanyBusinessRelationship_FK = cbr.CompanyBusinessRelationship_ID_PK INNER JOIN `s3sdelivery_desktop`.balancingcirclehistory AS bcrh ON bcrh.CompanyBusinessRelationship_FK = cbr.CompanyBusinessRelationship_ID_PK WHERE (bcrh.BalancingCircle_ID_FK = " + (balancingCircleId != "" ? balancingCircleId : "NULL") + ") AND ((bcrh.CompanyRole_AT_Company_ID_FK = " + (int)lanneno.cstMarktRolle.iBilanzkreisverantwortlicher + ")) AND (meteringpoint.Product_FK = " + (int)enumProduct.Electricity + ") GROUP BY BalancingCircle_FK, meteringPoint.SellingLan_FK_1";

            strings[22][0] = "cboAggregatedGesamt";
            strings[22][1] = "";
            strings[22][2] = "CompanyBusinessrelationship_ID_PK as ID,func_AnzeigeName as Name";
            strings[22][3] = "companybusinessrelationship";

            strings[23][0] = "cboAggregated";
            if (balancingCircleId != "")
            {
                strings[23][1] = "CompanyBusinessrelationship_ID_PK in (Select balancingcirclehistory.CompanyBusinessrelationship_FK from balancingcirclehistory WHERE balancingcirclehistory.CompanyRole_AT_Company_ID_FK = " + (int)lanneno.cstMarktRolle.iStichtagsBG + " and balancingcirclehistory.BalancingCircle_ID_FK = " + balancingCircleId + ") AND ";
            }
            else
            {
                strings[23][1] = "";
            }
            strings[23][2] = "CompanyBusinessrelationship_ID_PK as ID,func_AnzeigeName as Name";
            strings[23][3] = "companybusinessrelationship";

            strings[24][0] = "cboMpElectricity";
            if (balancingCircleId != "")
            {
                strings[24][1] = balancingCircleId;
            }
            else
            {
                strings[24][1] = "meteringpoint.Product_FK = 1";
            }
            strings[24][2] = "MeteringPoint_ID_PK as ID, Location_ID AS Name";
            strings[24][3] = "meteringpoint";

            strings[25][0] = "panel_cbodbutmp";
            // Keeps metering points with no role or with one of the six listed market roles.
            strings[25][1] = " (MeteringPointRoleAT_Company_ID_FK is null or MeteringPointRoleAT_Company_ID_FK in  (" + (int)(lanneno.cstMarktRolle.iLieferant) + "," + (int)(lanneno.cstMarktRolle.iAnbieter) + "," + (int)(lanneno.cstMarktRolle.iVerteilnetzbetreiber) + "," + (int)(lanneno.cstMarktRolle.iStichtagsBG) + "," + (int)(lanneno.cstMarktRolle.iZuordnungsBG) + "," + (int)(lanneno.cstMarktRolle.iNetzbetreiberGas) + ") )";
            strings[25][2] = "MeteringPoint_ID_PK as ID, Location_ID AS Name";
            strings[25][3] = "meteringpoint";

            strings[26][0] = "cboBalancingGroupCyclic";
            strings[26][1] = "balancinggroup.CompanyRole_AT_Company_ID_FK =6";
            strings[26][2] = "BalancingGroup_ID_PK as ID,func_AnzeigeName as Name";
            strings[26][3] = "balancinggroup";

            strings[27][0] = "cboCompanyPartner";
            strings[27][1] = "company.Company_Kind_ID_FK in (" + (int)lanneno.cstAnbieterTypen.iNetBetreiberGas + "," + (int)lanneno.cstAnbieterTypen.iNetbetreiber + ")";
            strings[27][2] = "Company_ID_PK as ID, CONCAT(func_Anzeigename, ' - ', company.Company_ID_PK) AS Name";
            strings[27][3] = "company";

            strings[28][0] = "cboBalancingGroupHistory";
            strings[28][1] = "CompanyRole_AT_Company_ID_FK in (" + (int)lanneno.cstMarktRolle.iStichtagsBG + "," + (int)lanneno.cstMarktRolle.iZuordnungsBG + ")";
            strings[28][2] = "BalancingGroup_ID_PK as ID,func_AnzeigeName as Name";
            strings[28][3] = "balancinggroup";

            strings[29][0] = "cboBillingPartner";
            if (balancingCircleId != "")
            {
                strings[29][1] = balancingCircleId;
            }
            else
            {
                strings[29][1] = "company.Company_Kind_ID_FK in (" + (int)lanneno.cstAnbieterTypen.iNetBetreiberGas + "," + (int)lanneno.cstAnbieterTypen.iNetbetreiber + "," + (int)lanneno.cstAnbieterTypen.iStadtwerk + ")";
            }
            strings[29][2] = "Company_ID_PK as ID, CONCAT(func_Anzeigename, ' - ', company.id_pk) AS Name";
            strings[29][3] = "company";

            strings[30][0] = "cboAggregated";
            if (balancingCircleId != "")
            {
                // Placeholder {0} gets the circle id and {1} gets 2. The id "12" gives
                // "...CompanyRole_AT_Company_ID_FK = 2 and
                // balancingcirclehistory.BalancingCircle_ID_FK = 12) AND".
                strings[30][1] = string.Format("CompanyBusinessrelationship_ID_PK in (Select balancingcirclehistory.CompanyBusinessrelationship_FK from balancingcirclehistory WHERE balancingcirclehistory.CompanyRole_AT_Company_ID_FK = {1} and balancingcirclehistory.BalancingCircle_ID_FK = {0}) AND", balancingCircleId, 2);
            }
            else
            {
                strings[30][1] = "";
            }
            strings[30][2] = "CompanyBusinessrelationship_ID_PK as ID,func_AnzeigeName as Name";
            strings[30][3] = "companybusinessrelationship";

            DataSet dsDaten;
            // The filled array itself is the cache key, and its content depends on
            // balancingCircleId and _eegloadtype. On a miss (null), the data is loaded and stored.
            // With cached false, the data is always loaded and never stored.
            if (cached)
            {
                dsDaten = lanneno.SQL.SQLHelpers.clsSQLCache.getDataSet(strings);
                if (dsDaten == null)
                {
                    dsDaten = classData.GetcboDaten(strings);
                    lanneno.SQL.SQLHelpers.clsSQLCache.insertDataSet(strings, dsDaten);
                }
            }
            else
            {
                dsDaten = classData.GetcboDaten(strings);
            }

            return dsDaten;
        }

        public GetKooperationenHandler()
        {
            // Runs the module initialization every time an instance is created, before any
            // instance method can be called.
            Startup.ModuleInitializer.Initialize();
        }
    }
}
