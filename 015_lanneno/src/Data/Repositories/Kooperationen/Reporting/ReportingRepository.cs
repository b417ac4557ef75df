/*
 * Builds reporting queries for a special condition (Sonderkondition) and runs them through
 * SqlAccessor: delivery points, consumptions and members. Results come back as DataTables, or as
 * one KundeEntity. Values are written straight into the SQL text with string.Format, interpolation
 * or concatenation. GetAbnahmestellen collects filter fragments and hands them to
 * GetQueryAbnahmestelle once for Strom and once for Gas, then joins the two SELECTs with UNION.
 * BuildFilterVonBis builds the date-range fragments used by GetAbnahmestellen and by the dated
 * GetMitglieder overload. GetProdukttableName picks the delivery-point table for Verbraeuche.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using lanneno.Data.Entities.Kooperationen;
using lanneno.Data.Entities.Kunden;
using lanneno.Exceptions;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Kooperationen.Reporting
{
    public class ReportingRepository
    {
        /// <summary>
        /// Holds the instance handed out by Current; it is created on the first access.
        /// </summary>
        private static ReportingRepository mInstance;

        /// <summary>
        /// Private, so instances are only obtained through Current.
        /// </summary>
        private ReportingRepository() { }

        public static ReportingRepository Current => mInstance ?? (mInstance = new ReportingRepository());

        /// <summary>
        /// Returns the delivery points for Strom and Gas under the special condition, sorted by
        /// meter number and then customer number. An empty status list adds no filter for that
        /// status. For example, asStatus [1, 2] with an empty kundenStatus leaves the single filter
        /// "flAsStatus IN (1,2)".
        /// </summary>
        public DataTable GetAbnahmestellen(Sonderkondition sonderkondition, List<int> kundenStatus, List<int> asStatus, DateTime? von = null, DateTime? bis = null)
        {
            var filter = new List<string>();

            if (asStatus.Any())
            {
                // The ids become a comma-separated IN list, for example [1, 2] gives "flAsStatus
                // IN (1,2)".
                filter.Add("flAsStatus IN (" + string.Join(",", asStatus) + ")");
            }

            if (kundenStatus.Any())
            {
                filter.Add("flKdStatus IN (" + string.Join(",", kundenStatus) + ")");
            }

            // Filter von - bis: Nur wenn beide Parameter gesetzt sind.
            if (von != null && bis != null)
            {
                // Both dates are set here, so BuildFilterVonBis uses them unchanged and returns
                // "AP.DatumVon >= 'von' AND AP.DatumVon <= 'bis' ", never an empty string.
                filter.Add(BuildFilterVonBis(sonderkondition, von, bis, "AP.DatumVon"));
            }

            // Vertragsart "1" is paired with Strom and "2" with Gas. Both calls get the same
            // filter list and the same column template, so the two SELECTs have matching columns
            // for the UNION.
            var queryStrom = GetQueryAbnahmestelle("1", sonderkondition.SonderkonditionID, filter, enumProduct.Strom);
            var queryGas = GetQueryAbnahmestelle("2", sonderkondition.SonderkonditionID, filter, enumProduct.Gas);

            // UNION also drops rows that are identical in both halves, and the ORDER BY applies to
            // the combined result.
            var query = queryStrom + " UNION " + queryGas + " ORDER BY Zählernummer, flKdkundennummer ";

            return SqlAccessor.GetDataTable(query);
        }

        /// <summary>
        /// Lists customers with the given status that are not removed (Entfernt = 0) and whose
        /// category column equals sonderkonditionId, together with their StromSonderkunde and
        /// GasSonderkunde values. kategorieColumnName is inserted as SQL text: it is selected
        /// twice, as StromKategorie and GasKategorie, and is also the column compared in the WHERE.
        /// The joins to last year's consumption (Year(GetDate()) - 1) are LEFT joins, so customers
        /// without such rows still appear.
        /// </summary>
        public DataTable SummeVerbräucheMitglieder(enumKundenStatus kundenStatus, string kategorieColumnName, int sonderkonditionId)
        {
            var query = string.Format(@"SELECT DISTINCT 
                                            k.KundenID AS flKuKundenId,
                                            StromSonderkunde AS StromSonderkunde,
                                            GasSonderkunde AS GasSonderkunde,
                                            {1} AS StromKategorie,
                                            {1} AS GasKategorie
                                        FROM Kunde k 
                                            LEFT JOIN VerbrauchAnnahmeStrom vr ON k.KundenID = vr.fkKundenID AND vr.AbgerechnetesJahr = Year(GetDate()) - 1
                                            LEFT JOIN VerbrauchAnnahmeGas vg ON k.KundenID = vg.fkKundenID AND vg.AbgerechnetesJahr = Year(GetDate()) - 1
                                        WHERE k.Entfernt = 0 AND k.Status = {0} and {1} = {2} ", (int)kundenStatus, kategorieColumnName, sonderkonditionId);

            return SqlAccessor.GetDataTable(query);
        }

        /// <summary>
        /// For one product, returns per customer the contract volume (the smallest
        /// VeranlagteMengeVertrag) and the reported and billed consumption per delivery point.
        /// rechnungsturnus is written twice: by name as the text column Rechnungsturnus ({0}), and
        /// as its integer for the AbgerechnetesQuartal match ({11}). von and bis are converted with
        /// ToDateTime and written in ToShortDateString form.
        /// </summary>
        public DataTable Verbraeuche(int kundenStatus, DateTime? von, DateTime? bis, enumProduct produkt, int sonderkonditionId, enumRechnungsturnus rechnungsturnus)
        {
            // The delivery-point table is used in the outer join, in the Zustand filter of the
            // sub-query and in the final ID<>0 test.
            var table = GetProdukttableName(produkt);

            string verbrauchAnnahmetable;
            // Picks the consumption table that matches the product; any other product throws
            // UnhandledEnumValueException.
            switch (produkt)
            {
                case enumProduct.Strom:
                    verbrauchAnnahmetable = "VerbrauchAnnahmeStrom";
                    break;
                case enumProduct.Gas:
                    verbrauchAnnahmetable = "VerbrauchAnnahmeGas";
                    break;
                default:
                    throw new UnhandledEnumValueException(produkt);
            }

            // The sub-query keeps only delivery points with Zustand 0. For each delivery point and
            // billed quarter it takes the largest Gemeldet, Abgerechnet and
            // VertragsendeVonGeneriert. A row passes the outer WHERE in three cases: the generated
            // contract end lies strictly inside the contract's end window; the contract end starts
            // on or after the second day of the current quarter; or the generated end lies before
            // the current quarter start and the billed quarter equals the rechnungsturnus integer.
            // The contract must also begin on or before von and be cancelled on or after bis, and
            // contracts with KuendigungVertrag '01.01.9999 00:00:00' are excluded.
            var query = string.Format(@"SELECT
											Kunde.KundenID AS flKuKundenId, Min(Eon_Vertraege.VeranlagteMengeVertrag) AS Auftragsvolumen, 
											VerbrauchAnnahme.Gemeldet AS Gemeldet, VerbrauchAnnahme.Abgerechnet AS Abgerechnet, '{0}' AS Rechnungsturnus 
										FROM  
											Kunde 
											INNER JOIN {1} ON Kunde.KundenID = {1}.fkKundenID 
											INNER JOIN Eon_Vertraege ON Kunde.KundenID = Eon_Vertraege.KundenID AND Eon_Vertraege.Vertragsart = {7} 
											LEFT JOIN  (SELECT 
															{4}.fkAnnahmestelleID, 
															Max({4}.Gemeldet) AS Gemeldet, Max({4}.Abgerechnet) AS Abgerechnet, 
															{4}.AbgerechnetesQuartal, Max({4}.VertragsendeVonGeneriert) AS VertragsendeVonGeneriert
														FROM  {4} INNER JOIN
															{2} ON {2}.{2}ID = {4}.fkAnnahmestelleID
														WHERE {2}.Zustand=0 
														GROUP BY {4}.fkAnnahmestelleID, {4}.AbgerechnetesQuartal) AS VerbrauchAnnahme 
											ON {3}.{3}ID = VerbrauchAnnahme.fkAnnahmestelleID
										WHERE 
											((VerbrauchAnnahme.VertragsendeVonGeneriert > Eon_Vertraege.VertragsendeVonVertrag AND VerbrauchAnnahme.VertragsendeVonGeneriert < Eon_Vertraege.VertragsendeBisVertrag) 
											OR (Eon_Vertraege.VertragsendeVonVertrag >= Dateadd(quarter, Datediff(quarter, 0, GetDate()), 1)) 
											OR (VerbrauchAnnahme.VertragsendeVonGeneriert <  Dateadd(quarter, Datediff(quarter, 0, GetDate()), 0) 
											AND (VerbrauchAnnahme.AbgerechnetesQuartal ={11})))
											AND [Kunde].[Status] = {6} AND [Eon_Vertraege].[SonderkonditionID] = {5} 
										AND  '{9}' >= Eon_Vertraege.VertragsdatumVertrag AND '{8}' <= Eon_Vertraege.KuendigungVertrag AND Eon_Vertraege.KuendigungVertrag <> '01.01.9999 00:00:00' AND {10}.{10}ID<>0
										GROUP BY 
											Kunde.KundenID, VerbrauchAnnahme.Gemeldet, VerbrauchAnnahme.Abgerechnet, Kunde.Name1, Kunde.Vorname
											Order by Kunde.Name1, Kunde.Vorname ", rechnungsturnus, table, table, table, verbrauchAnnahmetable, sonderkonditionId, kundenStatus, (int)produkt, lanneno.Extensions.StringExtensions.ToDateTime(bis).ToShortDateString(), lanneno.Extensions.StringExtensions.ToDateTime(von).ToShortDateString(), table, (int)rechnungsturnus);

            return SqlAccessor.GetDataTable(query);
        }

        /// <summary>
        /// Selects members with TYP other than 3 and one of the given statuses, joined to contracts
        /// through GasKundenID. A customer belongs to the special condition through
        /// Gas_SonderkondID, or through STR_SonderkondID when Gas_SonderkondID is 0. Gemeldet and
        /// Abgerechnet hold the latest contract date and the latest cancellation date of each
        /// customer. The statuses become an OR chain, for example [1, 4] gives "Kunde.Status = 1 OR
        /// Kunde.Status = 4" inside the parentheses.
        /// </summary>
        public DataTable GetMitglieder(IEnumerable<int> kundenStatus, Sonderkondition sonderkondition)
        {
            var query = string.Format(@"SELECT DISTINCT
                                            Kunde.KundenID AS flKuKundenId, Max(Eon_Vertraege.VertragsdatumVertrag) AS Gemeldet, 
                                            Max(Eon_Vertraege.KuendigungVertrag) AS Abgerechnet 
                                        FROM Kunde INNER JOIN Eon_Vertraege ON Kunde.KundenID = Eon_Vertraege.GasKundenID
                                        WHERE (Kunde.TYP <> 3) AND (Kunde.Status = {0}) AND 
                                            ((Kunde.Gas_SonderkondID =  {1}) OR (Kunde.STR_SonderkondID = {2} AND Kunde.Gas_SonderkondID = 0))
                                        GROUP BY Kunde.KundenID ", string.Join<int>(" OR Kunde.Status = ", kundenStatus), sonderkondition.SonderkonditionID, sonderkondition.SonderkonditionID);
            return SqlAccessor.GetDataTable(query);
        }

        /// <summary>
        /// Same selection as the other overload, further limited so that both the contract date and
        /// the cancellation date lie in the von..bis range. If von and bis are both null, no date
        /// filter is added. If only von is null, the range starts at
        /// sonderkondition.Vertragsbeginn; if only bis is null, it ends at DateTime.Now.
        /// </summary>
        public DataTable GetMitglieder(IEnumerable<int> kundenStatus, Sonderkondition sonderkondition, DateTime? von, DateTime? bis)
        {
            var list = new List<string>
            {
                BuildFilterVonBis(sonderkondition, von, bis, "dbo.Eon_Vertraege.VertragsdatumVertrag"),
                BuildFilterVonBis(sonderkondition, von, bis, "dbo.Eon_Vertraege.KuendigungVertrag")
            };

            // Filter im String zusammenbauen ...
            var strVerbraucheZustand = "";
            // Both fragments come from the same von and bis, so they are either both empty or both
            // set; when set they are joined with " AND " and get a leading " AND ".
            if (!list.Any(string.IsNullOrEmpty))
            {
                strVerbraucheZustand = " AND " + string.Join(" AND ", list) + " ";
            }


            // strVerbraucheZustand sits between the status test and the special-condition test,
            // which is why it has to begin with " AND " when it is not empty.
            var query = $@"SELECT DISTINCT
					            [Kunde].[KundenID] AS flKuKundenId, Max(Eon_Vertraege.VertragsdatumVertrag) AS Gemeldet, 
					            Max([Eon_Vertraege].[KuendigungVertrag]) AS Abgerechnet 
				            FROM [Kunde] 
					            INNER JOIN [Eon_Vertraege] ON [Kunde].[KundenID] = [Eon_Vertraege].[GasKundenID] 
				            WHERE ([Kunde].[TYP] <> 3) AND ([Kunde].[Status] = {string.Join<int>(" OR [Kunde].[Status] = ", kundenStatus)}) {strVerbraucheZustand} AND (([Kunde].[Gas_SonderkondID] = {sonderkondition.SonderkonditionID}) OR ([Kunde].[STR_SonderkondID] = {sonderkondition.SonderkonditionID} AND [Kunde].[Gas_SonderkondID]=0)) 
				            GROUP BY [Kunde].[KundenID] ";

            return SqlAccessor.GetDataTable(query);
        }

        /// <summary>
        /// Runs the member query for a single status, ordered by Gemeldet, and passes it to
        /// SqlAccessor.GetEntity to build a KundeEntity. The sort direction decides the order of
        /// the rows that GetEntity receives.
        /// </summary>
        public KundeEntity GetMitglied(enumKundenStatus status, Sonderkondition sonderkondition, string descAsc)
        {
            // Only "DESC" in any case, with surrounding spaces ignored, sorts descending. Null,
            // empty or any other text falls back to ASC, so descAsc itself is never written into
            // the SQL.
            var sortierung = string.Equals(descAsc?.Trim(), "DESC", StringComparison.OrdinalIgnoreCase) ? "DESC" : "ASC";

            var query = string.Format(
              @"SELECT DISTINCT 
                            [Kunde].KundenID AS flKuKundenId, Max(Eon_Vertraege.VertragsdatumVertrag) AS Gemeldet, 
                            Max([Eon_Vertraege].[KuendigungVertrag]) AS Abgerechnet,
                            Max([Kunde].KundenID) AS KundenID
                        FROM [Kunde] 
                            INNER JOIN [Eon_Vertraege] ON [Kunde].[KundenID] = [Eon_Vertraege].[GasKundenID]
                        WHERE ([Kunde].[TYP] <> 3) AND 
                            ([Kunde].[Gas_SonderkondID] = {0} OR 
                                ([Kunde].[STR_SonderkondID] = {1} AND [Kunde].[Gas_SonderkondID]=0))
                            AND [Kunde].Status = {2}
                        GROUP BY [Kunde].[KundenID]
                        ORDER BY Gemeldet {3}",
                sonderkondition.SonderkonditionID,
                sonderkondition.SonderkonditionID,
                (int)status,
                sortierung);

            return SqlAccessor.GetEntity<KundeEntity>(query);
        }

        /// <summary>
        /// Same member selection for the special condition, without a status filter and without
        /// ORDER BY. Inside GROUP BY KundenID, Max(Kunde.KundenID) is the same value as
        /// flKuKundenId.
        /// </summary>
        public KundeEntity GetMitglied(Sonderkondition sonderkondition)
        {
            var query = string.Format(@"SELECT 
                                            Kunde.KundenID AS flKuKundenId, Max(Eon_Vertraege.VertragsdatumVertrag) AS Gemeldet, 
                                            Max(Eon_Vertraege.KuendigungVertrag) AS Abgerechnet, 
                                        Max(Kunde.KundenID) AS KundenID 
                                        FROM Kunde INNER JOIN Eon_Vertraege ON Kunde.KundenID = Eon_Vertraege.GasKundenID
                                        WHERE (Kunde.TYP <> 3) AND
                                            ((Kunde.Gas_SonderkondID = {0}) OR (Kunde.STR_SonderkondID = {1} AND Kunde.Gas_SonderkondID = 0))
                                        GROUP BY Kunde.KundenID", sonderkondition.SonderkonditionID, sonderkondition.SonderkonditionID);

            return SqlAccessor.GetEntity<KundeEntity>(query);
        }

        /// <summary>
        /// Builds one product's SELECT for GetAbnahmestellen. {0} is the enum name (Strom or Gas),
        /// which forms table names such as AnnahmestelleStrom. {1} is the column prefix (STR or
        /// Gas) used in Eon_Vertraege columns, for example Eon_Vertraege.STRKundenID. The inner
        /// query Auftragsliste collects contract, customer, delivery point, network, meter,
        /// contract, article and member category data. The filters act on the outer query, so they
        /// can refer to flAsStatus, flKdStatus and AP.DatumVon.
        /// </summary>
        private string GetQueryAbnahmestelle(string vertragsart, int sonderkonditionId, IReadOnlyCollection<string> filter, enumProduct produkt)
        {
            var filterPrefix = "";
            // The " AND " prefix is added only when no filter is empty; an empty list does not
            // get it, which leaves "WHERE 1 = 1".
            if (filter.Any() && !filter.Any(string.IsNullOrEmpty))
            {
                filterPrefix = " AND ";
            }

            string spaltenPrefix;
            // Maps the product to its column prefix; any other product throws
            // UnhandledEnumValueException.
            switch (produkt)
            {
                case enumProduct.Strom:
                    spaltenPrefix = "STR";
                    break;
                case enumProduct.Gas:
                    spaltenPrefix = "Gas";
                    break;
                default:
                    throw new UnhandledEnumValueException(produkt);
            }

            // vertragsdatum is the later of the contract date and the category's SKVertragsbeginn,
            // or the contract date when there is no SKVertragsbeginn. OUTER APPLY adds each
            // customer's newest ANNAHMESTELLEPREIS row by DatumVon, with NULL columns when there
            // is none. {5} and {6} follow "WHERE 1 = 1", so two filters give "WHERE 1 = 1 AND
            // flAsStatus IN (1) AND flKdStatus IN (2)".
            return string.Format(@" SELECT flKuKundenId, flKdkundennummer, flKdVorname, flKdName, flKdStrasse, flKdHausnummer, flKdPLZ, flKdOrt, 
                                            flKdEmail, flMitgliedskategorie, vertragsdatum AS flAuftragsdatum, flNetznetzNr, flAuftragsvolumen, 
                                            flKdStatus, flAsStatus, Zaehlpunktbezeichnung{0} AS Zählernummer, AP.DatumVon, AP.DatumBis 
                                        FROM ( SELECT DISTINCT
				                                    Kunde.KundenID AS flKuKundenId, Kunde.KundenID AS flKdkundennummer, Kunde.Vorname AS flKdVorname, Kunde.Name1 AS flKdName, Kunde.Strasse AS flKdStrasse, Kunde.Hausnummer AS flKdHausnummer, Kunde.PLZ AS flKdPLZ,
				                                    Kunde.Ort AS flKdOrt, Kunde.EMail AS flKdEmail, [Sonderkonditionen_Mitgliederkategorie_{0}].Mitgliedskategorie AS flMitgliedskategorie, 
				                                    Eon_Vertraege.KuendigungVertrag AS flKuendigungsdatum, Netz.Netznummer AS flNetznetzNr, 
				                                    Eon_Vertraege.VeranlagteMengeVertrag AS flAuftragsvolumen, Kunde.Status AS flKdStatus, Annahmestelle{0}.Status AS flAsStatus,
				                                    Zaehlpunkt{0}.Zaehlpunktbezeichnung{0}, Vertrag{0}.Vertragsdatum{0}, dbo.Annahmestelle{0}.Vertrag{0}ID AS Vertr{0}ID, Vertrag{0}.Artikel{0}ID, 
				                                    Kuendigungsfrist{0}.Kuendigungsfrist, Artikel{0}.Artikelname, Artikel{0}.KundenArtnr, 
                                                        CASE 
					                                    WHEN SonderkondVertrag.SKVertragsbeginn IS NULL OR 
					                                         Eon_Vertraege.VertragsdatumVertrag >= SonderkondVertrag.SKVertragsbeginn 
					                                    THEN Eon_Vertraege.VertragsdatumVertrag 
					                                    ELSE SonderkondVertrag.SKVertragsbeginn
				                                    END AS vertragsdatum 
			
				                                FROM Eon_Vertraege 
                                                    JOIN Artikel{0} ON Artikel{0}.Artikel{0}ID = Eon_Vertraege.{0}ID 
					                                JOIN Kunde ON Kunde.KundenID = Eon_Vertraege.{1}KundenID
                                                    JOIN Annahmestelle{0} ON Eon_Vertraege.{1}AnnahmestelleID = Annahmestelle{0}.Annahmestelle{0}ID 
					                                JOIN Netz ON Annahmestelle{0}.fkNetzID{0} = Netz.NetzID
					                                JOIN Rechnungsturnus ON Annahmestelle{0}.fkRechnungsturnusID{0} = Rechnungsturnus.RechnungsturnusID
                                                JOIN Sonderkonditionen_Mitgliederkategorie_{0} ON Eon_Vertraege.Sonderkond{0}ID = Sonderkonditionen_Mitgliederkategorie_{0}.Sonderkonditionid
                                                AND Sonderkonditionen_Mitgliederkategorie_{0}.{0}=1
					                                JOIN Zaehlpunkt{0} ON Annahmestelle{0}.Zaehlpunkt{0}ID = Zaehlpunkt{0}.Zaehlpunkt{0}ID
					                                JOIN Vertrag{0} ON Vertrag{0}.Vertrag{0}ID = Annahmestelle{0}.Vertrag{0}ID
					                                JOIN Kuendigungsfrist{0} ON Vertrag{0}.fkKuendigungsfristID = Kuendigungsfrist{0}.KuendigungsfristID						
					                                LEFT JOIN  Sonderkonditionen_Mitgliederkategorie_{0} AS SonderkondVertrag ON Vertrag{0}.fkSonderkondID = SonderkondVertrag.Sonderkonditionid 
                                                    AND SonderkondVertrag.{0} = 1
			                                WHERE Eon_Vertraege.VERTRAGSART = {2} AND Eon_Vertraege.Zustand = 0 AND Annahmestelle{0}.Zustand=0  
				                                AND Eon_Vertraege.Sonderkond{0}ID =  {3} AND Sonderkonditionen_Mitgliederkategorie_{0}.Sonderkonditionid = {4} ) AS Auftragsliste 

                                     OUTER APPLY( SELECT TOP 1 * FROM ANNAHMESTELLEPREIS AP WHERE AP.KundenId = Auftragsliste.flKuKundenId
                                     ORDER BY AP.DatumVon DESC) AP
                                    WHERE 1 = 1{5}{6} ",
                produkt,
                spaltenPrefix,
                vertragsart,
                sonderkonditionId,
                sonderkonditionId,
                filterPrefix,
                string.Join(" AND ", filter));
        }

        /// <summary>
        /// Überprüft ob sich bei <paramref name="von"/> oder <paramref name="bis"/> ein Datum ergibt.
        /// Sollten beide Datumangaben <see langword="null"/> sein, wird ein leerer String zurückgegeben.</summary>
        private string BuildFilterVonBis(Sonderkondition sonderkondition, DateTime? von, DateTime? bis, string columnName)
        {
            // datumVon keeps the von that was passed in, so the null test still refers to it after
            // von is replaced. Traced: von null and bis null gives ""; von null with bis set takes
            // von from Vertragsbeginn; bis null takes DateTime.Now. For column X with von set and
            // bis null, the result is "X >= 'von' AND X <= 'today' ".
            var datumVon = von;
            if (datumVon == null)
            {
                if (bis == null) return "";

                von = sonderkondition.Vertragsbeginn;
            }
            if (bis == null)
            {
                bis = DateTime.Now;
            }

            // Each date is written in ToShortDateString form inside single quotes, with a trailing
            // space so callers can append further text.
            return (columnName + " >= '" + lanneno.Extensions.StringExtensions.ToDateTime(von).ToShortDateString() + "' AND " +
                    columnName + " <= '" + lanneno.Extensions.StringExtensions.ToDateTime(bis).ToShortDateString() + "' ");
        }

        /// <summary>
        /// Maps the product to the delivery-point table used by Verbraeuche; other products throw
        /// UnhandledEnumValueException.
        /// </summary>
        private string GetProdukttableName(enumProduct produkt)
        {
            switch (produkt)
            {
                case enumProduct.Strom:
                    return "AnnahmestelleStrom";
                case enumProduct.Gas:
                    return "AnnahmestelleGas";
                default:
                    throw new UnhandledEnumValueException(produkt);
            }
        }
    }
}
