
/*
 * Builds two SQL filter fragments for a Firma query. Each is a parenthesised condition with NOT
 * EXISTS subqueries that drops a row while related Firma rows still exist with the same
 * KundennummerBefristet, or in the second fragment also the same FirmenCode. Both refer to the
 * outer row through the alias t, so the caller's query must name its table t. Adressart values are
 * written into the text as integers. The second fragment also needs the caller to bind
 * @abgeschalted, @gueltigbis and @forever.
 */
namespace Verwaltung.Formulare.Loeschdatum
{
    public static class LoeschdatumManager
    {
        /// <summary>
        /// Keeps rows whose KundennummerBefristet is at least 7 and not '99999', and whose
        /// AcordRelayFirmenCode has '3000' in characters 2 to 5. A row is dropped if any Firma with
        /// its number has one of the five listed address types, or has a Wechseldatum not after the
        /// current UTC time, or if two or more Abnahmestelle rows share that number.
        /// </summary>
        public static string GetAbnahmestellenAbfrage()
        {
            return $@"
                 (  [KundennummerBefristet] >= 7
                AND KundennummerBefristet != '99999'
                AND SUBSTRING([AcordRelayFirmenCode], 2, 4) = '3000'
                AND  NOT EXISTS (
                       SELECT FirmenID FROM Firma WHERE Adressart IN ({(int)Adressart.Postadresse},{(int)Adressart.Zustelladresse},{(int)Adressart.Rechnungsadresse},{(int)Adressart.WirtReport},{(int)Adressart.WirtReportLegacy}) 
                        AND Firma.KundennummerBefristet = t.KundennummerBefristet
                     UNION
                       SELECT FirmenID FROM Firma WHERE Wechseldatum <= GETUTCDATE() 
                           AND Firma.KundennummerBefristet = t.KundennummerBefristet
                     UNION
                       SELECT FirmenID FROM Firma WHERE (SELECT COUNT(FirmenID) FROM Firma WHERE Firma.Adressart IN ({(int)Adressart.Abnahmestelle}) AND Firma.KundennummerBefristet = t.KundennummerBefristet) >= 2
                 )
            )";
        }
        /// <summary>
        /// Unlike the first fragment, this one also admits rows with a NULL KundennummerBefristet.
        /// GETDATE()-400 counts back 400 days, and the cast to DATE drops the time of day before
        /// the comparison.
        /// </summary>
        public static string GetFirmenAbfrage()
        {
            return $@" (  ([KundennummerBefristet] >= 7 OR [KundennummerBefristet] IS NULL)
                             AND  NOT EXISTS (
                                   SELECT FirmenID FROM Firma WHERE (Adressart = { (int)Adressart.Zustelladresse}) AND ((Firma.KundennummerBefristet = t.KundennummerBefristet) OR (Firma.FirmenCode = t.FirmenCode))
                                   AND (Firma.Aufschaltung = @abgeschalted OR Firma.Zustelldatum < @gueltigbis)
                                  UNION
                                  SELECT FirmenID FROM Firma WHERE (Adressart IN ({ (int)Adressart.Postadresse},{(int)Adressart.Rechnungsadresse},{(int)Adressart.WirtReport},{(int)Adressart.WirtReportLegacy})) AND ((Firma.KundennummerBefristet = t.KundennummerBefristet) OR (Firma.FirmenCode = t.FirmenCode) AND (Firma.Aufschaltung = @forever OR Firma.Zustelldatum < @gueltigbis)) 
                                 UNION
                                 SELECT FirmenID FROM Firma WHERE (Adressart IN ({ (int)Adressart.Abnahmestelle}) AND ((Firma.KundennummerBefristet = t.KundennummerBefristet) OR (Firma.FirmenCode = t.FirmenCode)) AND Firma.Aufschaltung = @forever AND Firma.Abschaltung >= @abgeschalted)
                                UNION 
                                SELECT FirmenID FROM Firma WHERE (Adressart IN ({(int)Adressart.Mieter},{(int)Adressart.Eigentuemer})) AND ((Firma.KundennummerBefristet = t.KundennummerBefristet) OR (Firma.FirmenCode = t.FirmenCode) AND (Firma.MWLetzterStichtag >= CAST((GETDATE()-400) AS DATE)) OR (Firma.MWLetzterStichtag >= CAST((GETDATE()-400) AS DATE) AND Firma.MWLetzteAbrechnung > CAST((GETDATE()-800) AS DATE)))
                                UNION 
                                SELECT FirmenID FROM Firma WHERE (Adressart IN ({(int)Adressart.GVP})) AND ((Firma.KundennummerBefristet = t.KundennummerBefristet) OR (Firma.FirmenCode = t.FirmenCode)  AND (Firma.MWLetzteAbrechnung > CAST((GETDATE()-435) AS DATE) OR Firma.MWLetzteAbrechnung IS NULL))
                            )
                            )";
        }
    }
}
