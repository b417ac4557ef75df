/*
 * Searches, reads, inserts, updates and deletes business-partner rows by building SQL text and
 * handing it to SqlAccessor. Simple reads and writes use fixed statements or shared query
 * constants. The list searches assemble a WHERE clause from many condition fragments and pass it
 * to CreateSearchListForGeschaeftspartnerViewFrom, which wraps it in a row-numbered, name-sorted
 * view query. The filter search also changes the filter object it receives when one of its "Alle…"
 * flags is set. Most queries keep only partners whose Von/Bis range contains today's date, taken
 * from DateTime.Now at each call.
 */
using lanneno.Data.Entities.Geschaeftspartner;
using lanneno.Data.Repositories.Geschaeftspartner.Filter;
using lanneno.Data.Repositories.Geschaeftspartner.Interfaces;
using lanneno.Data.Services.Abnahmestellen;
using lanneno.Data.Services.Geschaeftspartner.Views;
using lanneno.enums.Dienstleister;
using lanneno.SQL;
using SQLHelpers = lanneno.SQL.SQLHelpers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace lanneno.Data.Repositories.Geschaeftspartner
{
    using Dienstleister = lanneno.enums.Dienstleister.Dienstleister;
    public partial class GeschaeftspartnerRepository : IGeschaeftspartnerBasisRepository<LannenoGeschaeftspartner>, IGeschaeftspartnerRepository
    {
        /// <summary>
        /// Shared instance behind Current; it is created lazily and then reused for the rest of the
        /// process.
        /// </summary>
        private static GeschaeftspartnerRepository _current;

        public GeschaeftspartnerRepository()
        {
        }

        public static GeschaeftspartnerRepository Current
        {
            // The first read creates the instance; every later read returns that same object.
            get => _current ?? (_current = new GeschaeftspartnerRepository());
        }

        public List<LannenoGeschaeftspartner> Get()
        {
            // Returns every row in the table, with no date-range or status filter.
            return SqlAccessor.GetList<LannenoGeschaeftspartner>("SELECT * FROM [dbo].[LANNENO_Geschaeftspartner]");
        }

        public LannenoGeschaeftspartner Insert(LannenoGeschaeftspartner entity)
        {
            // The same instance that was passed in is returned, so callers can chain on it.
            SqlAccessor.Insert(entity);
            return entity;
        }

        public LannenoGeschaeftspartner Update(LannenoGeschaeftspartner entity)
        {
            SqlAccessor.Update(entity);
            return entity;
        }

        public LannenoGeschaeftspartner Get(int geschaeftspartnerID)
        {
            // GeschaeftspartnerBaseQuery gets today's SQL date in slot {0} and the ID in slot {1},
            // so the result depends on the current day.
            return SqlAccessor.GetEntity<LannenoGeschaeftspartner>(string.Format(GeschaeftspartnerBaseQuery, SQLHelpers.clsConvertor.SqlDateFromParts(DateTime.Now), geschaeftspartnerID));
        }

        public LannenoGeschaeftspartner GetOhneStammdaten(int geschaeftspartnerID)
        {
            // Only the ID goes into this query, so no date range is applied here, unlike Get(int).
            return SqlAccessor.GetEntity<LannenoGeschaeftspartner>(string.Format(SelectFromLannenoGeschaeftspartner, geschaeftspartnerID));
        }

        public void Delete(int geschaeftspartnerID)
        {
            // The ID is an int, so only digits are formatted into the statement.
            SqlAccessor.Execute(string.Format("DELETE FROM [LANNENO_Geschaeftspartner] WHERE GeschaeftspartnerID = {0};", geschaeftspartnerID));
        }

        public List<int> GetGeschaeftspartnerIDsMitVertragszuordnungZu(long idFirma)
        {
            // Both contract tables are queried and combined with UNION, which removes duplicates,
            // so a partner linked in both tables appears once. Each built query ends in a newline,
            // which separates it from the "UNION " keyword.
            return SqlAccessor.GetList<int>(
                BuildGeschaeftspartnerWithContractQueryForContractType(idFirma, "NewstarPlausiVertraege")
                + "UNION "
                + BuildGeschaeftspartnerWithContractQueryForContractType(idFirma, "NewstarVertraege")
            );
        }

        public List<GeschaeftspartnerView> GetGeschaeftspartnerMitVertragszuordnungZu(long idFirma)
        {
            var geschaeftspartnerIDs = GetGeschaeftspartnerIDsMitVertragszuordnungZu(idFirma);

            // An empty ID list returns early, because "IN ()" with no values is not valid SQL.
            if (!geschaeftspartnerIDs.Any())
            {
                return new List<GeschaeftspartnerView>();
            }

            // For IDs 5 and 9 this produces "gps.GeschaeftspartnerID IN (5,9)". No temp join and
            // no contact columns are passed, so the null select argument formats as empty text.
            string gp_wo_condition = "gps.GeschaeftspartnerID IN (" + string.Join(",", geschaeftspartnerIDs) + ")";
            return SqlAccessor.GetList<GeschaeftspartnerView>(CreateSearchListForGeschaeftspartnerViewFrom(string.Empty, gp_wo_condition));
        }

        public List<GeschaeftspartnerView> SearchGeschaeftspartner(SearchGeschaeftspartnerFilter filter)
        {
            // Text search across names, customer number, sector key and legal form, all matched
            // against filter.Name.
            var geschaeftspartnerCondition = SQLHelpers.clsSQLGen.GetLikeCondition(new[]
            {
                "dbo.LANNENO_Geschaeftspartner.GeschaeftspartnerName1",
                "dbo.LANNENO_Geschaeftspartner.GeschaeftspartnerName2",
                "dbo.LANNENO_Geschaeftspartner.GeschaeftspartnerName3",
                "dbo.LANNENO_Geschaeftspartner.KundenNummer",
                "dbo.LANNENO_Geschaeftspartner.Branchenschluessel",
                "dbo.LANNENO_Geschaeftspartner.Rechtsform"
            }, filter.Name, "1 = 1");
            // This is built before the product override below, so it uses the Produkte list the
            // caller passed in.
            var geschaeftspartnerIN = SQLHelpers.clsSQLGen.GetInCondition<int>(new[] { "dbo.LANNENO_Geschaeftspartner.GeschaeftspartnerID" }, filter.Produkte, "1 = 1");
            var kundenStatusIN = SQLHelpers.clsSQLGen.GetInCondition<int>(new[] { "dbo.LANNENO_Geschaeftspartner.KundenStatusID" }, filter.KundenStatus, "1 = 1");
            var kundenTypZumKundenStatusIN = SQLHelpers.clsSQLGen.GetInCondition<int>(new[] { "dbo.LANNENO_KundenStatus.KundenTypID" }, filter.KundenTypen, "1 = 1");


            // select temp-tables
            string tempTableSelect = "";

            // join temp table
            string geschaeftspartnerTempTableJoin = "";

            // where conditions of temp table
            string tempJoinWhere = " WHERE 1 = 1";

            // keywords for asid
            List<string> andASIDEqualClause = new List<string>()
            {
                "dbo.LANNENO_Abnahmestelle{0}.ASID",
            };

            // keywords for geschaeftspartnerid
            List<string> andGeschaeftspartnerIDEqualClause = new List<string>()
            {
                "dbo.LANNENO_Abnahmestelle{0}.GeschaeftspartnerID"
            };

            // keywords for mitgliedsnummer
            List<string> andMitgliedsnummerLikeClause = new List<string>()
            {

                "dbo.LANNENO_Abnahmestelle{0}.Mitgliedsnummer"
            };

            // keywords for firmaid
            List<string> andFirmaIDEqualClause = new List<string>()
            {
                "dbo.LANNENO_Produkt_{0}.FirmaID"
            };

            // Collects the ASStatusID column of every selected product except 4; the ASStatus IN
            // condition is later built over these columns.
            List<string> notEnergieProducts = new List<string>();

            // Either "Alle…" flag replaces the caller's product list with all four products. The
            // filter object is changed in place, so the caller sees the new list after the call.
            // This also guarantees the loop below runs and closes the parenthesis that
            // appendAndClauseForAnyProduct opens.
            if (filter.AlleGeschaeftspartnerInFirmenID || filter.AlleGeschaeftspartnerInMitgliedsnummer)
            {
                filter.Produkte = new List<int>() { 1, 2, 3, 4 };
            }

            // If the flag is set, this returns "(<ID condition> OR" and the loop appends one
            // bracketed term per product. Example with products {1,2} and FirmaID 7: "(c OR
            // (T1.FirmaID = 7 AND T1.ProduktID = 1) OR (T2.FirmaID = 7 AND T2.ProduktID = 2))". If
            // the flag is not set, a complete equality condition is returned.
            string geschaeftspartnerAndFirmaIDCondition = appendAndClauseForAnyProduct(filter.AlleGeschaeftspartnerInFirmenID,
                                                                                  "dbo.LANNENO_Geschaeftspartner.GeschaeftspartnerID",
                                                                                  filter.FirmaID,
                                                                                  andGeschaeftspartnerIDEqualClause);

            // Same open-parenthesis pattern for the member-number search. The keyword column is
            // fixed to the Produkt_4 table.
            string aSNummerAndMitgliedsnummerCondition = appendAndClauseForAnyProduct(filter.AlleGeschaeftspartnerInMitgliedsnummer,
                                                                                      "dbo.LANNENO_Produkt_4.Mitgliedsnummer",
                                                                                      filter.Mitgliedsnummer, andMitgliedsnummerLikeClause);

            if (filter.Produkte != null)
            {
                // 1-based position in the product list. It decides whether a term is followed by "
                // OR" (not last) or ")" (last).
                int i = 1;
                foreach (int produkt in filter.Produkte)
                {
                    // Table name and alias suffix both come from the product enum. The suffix is
                    // "_" plus the enum member's name and is used for the temp aliases.
                    string tempTable = AbnahmestelleRepositoryService.GetTableNameForProdukt((enumProduct)produkt);
                    string produktSuffix = $"_{((enumProduct)produkt).ToString()}";

                    // Only slot {0} appears in the template, so the extra arguments have no
                    // effect. One SELECT is appended for each product.
                    tempTableSelect += string.Format(@"
                                         SELECT dbo.LANNENO_Geschaeftspartner.GeschaeftspartnerID, dbo.LANNENO_Produkt{0}.* 
                                           FROM dbo.LANNENO_Produkt{0} , dbo.LANNENO_Abnahmestelle{0} ", tempTable, tempTable, produkt);

                    // Each product adds a LEFT OUTER JOIN to alias temp_<enum name>, matched on
                    // GeschaeftspartnerID.
                    geschaeftspartnerTempTableJoin = geschaeftspartnerTempTableJoin + " LEFT OUTER JOIN temp" + produktSuffix + " ON temp" + produktSuffix
                                                     + ".GeschaeftspartnerID = " + tempTable + ".GeschaeftspartnerID";

                    // Each product adds its own ASStatusID IS NOT NULL test to the shared WHERE
                    // text.
                    tempJoinWhere = tempJoinWhere + " AND " + tempTable + ".ASStatusID IS NOT NULL";

                    // Per-product ASID columns extend the list that the ASID equality condition
                    // below is built over.
                    andASIDEqualClause.Add(tempTable + ".ASID");
                    andGeschaeftspartnerIDEqualClause.Add(tempTable + ".FirmaID");
                    andMitgliedsnummerLikeClause.Add(produktSuffix + ".Mitgliedsnummer");

                    if (produkt != 4)
                    {
                        notEnergieProducts.Add(tempTable + ".ASStatusID");
                    }

                    if (filter.AlleGeschaeftspartnerInFirmenID)
                    {
                        // Matches the company on this product's table and pins the product ID, so
                        // a FirmaID from one product cannot match through another.
                        geschaeftspartnerAndFirmaIDCondition += string.Format(" ({0}.FirmaID = {1} AND {0}.ProduktID = {2})", tempTable, filter.FirmaID, produkt);

                        if (i < filter.Produkte.Count)
                        {
                            geschaeftspartnerAndFirmaIDCondition += " OR";
                        }
                        if (i == filter.Produkte.Count)
                        {
                            geschaeftspartnerAndFirmaIDCondition += ")";
                        }
                    }
                    if (filter.AlleGeschaeftspartnerInMitgliedsnummer)
                    {
                        // Each term requires matching ASIDs, the member number equal to
                        // filter.Mitgliedsnummer, and this product's ID.
                        aSNummerAndMitgliedsnummerCondition += string.Format(" ({0}.ASID = {1}.ASID AND {3} AND {2}.ProduktID = {4})",
                                                                             new object[] { tempTable, tempTable, tempTable,
                                                                                            SQLHelpers.clsSQLGen.GetIsEqualToCondition(new[] { tempTable + ".Mitgliedsnummer" }, filter.Mitgliedsnummer, "1 = 1"),
                                                                                            produkt });

                        if (i < filter.Produkte.Count)
                        {
                            aSNummerAndMitgliedsnummerCondition += " OR";
                        }
                        if (i == filter.Produkte.Count)
                        {
                            aSNummerAndMitgliedsnummerCondition += ")";
                        }
                    }

                    i++;
                }
            }

            // ASID equality across the base column and every product's ASID column collected in
            // the loop.
            string produktIsEqualToASIDCondition = SQLHelpers.clsSQLGen.GetIsEqualToCondition(andASIDEqualClause, filter.ASID, "1 = 1");

            string asStatusIDCondition = SQLHelpers.clsSQLGen.GetInCondition<int>(notEnergieProducts, filter.ASStatus, "1 = 1");

            // filter.GeschaeftspartnerID is compared with the Produkt_{0}.FirmaID column list.
            string produktIsEqualGeschaeftspartnerIDCondition = SQLHelpers.clsSQLGen.GetIsEqualToCondition(andFirmaIDEqualClause, filter.GeschaeftspartnerID, "1 = 1");

            (string selectKontakt, string fromKontakt, string joinKontakt) = GetKontaktCondition("IdentifikationsNummer", filter.IdentifikationsNummer);

            // Order matters here: the per-product SELECTs, their WHERE, the product joins and the
            // contact OUTER APPLYs fill slot {3}, after the template's fixed joins.
            string tempJoin = tempTableSelect + " " + tempJoinWhere + " " + geschaeftspartnerTempTableJoin + " " + fromKontakt;

            // SQL gives AND higher precedence than OR, so this evaluates as the company condition
            // OR (member-number condition AND all the remaining conditions). The template then
            // wraps the whole expression in parentheses.
            string geschaeftspartnerSearchWhere = geschaeftspartnerAndFirmaIDCondition
                                                + " OR " + aSNummerAndMitgliedsnummerCondition
                                                + " AND " + produktIsEqualToASIDCondition
                                                + " AND " + geschaeftspartnerCondition
                                                + " AND " + geschaeftspartnerIN
                                                + " AND " + asStatusIDCondition
                                                + " AND " + kundenStatusIN
                                                + " AND " + produktIsEqualGeschaeftspartnerIDCondition
                                                + " AND " + kundenTypZumKundenStatusIN
                                                + " AND " + joinKontakt;

            return SqlAccessor.GetList<GeschaeftspartnerView>(CreateSearchListForGeschaeftspartnerViewFrom(tempJoin, geschaeftspartnerSearchWhere, selectKontakt));
        }

        public List<LannenoGeschaeftspartner> SearchGeschaeftspartner(int geschaeftspartnerID, string geschaeftspartnerName, int? kundenTypID)
        {
            // Here an empty string, not "1 = 1", is passed as the third argument.
            var geschaeftspartnerCondition = SQLHelpers.clsSQLGen.GetLikeCondition(new[]
            {
                "dbo.LANNENO_Geschaeftspartner.GeschaeftspartnerName1",
                "dbo.LANNENO_Geschaeftspartner.GeschaeftspartnerName2",
                "dbo.LANNENO_Geschaeftspartner.GeschaeftspartnerName3"
            }, geschaeftspartnerName, "");
            string geschaeftspartnerIDWhere = "";
            // An ID of zero or less adds no ID condition.
            if (geschaeftspartnerID > 0)
            {
                geschaeftspartnerIDWhere = SQLHelpers.clsSQLGen.GetIsEqualToCondition(new[] { "dbo.LANNENO_Geschaeftspartner.GeschaeftspartnerID" }, geschaeftspartnerID, "1 = 1");
            }
            string kundenTypIdWhere = "";
            // A null kundenTypID leaves this fragment empty.
            if (kundenTypID != null)
            {
                kundenTypIdWhere = SQLHelpers.clsSQLGen.GetIsEqualToCondition(new[] { "dbo.LANNENO_KundenStatus.KundenTypID" }, (int)kundenTypID, "1 = 1");
            }

            // Returns full partner rows valid today, sorted by the first name field. KundenStatus
            // is outer-joined so the customer-type condition can refer to it.
            return SqlAccessor.GetList<LannenoGeschaeftspartner>(
                 "SELECT dbo.LANNENO_Geschaeftspartner.* " +
                            "FROM    dbo.LANNENO_Geschaeftspartner" +
                            " LEFT OUTER JOIN LANNENO_KundenStatus ON dbo.LANNENO_Geschaeftspartner.KundenStatusID = LANNENO_KundenStatus.KundenStatusID" +
                            " WHERE   '" + SQLHelpers.clsConvertor.SqlDateFromParts(DateTime.Now) + "'" +
                            " BETWEEN GeschaeftspartnerVon AND GeschaeftspartnerBis" +
                            "    AND " + kundenTypIdWhere + " AND " + geschaeftspartnerCondition + " " + geschaeftspartnerIDWhere +
                            " ORDER BY dbo.LANNENO_Geschaeftspartner.GeschaeftspartnerName1"
            );

        }

        public List<GeschaeftspartnerView> GetView(IEnumerable<int> geschaeftspartnerIDs)
        {
            // Reads from the ftvw_AlleGeschaeftspartner view instead of the base table. The ID
            // condition comes from CreateSplittedInList with 1000 as its size argument, and
            // results are sorted by name.
            return SqlAccessor.GetList<GeschaeftspartnerView>("SELECT * FROM dbo.ftvw_AlleGeschaeftspartner WHERE " + SQLHelpers.clsSQLGen.CreateSplittedInList<int>(geschaeftspartnerIDs, "GeschaeftspartnerID", 1000, false, false)
                                                              + " ORDER BY GeschaeftspartnerName1");
        }

        /// <summary>
        /// The contract type is used as the table name in all three name slots. DISTINCT returns
        /// each partner once per table, limited to contracts whose company matches idFirma.
        /// </summary>
        private string BuildGeschaeftspartnerWithContractQueryForContractType(long idFirma, string contractType)
        {
            return string.Format(
                @"SELECT DISTINCT [dbo].[{0}].GeschaeftspartnerID
                    FROM [dbo].[{1}]
                    JOIN [dbo].[LANNENO_Firmen_Vertraege] ON
                        LANNENO_Firmen_Vertraege.FirmenVertragID = [dbo].[{2}].FirmenVertragID
                    WHERE [dbo].[LANNENO_Firmen_Vertraege].FirmaID = {3}
",
                new object[] { contractType, contractType, contractType, idFirma }
            );
        }

        /// <summary>
        /// The template slots are filled as follows: {0} is the customer-type table, {1} holds
        /// extra select columns (null becomes empty), {2} is the literal 1 giving "WHERE 1 = 1",
        /// {3} holds extra joins, {4} is today's date, {5} is the caller's condition in
        /// parentheses, and {6} orders the outer query by RowNumber. ROW_NUMBER is computed over
        /// both name fields, so output order and RowNumber agree.
        /// </summary>
        private string CreateSearchListForGeschaeftspartnerViewFrom(string temp_join, string wo_condition = null, string selectKontakt = null)
        {
            return string.Format(
@"USE LanneNo
SELECT ROW_NUMBER () OVER (ORDER BY [temp].GeschaeftspartnerName1, [temp].[GeschaeftspartnerName2]) RowNumber,
    [temp].*
    FROM 
        (SELECT
            gps.GeschaeftspartnerID , 
            gps.KundenNummer AS Kundennummer ,
            gps.GeschaeftspartnerName1 ,
            gps.GeschaeftspartnerName2 ,
            kuts.KundenTypBezeichnung ,
            eKuSt.KundenStatusBezeichnung ,
            gps.Branchenschluessel ,

            ads.Strasse , 
            ads.Hausnummer , 
            ads.Zusatz , 
            ads.PostlKz , 
            ads.Ort , 
            ads.Bundesland
            {1}

        FROM
            dbo.LANNENO_Geschaeftspartner gps
        LEFT OUTER JOIN LANNENO_KundenStatus eKuSt ON gps.KundenStatusID = eKuSt.KundenStatusID
        LEFT OUTER JOIN {0} kuts ON kuts.KundenTypID = eKuSt.KundenTypID
        LEFT OUTER JOIN LANNENO_Adresse ads ON ads.AdresseID = gps.AdresseID
        {3}
        WHERE {2} = 1
            AND '{4}' BETWEEN gps.GeschaeftspartnerVon AND gps.GeschaeftspartnerBis
            AND ({5})) temp

ORDER BY {6}",
                new object[]
                {
                    "dbo.LANNENO_KundenTyp",
                    selectKontakt,
                    1,
                    temp_join,
                    SQLHelpers.clsConvertor.SqlDateFromParts(DateTime.Now),
                    wo_condition,
                    "RowNumber"
                }
            );
        }

        /// <summary>
        /// Without the flag, this returns a finished equality over the given clause columns. With
        /// the flag, it returns an unclosed "(&lt;keyword = value&gt; OR" that the caller's product
        /// loop must complete and close.
        /// </summary>
        private string appendAndClauseForAnyProduct(bool alleProdukte, string keyword, object value, List<string> clauses)
        {
            if (!alleProdukte)
            {
                return SQLHelpers.clsSQLGen.GetIsEqualToCondition(clauses, value, "1 = 1");
            }

            return string.Format("({0} OR", SQLHelpers.clsSQLGen.GetIsEqualToCondition(new[] { keyword }, value, "1 = 1"));
        }

        private (string addToSelectQuery, string addToFromQuery, string addToWhereQuery) GetKontaktCondition(string keyword, string value)
        {
            // Each returned pair links a Dienstleister key to the text used for its aliases.
            Dictionary<Dienstleister, string> dienstleisterselect = EnumExtensions.GetAllValues<Dienstleister>(Dienstleister.Creditreform);

            string dienstleister_select = "";
            string dienstleister_from = "";
            List<string> recmodule = new List<string>();

            foreach (KeyValuePair<Dienstleister, string> pair in dienstleisterselect)
            {
                // For a pair with value "X" and key 3, the table alias is XT and the selected
                // column is X_RecIdentifier, and the apply filters on RecModule = 3.
                string tableAlias = pair.Value + "T";
                string fieldAlias = pair.Value + "_";
                dienstleister_select = dienstleister_select + ", " + tableAlias + ".[RecIdentifier] " + fieldAlias + "RecIdentifier";
                // OUTER APPLY with TOP 1 ordered by RecID DESC takes the newest matching row for
                // the partner whose keyword column is not null. Partners with no such row are
                // still returned, with null columns.
                dienstleister_from += string.Format(" OUTER APPLY (SELECT TOP 1 [{0}].* FROM dbo.vwLatestDienstleisterData [{0}] WHERE [{0}].AltNetzbetreiberFirmaID = gps.GeschaeftspartnerID AND [{0}].{1} IS NOT NULL AND [{2}].RecModule = {4} ORDER BY [{3}].RecID DESC) [{0}]",
                                                    new object[] { tableAlias, keyword, tableAlias, tableAlias, (int)pair.Key });

                recmodule.Add(tableAlias + ".RecModule");
            }

            string rec_moddule_where = "";
            // A blank search value returns an empty WHERE fragment. Otherwise a LIKE condition is
            // built over every alias's RecModule column.
            if (!string.IsNullOrWhiteSpace(value))
            {
                rec_moddule_where = SQLHelpers.clsSQLGen.GetLikeCondition(recmodule, value, "1 = 1");
            }

            return (dienstleister_select, dienstleister_from, rec_moddule_where);
        }
    }
}
