/*
 * Provides one shared repository over the per-product Abnahmestellen tables, their History tables,
 * the contract tables and the status lookup tables. Every read and write is built as SQL text in
 * C# and passed to SqlAccessor. Table names come from LannenoReference (by product or by ID) or
 * from AbnahmestelleRepositoryService, caller-supplied names pass through QuoteTableName, and
 * comma-separated ID strings pass through ToIdList. Methods taking large ID collections split them
 * with SplitList and CreateSplittedInList, run one query per batch and concatenate the results;
 * several queries UNION the Strom and Gas tables. Many status-update members throw
 * InvalidOperationException unconditionally, and the two Msb status methods only read and drop
 * temporary tables that must already exist.
 */
using lanneno.Data.Entities.AS;
using lanneno.Data.Entities.AS.Interfaces;
using lanneno.Data.Entities.AS.Views;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using ErrorOr;
using lanneno.Konstanten;
using lanneno.Data.Services.Abnahmestellen;
using lanneno.Data.Services.Abnahmestellen.Views;
using enumAbnahmestellenStatus = lanneno.enums.AS.AbnahmestellenStatus;

namespace lanneno.Data.Repositories.AS
{
    
    /// <summary>
    /// Holds no per-call state of its own; instance members are reached through Current, while the
    /// static members are called on the type directly.
    /// </summary>
    public class ASRepository : IASRepository
    {
        private static ASRepository _instance;

        private ASRepository()
        {
        }

        
        /// <summary>
        /// Creates the instance on first access and returns the cached one afterwards; the private
        /// constructor leaves this as the only way to get an instance.
        /// </summary>
        public static ASRepository Current => _instance ?? (_instance = new ASRepository());


        /// <summary>
        /// Returns the IDs of the firm's rows in the product's table in ascending order.
        /// </summary>
        public List<long> Get(long idFirma, Produkttyp produkt)
        {
            string tableName = LannenoReference.GetASTableName(produkt);
            
            // idFirma is a long, so interpolating it cannot change the statement; the table name
            // comes from LannenoReference.
            return SqlAccessor.GetList<long>($"select id from {tableName} where idfirma = {idFirma} order by id");
        }

        public T Get<T>(long asID) where T : class, IAbnahmestelle
        {
            // The table is chosen from the ID alone, so T must match the columns of whichever
            // table LannenoReference picks, because "select *" is mapped onto T.
            string tableName = LannenoReference.GetASTableName(asID);

            return SqlAccessor.GetEntity<T>($"select * from {tableName} where id = {asID}");
        }

        /// <summary>
        /// Returns the firm's IDs filtered through the status fragment. Unlike the calls in this
        /// file that build a standalone WHERE filter (last argument false), this one passes true,
        /// and its result follows the IDFirma condition directly with no AND written here.
        /// </summary>
        public List<long> Get(long firmaID, enumProduct produkt, IEnumerable<enumAbnahmestellenStatus> abnahmestellenStatusNot)
        {
            string tableName = LannenoReference.GetASTableName(produkt);

            var joinTable = "";
            var selectTable = tableName;
            // For every product except eTankstelle, only rows whose bisdatum is still null are
            // returned.
            var bisDatumFilter = $" and {tableName}.bisdatum is null";
            // For eTankstelle the table is joined a second time on its ID under the alias "at", which
            // the status filter then refers to, and the open-ended bisdatum filter is left out.
            if (produkt == enumProduct.eTankstelle)
            {
                joinTable = $"inner join {tableName} as at on at.ID = {tableName}.ID";
                selectTable = $"at";
                bisDatumFilter = "";
            }

            return SqlAccessor.GetList<long>($@"select {tableName}.id 
from {tableName} {joinTable}
where {tableName}.IDFirma = {firmaID}
{clsSQLGen.CreateSplittedInList(abnahmestellenStatusNot.Select(x => (int)x), selectTable + ".AbnahmestellenStatus_ID", 1000, false, true)}{bisDatumFilter}");
        }

        /// <summary>
        /// IDs are queried in batches of 1000. Each batch reads both vertrag_strom_as and
        /// vertrag_gas_as with the same filter, so 2500 IDs lead to three queries of 1000, 1000 and
        /// 500 IDs. UNION drops identical rows within a batch but not across batches.
        /// </summary>
        public List<AbnahmestelleVertragsversionView> GetVertragsversionAbnahmestellen(IEnumerable<long> asids)
        {
            var result = new List<AbnahmestelleVertragsversionView>();
            foreach (var part in asids.SplitList(1000))
            {
                var filter = clsSQLGen.CreateSplittedInList(part, "ID", 1000, false, false);
                var query = $@" select ID, IDGUIAnspruchsartInternVertragsversion 
from vertrag_strom_as where {filter} 
union 
select ID, IDGUIAnspruchsartInternVertragsversion 
from vertrag_gas_as where {filter}";
                result.AddRange(SqlAccessor.GetList<AbnahmestelleVertragsversionView>(query));
            }
            return result;
        }

        public List<long> GetASIDs(long idFirma, IEnumerable<Produkttyp> produkte)
        {
            return GetASIDs(idFirma, produkte, null);
        }

        /// <summary>
        /// Builds and runs one query per product and appends the results in the order of produkte,
        /// without removing repeated IDs. A null or empty status leaves out the status condition,
        /// so every row of the firm in that table is returned.
        /// </summary>
        public List<long> GetASIDs(long idFirma, IEnumerable<Produkttyp> produkte, IEnumerable<enumAbnahmestellenStatus> status)
        {
            var results = new List<long>();
            foreach (var produkttyp in produkte)
            {
                var tableName = LannenoReference.GetASTableName(produkttyp);
                var sb = new StringBuilder($@"
select
    [as].id
from {tableName} [as]
where
[as].idfirma = {idFirma}");

                if (status != null && status.Any())
                {
                    sb.Append(" and ( ");

                    foreach (var item in status)
                    {
                        // " or " goes before each term except the first, so statuses A and B give
                        // "( isnull(...) = A or isnull(...) = B )".
                        if (item != status.First())
                        {
                            sb.Append(" or ");
                        }

                        // isnull maps a missing PVS_InternerAbnahmestellenStatus to 0, so a null
                        // status matches whenever the list holds the value 0.
                        sb.Append($"isnull([as].PVS_InternerAbnahmestellenStatus, 0) = {(int)item}");
                    }

                    sb.Append(" )");
                }

                results.AddRange(SqlAccessor.GetList<long>(sb.ToString()));
            }

            return results;
        }

        /// <summary>
        /// Throws unconditionally instead of returning an ErrorOr result; UpdateNetzprognose and
        /// UpdateVertragsversion below behave the same way.
        /// </summary>
        public ErrorOr<Updated> UpdateGeplanteAblesung(long asid, string neueGeplanteAblesung)
        {
            throw new InvalidOperationException("Option GeplanteAblesung wird nicht unterstützt");
        }

        /// <summary>
        /// Looks up each string both as a market location and as a metering point, in batches of
        /// 1000. The Zaehlpunkt filter is reused unchanged in both halves of the UNION.
        /// </summary>
        public List<AbnahmestelleZaehlpunktMaloView> GetAbnahmestelleZaehlpunktMalo(IEnumerable<string> zaehlpunktOderMarktlokation)
        {
            var result = new List<AbnahmestelleZaehlpunktMaloView>();
            var list = zaehlpunktOderMarktlokation.SplitList(1000);

            var marktlokation = "MarktlokationsID";
            var zaehlpunkt = "ZaehlpunktId";
            foreach (var part in list)
            {
                var filter = clsSQLGen.CreateSplittedInList(part, "Zaehlpunkt", 1000, true, false);
                // The Strom half matches MarktlokationsID or the Zaehlpunkt column, and the Gas
                // half matches ZaehlpunktId or Zaehlpunkt and reports geschaeftspartner as MaLo. A
                // null portalFreigabeSO becomes 0, so portalErlaubt is false instead of null.
                var query =
                    $@"select idabnahmestelle, {marktlokation} AS MaLo, mpointofconsumptionid AS Zaehlpunkt, pvs_internerAbnahmestellenstatus as status, idfirma as idFirma, isnull(cast (portalFreigabeSO as bit), 0) as portalErlaubt from as_strom where {clsSQLGen.CreateSplittedInList(part, marktlokation, 1000, true, false)} or {filter} union
select idabnahmestelle, geschaeftspartner AS MaLo, {zaehlpunkt} AS Zaehlpunkt, pvs_internerAbnahmestellenstatus as status, idfirma as idFirma, isnull(cast (portalFreigabeSO as bit), 0) as portalErlaubt from as_gas where {clsSQLGen.CreateSplittedInList(part, zaehlpunkt, 1000, true, false)} or {filter}";

                result.AddRange(SqlAccessor.GetList<AbnahmestelleZaehlpunktMaloView>(query));
            }
            return result;
        }

        /// <summary>
        /// Only SMLieferstelle instances are written; any other IAbnahmestelle throws before the
        /// database is touched.
        /// </summary>
        public void Update(IAbnahmestelle abnahmestelle)
        {
            if (abnahmestelle is SMLieferstelle)
                SqlAccessor.Update(abnahmestelle);
            else
                throw new InvalidOperationException("IAbnahmestelle nicht unterstützt");
        }
        /// <summary>
        /// Strom, Erdgas and EMobilität share the same three contract tables, Smartmeter has one,
        /// and any other Produkttyp throws UnhandledEnumValueException. GetIDFirma adds one OR
        /// condition per returned table.
        /// </summary>
        private string[] GetvertagsTabellenNamenFuerProdukt(Produkttyp produkt) {
            switch (produkt) {
                case Produkttyp.Strom:
                case Produkttyp.Erdgas:
                case Produkttyp.EMobilität:
                    return new[] { "vertrag_strom_as", "vertrag_gas_as", "vertrag_emobilitaet_as" };
                case Produkttyp.Smartmeter:
                    return new[] { "vertrag_smartmeter" };
                default:
                    throw new UnhandledEnumValueException(produkt);
            }
        }
        /// <summary>
        /// Like the other Update...ASStatus... members down to UpdateStromASStatusAbgemeldet, this
        /// throws InvalidOperationException on every call, with or without asids.
        /// </summary>
        public List<ASHistoryInfo> UpdateStromASStatusVorgemerktZurBelieferung()
        {
            throw new InvalidOperationException("Option UpdateStromASStatusVorgemerktZurBelieferung wird nicht unterstützt");
        }

        public List<ASHistoryInfo> UpdateStromASStatusVorgemerktZurBelieferung(IEnumerable<long> asids)
        {
            throw new InvalidOperationException("Option UpdateStromASStatusVorgemerktZurBelieferung(asids) wird nicht unterstützt");
        }

        public List<ASHistoryInfo> UpdateGasASStatusVorgemerktZurBelieferung()
        {
            throw new InvalidOperationException("Option UpdateGasASStatusVorgemerktZurBelieferung wird nicht unterstützt");
        }

        public List<ASHistoryInfo> UpdateGasASStatusVorgemerktZurBelieferung(IEnumerable<long> asids)
        {
            throw new InvalidOperationException("Option UpdateGasASStatusVorgemerktZurBelieferung(asids) wird nicht unterstützt");
        }

        public List<ASHistoryInfo> UpdateGasASStatusInBelieferung()
        {
            throw new InvalidOperationException("Option UpdateGasASStatusInBelieferung wird nicht unterstützt");
        }

        public ErrorOr<Updated> UpdateNetzprognose(long asid, decimal? neueNetzprognose)
        {
            throw new InvalidOperationException("Option UpdateNetzprognose wird nicht unterstützt");
        }

        public ErrorOr<Updated>  UpdateVertragsversion(long asid, string neueVertragsversion)
        {
            throw new InvalidOperationException("Option UpdateVertragsversion wird nicht unterstützt");
        }

        public List<ASHistoryInfo> UpdateGasASStatusAbgemeldet()
        {
            throw new InvalidOperationException("Option UpdateGasASStatusAbgemeldet wird nicht unterstützt");
        }

        public List<ASHistoryInfo> UpdateStromASStatusInBelieferung()
        {
            throw new InvalidOperationException("Option UpdateStromASStatusInBelieferung wird nicht unterstützt");
        }

        public List<ASHistoryInfo> UpdateStromASStatusAbgemeldet()
        {
            throw new InvalidOperationException("Option UpdateStromASStatusAbgemeldet wird nicht unterstützt");
        }

        /// <summary>
        /// Batches of 1000 IDs read from AS_strom and AS_gas; a null netzprognose comes back as 0,
        /// so a missing forecast cannot be told apart from a zero one.
        /// </summary>
        public List<AbnahmestelleNetzprognoseView> GetAbnahmestellenNetzprognosen(IEnumerable<long> asids)
        {
            var result = new List<AbnahmestelleNetzprognoseView>();
            foreach (var part in asids.SplitList(1000)) {
                var filter = clsSQLGen.CreateSplittedInList(part, "ID", 1000, false, false);
                var query = $@" select ID, ISNULL(netzprognose, 0) AS netzprognose
from AS_strom where {filter} 
union 
select ID, ISNULL(netzprognose, 0) AS netzprognose
from AS_gas where {filter}";
                result.AddRange(SqlAccessor.GetList<AbnahmestelleNetzprognoseView>(query));
            }
            return result;
        }

        /// <summary>
        /// Does no update itself. It returns the rows of a session temporary table that an earlier
        /// statement must have created and filled, then drops it, so a second call finds no table
        /// unless it is created again.
        /// </summary>
        public List<ASHistoryInfo> UpdateMsbASStatusInBelieferung()
        {
            var selectTable = $"#tmp_updateMsbASStatusInBelieferung";

            var result = SqlAccessor.GetList<ASHistoryInfo>($"select * FROM {selectTable}");
            SqlAccessor.Execute($"DROP TABLE {selectTable}");

            return result; 
        }

        public bool GetEMailVertraglicheUmsetzungKennzeichen(string tableName, long asID)
        {
            // The table name is bracket-quoted, and asID is a long, so the statement stays a
            // single lookup of one flag.
            return SqlAccessor.GetValue<bool>($"select EMailVertraglicheUmsetzung FROM {QuoteTableName(tableName)} WHERE ID = {asID}");
        }

        /// <summary>
        /// Wraps the name in brackets and doubles each closing bracket: "a]b" becomes "[a]]b]". A
        /// dotted name such as "dbo.x" becomes the single identifier "[dbo.x]" and is not split
        /// into schema and table.
        /// </summary>
        private static string QuoteTableName(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Turns a comma-separated string into a list of longs and joins it back, so " 5, 7 ,9"
        /// becomes "5,7,9". An empty string, a trailing comma or any non-numeric entry makes
        /// long.Parse throw FormatException before any SQL runs.
        /// </summary>
        private static string ToIdList(string ids)
        {
            return string.Join(",", ids.Split(',').Select(id => long.Parse(id.Trim(), CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// Finds the firm from a customer-care phone number and country-prefix ID. Each contract
        /// table contributes one OR condition, so Strom yields three alternatives and Smartmeter
        /// one.
        /// </summary>
        public long? GetIDFirma(long laenderkennzeichenIDVorwahl, string telNr, Produkttyp produkttyp)
        {
            // The phone number goes through clsConvertor.SqlStr before it is placed in the
            // condition text.
            var tel = clsConvertor.SqlStr(telNr);
            var tableName = LannenoReference.GetASTableName(produkttyp);
            var conditionTableNames = GetvertagsTabellenNamenFuerProdukt(produkttyp);
            var query = new QueryBuilder($"select idfirma from {tableName}");
            foreach(var conditionTableName in conditionTableNames) {
                query.AddOrCondition($"({conditionTableName}.EMailKundenbetreuungTelNr1 = {tel} AND {conditionTableName}.EMailKundenbetreuungLaenderkennzeichenIDVorwahl1 = {laenderkennzeichenIDVorwahl})");
            }

            return SqlAccessor.GetValue<long?>(query.GetSQL());
        }

        public List<int> GetSpaTyp(string asIDs, string tabelle)
        {
            // Returns those IDs from the comma list that exist in the given table; both the table
            // name and the IDs pass through the helpers above.
            return SqlAccessor.GetList<int>($"select ID from {QuoteTableName(tabelle)} where ID in ({ToIdList(asIDs)})");
        }

        /// <summary>
        /// Returns the same instance it was given, after SqlAccessor.Insert has run on it.
        /// </summary>
        public IAbnahmestelle Insert(IAbnahmestelle abnahmestelle)
        {
            SqlAccessor.Insert(abnahmestelle);
            return abnahmestelle;
        }

        public StromAS GetStromAS(long asID)
        {
            return SqlAccessor.GetEntity<StromAS>("select * from AS_strom where ID = " + asID);
        }


        /// <summary>
        /// All IDs go into one IN list, with no batching.
        /// </summary>
        public List<StromAS> GetStromAS(IEnumerable<long> asIDs)
        {
            return SqlAccessor.GetList<StromAS>("select * from AS_strom where ID in (" + string.Join(",", asIDs) + ")");
        }

        /// <summary>
        /// Groups the IDs by the table LannenoReference gives for each one and writes one SELECT
        /// per table, joined by UNION into a single query. IDs 1 and 2 in AS_strom plus 3 in AS_gas
        /// give two SELECTs; a repeated ID appears once because UNION drops identical rows.
        /// </summary>
        public List<ASFirmaZuordnung> GetFirmenIDs(IEnumerable<long> asIDs) {

           
            var gruppiert = asIDs.Select(item => new Tuple<string, long>(LannenoReference.GetASTableName(item), item)).ToList().GroupBy(item => item.Item1);

            var zeilen = new List<string>();
            foreach (var pair in gruppiert) {
                var zeile = "select IDFirma, ID from " + pair.Key + " where ID in (" + string.Join(",", pair.Select(item => item.Item2)) + ")";
                zeilen.Add(zeile);
            }
            return SqlAccessor.GetList<ASFirmaZuordnung>(string.Join(" UNION ", zeilen));
        }

        
        public List<AbnahmestellenStatus> GetStati(Produkttyp? produkttyp)
        {
            var sql = "SELECT ID, SQLEnum, Name, Beschreibung, Sortierung, IstFirstSaleAutoWorkflowStatus FROM AbnahmestellenStatus";
            // Starting with "1 = 1" lets the optional product condition always begin with AND.
            var w = " WHERE 1 = 1";
            if (produkttyp.HasValue)
            {
                // The JOIN is appended to sql while the condition is collected in w, so the JOIN
                // lands before WHERE when the two are joined below.
                sql += " INNER JOIN AbnahmestellenStatusProdukt ON AbnahmestellenStatusProdukt.IDAbnahmestellenStatus = AbnahmestellenStatus.ID";
                w += $" AND AbnahmestellenStatusProdukt.IDProduktTyp = {(int)produkttyp.Value}";
            }
            sql += w;

            return SqlAccessor.GetList<AbnahmestellenStatus>(sql);
        }

        /// <summary>
        /// Filters in memory: false returns only the statuses that are not first-sale workflow
        /// statuses, not all statuses.
        /// </summary>
        public List<AbnahmestellenStatus> GetStati(Produkttyp produkttyp, bool mitfirstSaleAutoWorkflowStati)
        {
            return GetStati(produkttyp).Where(item => item.IstFirstSaleAutoWorkflowStatus == mitfirstSaleAutoWorkflowStati).ToList();
        }


        public string GetStatusName(int asStatusID)
        {
            return SqlAccessor.GetValue<string>("select Name from AbnahmestellenStatus where ID = " + asStatusID);
        }

        public List<AbnahmestellenStatusWorkflow> GetWorkflowList()
        {
            return SqlAccessor.GetList<AbnahmestellenStatusWorkflow>("SELECT * FROM AbnahmestellenStatusWorkflow");
        }
        /// <summary>
        /// Loads every workflow row and keeps those whose IDProdukt equals the enum's integer
        /// value.
        /// </summary>
        public List<AbnahmestellenStatusWorkflow> GetWorkflowList(enumProduct produktTyp)
        {
            return GetWorkflowList().Where(item => item.IDProdukt == (int)produktTyp).ToList();
        }
        /// <summary>
        /// Returns every Strom row with either portal end value set; the Gas method below does the
        /// same for as_gas.
        /// </summary>
        public static DataTable GetStromASFürPortalzugriffBis()
        {
            const string sql = "select ID, PortalzugriffBis, PortalZeitBis from as_strom WHERE PortalzugriffBis IS NOT NULL OR PortalZeitBis IS NOT NULL";
            return SqlAccessor.GetDataTable(sql);
        }

        public static DataTable GetGasASFürPortalzugriffBis()
        {
            const string sql = "select ID, PortalzugriffBis, PortalZeitBis from as_gas WHERE PortalzugriffBis IS NOT NULL OR PortalZeitBis IS NOT NULL";
            return SqlAccessor.GetDataTable(sql);
        }

        /// <summary>
        /// Sets PortalzugriffBis and always clears PortalZeitBis in the same statement.
        /// </summary>
        public static void UpdateASPortalzugriffBis(string tabelle, DateTime? portalzugriff, long id)
        {
            SqlAccessor.Execute("UPDATE " + QuoteTableName(tabelle) + " SET PortalzugriffBis = " + clsConvertor.SqlStr(portalzugriff) + ", PortalZeitBis = NULL WHERE id = " + id);
        }

        public static DataTable GetViewVertragsstatus()
        {
            return SqlAccessor.GetOraDataTable("select * from as_strom", false);
        }

        public static List<StromAS> GetASByINAnspruchID(int anspruchID, int idFirma)
        {
            return SqlAccessor.GetList<StromAS>($"select * from as_strom where IDINAnspruch = {anspruchID} and IDFirma = {idFirma}");
        }


        public List<AbnahmestellenStatus> GetAbnahmestellenStatus()
        {
            return SqlAccessor.GetList<AbnahmestellenStatus>("select * from AbnahmestellenStatus");
        }
        public static List<AbnahmestellenStatus> GetAbnahmestellenStatus(IEnumerable<int> status)
        {
            return SqlAccessor.GetList<AbnahmestellenStatus>("select * from AbnahmestellenStatus where id in (" + string.Join(",", status) + ")");
        }

        public static DateTime? GetErstelldatumSparanalyse(long asid, string table)
        {
            return SqlAccessor.GetValue<DateTime?>($" select erstelldatum from {QuoteTableName(table)} WHERE IDAbnahmestelle = {asid}");
        }

        /// <summary>
        /// Combines the firm's Strom rows whose status is in statusStrom with the Strom rows
        /// referenced by the firm's smartmeter rows whose status is in statusMSB. UNION returns a
        /// row found by both routes only once.
        /// </summary>
        public static List<StromAS> GetAbnahmestellenFuerMassenimport(long idFirma, List<int> statusStrom, List<int> statusMSB)
        {

            var statusAS = $"select * from as_strom where idfirma = {idFirma} and pvs_internerabnahmestellenstatus in ({string.Join(",", statusStrom)}) ";
            var statusSm = $@"
union 
select * from as_strom where ID in (
select IDAbnahmestelle from as_smartmeter where idfirma = {idFirma} and pvs_internerabnahmestellenstatus in ({string.Join(",", statusMSB)})
) ";

            return SqlAccessor.GetList <StromAS>(statusAS + statusSm);
        }

        /// <summary>
        /// Maps Strom, Gas, SmartMeter and eTankstelle to their tables and returns the row with the
        /// given ID as a DataTable.
        /// </summary>
        public static DataTable GetAbnahmestelle(enumProduct produkt, long asId)
        {
            var selectTable = "select * from ";
            switch (produkt)
            {
                case enumProduct.Strom:
                    selectTable += "as_strom" ;
                    break;
                case enumProduct.Gas:
                    selectTable += "AS_Gas";
                    break;
                case enumProduct.SmartMeter:
                    selectTable += "as_smartmeter";
                    break;
                case enumProduct.eTankstelle:
                    selectTable += "as_etankstelle";
                    break;
            }
            selectTable += $" where ID = {asId}";
            return SqlAccessor.GetDataTable(selectTable);
        }

        /// <summary>
        /// Each UNION ALL branch yields a row with its product number only when its table holds a
        /// match, so the result lists the products that contain asId.
        /// </summary>
        public int GetProduktFuerAbnahmestelle(long asId)
        {
            var unions = new [] { enumProduct.Strom, enumProduct.Gas, enumProduct.SmartMeter }.Select(productType => $"select {(int)productType} as produkt from {AbnahmestelleRepositoryService.GetTableNameForProdukt(productType)} where id = {asId}");

            var sql = new StringBuilder(string.Join(" UNION ALL ", unions));
            sql.AppendLine(" UNION ALL ");
            // The eTankstelle branch matches on IDAbnahmestelle instead of ID and emits the
            // literal 4.
            sql.AppendLine($"select {4} as produkt from {AbnahmestelleRepositoryService.GetTableNameForProdukt(enumProduct.eTankstelle)} as eta where eta.IDAbnahmestelle = {asId}");
            return SqlAccessor.GetValue<int>(sql.ToString());
        }

        /// <summary>
        /// The CTE joins each infotag_as row to two INTAbweichendeAbschlaege rows, the gas one
        /// (itb) and the strom one (itc). Because both are inner joins, a row without either link
        /// is left out. A row qualifies when either linked IDAbnahmestelle is in the list.
        /// </summary>
        public static DataTable GetVorauszahlungAbnahmestellen(List<long> abnahmestellen)
        {
            var idFilter = string.Join(",", abnahmestellen);
            // istVorzahler casts the strom-side IDAbnahmestelle to bit, so any non-zero ID gives
            // 1.
            var _with = $"with zahlungsArt as (Select its.*, itb.IDAbnahmestelle as ABnahmestell, itc.IDAbnahmestelle as TarifBuchungstakt, cast(itc.IDAbnahmestelle as bit) as istVorzahler from infotag_as as its INNER JOIN INTAbweichendeAbschlaege as itb ON its.IDAbweichendeAbschlaegeGas = itb.ID INNER JOIN INTAbweichendeAbschlaege AS itc ON its.IDAbweichendeAbschlaegeStrom = itc.ID WHERE itc.IDAbnahmestelle IN ({idFilter}) OR itb.IDAbnahmestelle IN ({idFilter}))";
            // The Strom and Gas columns count matches of the gas-side IDAbnahmestelle
            // (abnahmestell) in as_strom and as_gas.
            var sql = _with + " SELECT zahlungsArt.*, (SELECT count(1) FROM as_strom WHERE ID = abnahmestell ) as Strom, (SELECT count(1) FROM as_gas WHERE ID = abnahmestell) as Gas FROM zahlungsArt";
         
            return SqlAccessor.GetDataTable(sql);
        }

        /// <summary>
        /// Builds one condition per product, joined by OR and wrapped in a single parenthesis after
        /// the firm filter. idIsNotIn turns each IN into NOT IN, so the call returns the firm's
        /// rows outside the ID list instead of inside it.
        /// </summary>
        public static List<AbnahmestellenView> LoadAbnahmestellen(long firmaId, bool idIsNotIn, string abnahmestellenIds, ICollection<enumProduct> products = null)
        {
            var filterWhere = "";
            if (idIsNotIn)
            {
                filterWhere = " NOT ";
            }
            var idList = ToIdList(abnahmestellenIds);
            var sql = $"SELECT * FROM V_AbnahmestelleView WHERE IDFirma = {firmaId} AND (";
            int counter = 0;
            // A null products collection means all four products.
            products = products ?? new List<enumProduct>() { enumProduct.Strom, enumProduct.Gas, enumProduct.SmartMeter, enumProduct.eTankstelle};
            foreach (var product in products)
            {
                counter++;
                switch (product)
                {
                    case enumProduct.Strom:
                        sql += $"(IDProduktTyp = {(int)product} AND V_AbnahmestelleView.ID {filterWhere} IN ( SELECT ID FROM AS_Strom WHERE ID IN ({idList}) ))";
                        break;
                    case enumProduct.Gas:
                        sql += $"(IDProduktTyp = {(int)product} AND V_AbnahmestelleView.ID {filterWhere} IN ( SELECT ID FROM AS_Gas WHERE ID IN ({idList}) ))";
                        break;
                    case enumProduct.SmartMeter:
                        sql += $"(IDProduktTyp = {(int)product} AND V_AbnahmestelleView.ID {filterWhere} IN ( SELECT ID FROM AS_SmartMeter WHERE ID IN ({idList}) ))";
                        break;
                    case enumProduct.eTankstelle:
                        sql += $"(IDProduktTyp = {(int)product} AND V_AbnahmestelleView.ID{filterWhere} IN ( SELECT ID FROM AS_ETankstelle WHERE ID IN ({ idList}) ))";
                        break;
                }

                // counter places " OR " between conditions but not after the last: for Strom and
                // Gas the result is "(...Strom...) OR (...Gas...)".
                if (counter < products.Count)
                {
                    sql += " OR ";
                }
            }

            return SqlAccessor.GetList<AbnahmestellenView>(sql + ")");
        }

        public void UpdateEMailVertraglicheUmsetzung(string tableName, long asId, bool aktiv)
        {
            SqlAccessor.Execute($"UPDATE {QuoteTableName(tableName)} SET EMailVertraglicheUmsetzung = {clsConvertor.SqlBool(aktiv)} WHERE ID = {asId}");
        }

        /// <summary>
        /// Counts today's rows in the table and today's insert entries ('I') in its History table;
        /// "History" is appended before quoting, so "AS_Strom" gives "[AS_StromHistory]". The query
        /// returns two rows, one per count, from which GetValue&lt;int&gt; reads its value.
        /// </summary>
        public int GetAnzahlAbnahmestellenHeute(string tableName, long idFirma)
        {
            return SqlAccessor.GetValue<int>(
                $@"SELECT COUNT(1) FROM {QuoteTableName(tableName)} WHERE IDFirma = {idFirma} AND CAST(ErstellDatum AS DATE) = CAST(GETDATE() AS DATE)
                    UNION ALL 
                    SELECT COUNT(1) FROM {QuoteTableName(tableName + "History")} WHERE IDFirma = {idFirma} AND CAST(ErstellDatum AS DATE) = CAST(GETDATE() AS DATE) AND Mutationsart = 'I';");
        }

        /// <summary>
        /// The batch version always has an entry for every input ID, so the indexer finds asId.
        /// </summary>
        public bool Exists(long asId)
        {
            return Exists(new[] { asId })[asId];
        }
        /// <summary>
        /// Runs one IN query per table that LannenoReference assigns and reports each input ID as
        /// found or not. A repeated ID in the input makes ToDictionary throw ArgumentException.
        /// </summary>
        public IDictionary<long, bool> Exists(IEnumerable<long> ids)
        {
            return ids.GroupBy(id => LannenoReference.GetASTableName(id)).SelectMany(group =>
            {
                var idsArr = group.ToArray();
                var sql = $"SELECT ID FROM {group.Key} WHERE ID IN ({string.Join(",", idsArr)})";
                var foundIds = SqlAccessor.GetList<long>(sql);
                return idsArr.Select(id => (Id: id, found: foundIds.Contains(id)));
            }).ToDictionary(idInfo => idInfo.Id, idInfo => idInfo.found);
        }

        /// <summary>
        /// Returns per-ID status change periods for Strom and Gas, in batches of 5000 IDs. A
        /// non-null but empty status list returns an empty result at once, because no row can match
        /// an empty status set.
        /// </summary>
        public List<AbnahmestelleJahresverbrauchGueltigkeit> GetAbnahmestelleJahresverbrauchGueltigkeit(IReadOnlyCollection<long> asids, IReadOnlyCollection<int> abnahmestellenStatus, DateTime von, DateTime bis)
        {
            var neuVonBis = "VonDatum";
            var neuBisBis = "BisDatum";
            var result = new List<AbnahmestelleJahresverbrauchGueltigkeit>();

            if (abnahmestellenStatus != null && abnahmestellenStatus.Count == 0)
            {
                return result;
            }
            foreach (var part in asids.SplitList(5000))
            {
                var filterStrom = clsSQLGen.CreateSplittedInList(part, "AbnahmestelleId", 1000, false, false);
                var filterAbnahmestellenStatusStrom = clsSQLGen.CreateSplittedInList(part, $"{AbnahmestelleRepositoryService.GetTableNameForProdukt(enumProduct.Strom)}.ID", 1000, false, false);
                var filterAbnahmestellenStatusGas = clsSQLGen.CreateSplittedInList(part, $"{AbnahmestelleRepositoryService.GetTableNameForProdukt(enumProduct.Gas)}.ID", 1000, false, false);

                var sqlSelectStrom = GetCalculateJahresverbrauchSelectStatus(filterStrom, abnahmestellenStatus, von, bis, enumProduct.Strom);
                var sqlSelectGas = GetCalculateJahresverbrauchSelectStatus(filterStrom, abnahmestellenStatus, von, bis, enumProduct.Gas);

                var sqlSelectProduktStatusAVGStrom = GetJahresverbrauchUnionSelectFuerProduktStatus(filterAbnahmestellenStatusStrom, abnahmestellenStatus, enumProduct.Strom, neuVonBis);
                var sqlSelectProduktStatusAVGGas = GetJahresverbrauchUnionSelectFuerProduktStatus(filterAbnahmestellenStatusGas, abnahmestellenStatus, enumProduct.Gas, neuVonBis);

                // The two helper strings begin with " UNION", so they follow the Gas select
                // without a keyword here. Every branch emits 0 as Wert, so the sum is 0. Rows are
                // grouped by ID, status and the first non-null date; the earliest Von and latest
                // Bis of each group become VonDatum and BisDatum.
                var sql = $@"SELECT
                        AV.AbnahmestelleId,
                        AV.AenderungsStatus,
                        SUM(AV.Wert) AS Wert,
                        MIN(Von) AS {neuVonBis},
                        Max(Bis) AS {neuBisBis}
                    FROM ( {sqlSelectStrom} UNION {sqlSelectGas} {sqlSelectProduktStatusAVGStrom} {sqlSelectProduktStatusAVGGas} ) AS AV
                    GROUP BY AV.AbnahmestelleId, COALESCE(AV.Von, AV.Bis), AV.AenderungsStatus
                    ORDER BY AV.AbnahmestelleId,COALESCE(VON, BIS), AenderungsStatus DESC;";

                result.AddRange(SqlAccessor.GetList<AbnahmestelleJahresverbrauchGueltigkeit>(sql));
            }
            return result;
        }
        

        /// <summary>
        /// Builds two branches. The first takes rows whose insert history entry exists and whose
        /// current status is in the filter, dated by ErstellDatum. The second takes update history
        /// rows ('U') whose recorded status is in the filter, dated by HistorieErstellDatum.
        /// </summary>
        private string GetCalculateJahresverbrauchSelectStatus(string idFilter, IEnumerable<int> statusFilter, DateTime von, DateTime bis, enumProduct product)
        {
            
            var producttableName = AbnahmestelleRepositoryService.GetTableNameForProdukt(product);
            // Only placeholders 0, 2, 11 to 19 appear in the text; the other arguments just fill
            // positions. Von keeps a date on or after von, and Bis keeps one not after bis. Year,
            // month and day are written without padding, so month 3 and day 5 appear as "-3-5".
            return string.Format("SELECT DISTINCT {0}.ID as AbnahmestelleId,{0}.AbnahmestellenStatus_ID AS AenderungsStatus,0 AS Wert, CASE WHEN {0}.ErstellDatum >= '{16}-{17}-{18}' THEN {0}.ErstellDatum ELSE NULL END AS Von,CASE WHEN {0}.ErstellDatum > '{13}-{14}-{15}' THEN NULL ELSE {0}.ErstellDatum END AS Bis FROM {0} INNER JOIN {0}History ON {0}History.IDAbnahmestelle = {0}.ID WHERE {0}History.Mutationsart = 'I' AND ({19}) AND {0}.AbnahmestellenStatus_ID IN ({11}) AND {0}.ErstellDatum IS NOT NULL AND {0}History.Mutationsart = 'I' AND {0}.IDProduktTyp = {2} UNION SELECT {0}.id AS AbnahmestelleId, {0}History.AbnahmestellenStatus_ID AS AenderungsStatus, 0 AS Wert, CASE WHEN {0}History.HistorieErstellDatum >= '{16}-{17}-{18}' THEN {0}History.HistorieErstellDatum ELSE NULL END AS VON, CASE WHEN {0}History.HistorieErstellDatum > '{13}-{14}-{15}' THEN NULL ELSE {0}History.HistorieErstellDatum END AS Bis FROM {0}History INNER JOIN {0} ON {0}.id = {0}history.idAbnahmestelle WHERE {0}History.Mutationsart = 'U' AND ({19}) AND {0}History.AbnahmestellenStatus_ID IN ({11}) AND {0}.IDProduktTyp = {12}",
                producttableName, producttableName, (int)product,
                producttableName, producttableName, producttableName, producttableName,
                producttableName, producttableName, producttableName, producttableName,
                string.Join(",", statusFilter), (int)product,
                bis.Year, bis.Month, bis.Day, von.Year, von.Month, von.Day, idFilter);
        }

        /// <summary>
        /// Returns text that starts with " UNION" so it can be appended to another select. It reads
        /// PVS_InternerAbnahmestellenstatus from the table and from its History rows, regardless of
        /// history Mutationsart.
        /// </summary>
        private string GetJahresverbrauchUnionSelectFuerProduktStatus(string idFilter, IEnumerable<int> status, enumProduct produkt, string fromDatum)
        {
            var produktTabelle = AbnahmestelleRepositoryService.GetTableNameForProdukt(produkt);
            // Only the date part of FirstSaleMaxDate is used as the cut-off.
            var from = FirstSaleKonstanten.FirstSaleMaxDate.Date;

            // Placeholders 5 and 8 both receive fromDatum, so VON and Bis come from the same
            // column: a value after the cut-off goes to VON, any other to Bis, and a null column
            // leaves both null. The unnamed third column in the History branch takes its name from
            // the first select of the UNION.
            return string.Format(@" UNION SELECT DISTINCT {0}.idabnahmestelle AS AbnahmestelleId, {0}.PVS_InternerAbnahmestellenstatus AS AenderungsStatus, 0 AS Wert, CASE WHEN {0}.{5} > {9} THEN {0}.{5} ELSE NULL END AS VON, CASE WHEN {0}.{8} > {9} THEN NULL ELSE {0}.{8} END AS Bis FROM {0} WHERE {0}.PVS_InternerAbnahmestellenstatus IN ( {20} ) AND ({23}) AND {0}.IDProduktTyp = {3}
        UNION SELECT {0}History.idAbnahmestelle, {0}History.PVS_InternerAbnahmestellenstatus AS AenderungsStatus, 0 AS Wert, CASE WHEN {0}History.HistorieErstellDatum > {9} THEN {0}History.HistorieErstellDatum ELSE NULL END, CASE WHEN {0}History.HistorieErstellDatum > {9} THEN NULL ELSE {0}History.HistorieErstellDatum END AS Bis FROM {0}History INNER JOIN {0} ON {0}.id = {0}History.idAbnahmestelle WHERE {0}History.PVS_InternerAbnahmestellenstatus IN ( {20} ) AND ({23}) AND {0}.IDProduktTyp = {22}", 
                produktTabelle, produktTabelle, produktTabelle,
                (int)produkt,
                produktTabelle,
                fromDatum,
                produktTabelle, produktTabelle,
                fromDatum,
                clsConvertor.SqlDateFromParts(from),
                produktTabelle, produktTabelle, produktTabelle, produktTabelle, produktTabelle,
                produktTabelle, produktTabelle, produktTabelle, produktTabelle, produktTabelle,
                string.Join(",", status),
                produktTabelle,
                (int)produkt,
                idFilter);
        }

        /// <summary>
        /// Returns one subquery string per product. In these interpolated strings {0}, {1}, {13}
        /// and {18} are integer literals, not format placeholders.
        /// </summary>
        public static List<string> GetUnterabfragenFirmenIDsAbnahmestellenQualifizierungStatus(string tableNameFirma)
        {
            var result = new List<string>();
            foreach (var produkt in new[] { enumProduct.Strom, enumProduct.Gas, enumProduct.SmartMeter, enumProduct.eTankstelle })
            {
                var produktTabelle = AbnahmestelleRepositoryService.GetTableNameForProdukt(produkt);
                if (produkt == enumProduct.eTankstelle)
                {
                    result.Add($"SELECT idFirma, id, '{produktTabelle}' AS AS_Table FROM {produktTabelle} WHERE ProtectWert > {1} AND Status <> {13} AND Status <> {18}");
                }

                else
                {
                    // These subqueries refer to columns of tableNameFirma without selecting from
                    // it, so they only run when embedded in a query where that name is in scope.
                    result.Add($"SELECT IDFirma, ID, '{produktTabelle}' AS AS_Table FROM {produktTabelle} WHERE {tableNameFirma}.PortalFreigabe = {0} AND {produktTabelle}.PortalFreigabeSO = {1} AND ({produktTabelle}.IstBinnenmarkt = {0} OR ({produktTabelle}.IstBinnenmarkt IS NULL AND {tableNameFirma}.IsMarktgebietguthabenkonto = {0}))");
                }
            }
            
            return result;
        }

        /// <summary>
        /// Runs one query per listed product, skips any other product value, and concatenates the
        /// IDs. The query has no DISTINCT, so an ID appears once per matching combination of firm,
        /// branch-assignment and Zusatzstatus rows.
        /// </summary>
        public List<long> GetAbnahmestellenIds(IEnumerable<enumProduct> produkte, IEnumerable<enumKundenStatus> kundenStatus)
        {
            var result = new List<long>();
            foreach (var produkt in produkte)
            {
                if (produkt == enumProduct.Strom
                    || produkt == enumProduct.Gas
                    || produkt == enumProduct.eTankstelle
                    || produkt == enumProduct.SmartMeter
                )
                {
                    var produktTabelle = AbnahmestelleRepositoryService.GetTableNameForProdukt(produkt);
                    // The Binnenmarkt condition applies to every product except eTankstelle. A
                    // null IstBinnenmarkt defers to the firm's IsMarktgebietguthabenkonto.
                    var binnemarkt = produkt != enumProduct.eTankstelle ? $" AND ({produktTabelle}.IstBinnenmarkt = 1 OR (IstBinnenmarkt IS NULL AND IsMarktgebietguthabenkonto = 1))" : "";
                    var auspraegungsIds = clsSQLGen.GetInCondition(new[] { "Auspraegung_ID" }, kundenStatus.Select(x => (int)x), "ZS.Kundenstatus");
                    var sql = $@"SELECT
                        {produktTabelle}.ID
                    FROM
                        {produktTabelle} INNER JOIN firma ON {produktTabelle}.IDFirma = firma.ID INNER JOIN V_FirmaFilialzuordnung ON V_FirmaFilialzuordnung.IDFilialfirma = firma.ID INNER JOIN Zusatzstatus AS ZS ON ZS.IDFirma = firma.ID WHERE V_FirmaFilialzuordnung.PortalFreigabe = 1 AND V_FirmaFilialzuordnung.AGBAngenommen = 1{binnemarkt} AND {auspraegungsIds}";

                    result.AddRange(SqlAccessor.GetList<long>(sql));
                }
            }


            return result;
        }

        public void UpdateGasAufschlag(decimal? aufschlagsWert, long asID)
        {
            // The value is formatted by clsConvertor.SQLCurr before it is written into the
            // statement.
            SqlAccessor.Execute($@"UPDATE AS_Gas SET Aufschlag = {clsConvertor.SQLCurr(aufschlagsWert)} WHERE ID = {asID}");
        }

        /// <summary>
        /// Like UpdateMsbASStatusInBelieferung, this reads a temporary table filled earlier in the
        /// session and drops it, so each filling can be read only once.
        /// </summary>
        public List<ASHistoryInfo> UpdateMsbASStatusAbgemeldet()
        {
            var selectTable = $"#tmp_updateMsbASStatusAbgemeldet";

            var result = SqlAccessor.GetList<ASHistoryInfo>($"select * FROM {selectTable}");

            SqlAccessor.Execute($"DROP TABLE {selectTable}");

            return result;
        }
    }
}
