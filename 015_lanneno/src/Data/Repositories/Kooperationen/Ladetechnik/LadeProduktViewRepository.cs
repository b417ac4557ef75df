/*
 * Loads Ladetechnik products and their bill-of-material lines as of a validity date, each joined
 * to the discount rows of one Sonderkondition. Both queries follow the same pattern. They take
 * versions valid within two months from gueltigAb, plus earlier versions of items that have no
 * version in that window.
 */
using lanneno.Data.Entities.Kooperationen.Ladetechnik;
using lanneno.Extensions;
using lanneno.SQL;
using System;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.Kooperationen.Ladetechnik
{
    /// <summary>
    /// Holds static methods only. Both format gueltigAb with the s specifier, which gives a
    /// culture-independent yyyy-MM-ddTHH:mm:ss literal.
    /// </summary>
    public class LadeProduktViewRepository
    {
        // Auszug aus der Datenbank
        public static List<LadeProduktView> GetLadeProdukteWithStueckliste(int sonderkonditionID, DateTime gueltigAb)
        {
            // BETWEEN includes both ends, so a version dated exactly gueltigAb or exactly two
            // months later counts. The second branch takes every version dated before gueltigAb,
            // not only the latest, for products absent from the window, and UNION drops identical
            // rows. The LEFT OUTER JOIN keeps products without a discount for this
            // Sonderkondition. Because the SonderkonditionenID test sits in ON rather than WHERE,
            // such products are not filtered out.
            return SqlAccessor.GetList<LadeProduktView>($@"
                             SELECT 
	                            *
                            FROM 
                            (
                            SELECT 
	                            *
                            FROM 
	                            V_LADETECHNIK_PRODUKT KTRAB 
	                            LEFT OUTER JOIN LADETECHNIK_SONDERKONDITIONEN_PRODUKT_RABATT SONK 
		                            ON KTRAB.LadeProduktID = SONK.LadeProduktID AND SONK.SonderkonditionenID = {sonderkonditionID}
                            WHERE 
	                            GueltigAb BETWEEN '{gueltigAb:s}' AND DATEADD(month, 2,'{gueltigAb:s}') 
            
                            UNION
                            SELECT 
	                            *
                            FROM 
	                            V_LADETECHNIK_PRODUKT KTRAB 
	                            LEFT OUTER JOIN LADETECHNIK_SONDERKONDITIONEN_PRODUKT_RABATT SONK 
		                            ON KTRAB.LadeProduktID = SONK.LadeProduktID AND SONK.SonderkonditionenID = {sonderkonditionID}
                            WHERE 
	                            GueltigAb < '{gueltigAb:s}'  
	                            AND KTRAB.LadeProduktID not in (SELECT LadeProduktID FROM V_LADETECHNIK_PRODUKT WHERE GueltigAb BETWEEN '{gueltigAb:s}' AND DATEADD(month, 2,'{gueltigAb:s}'))
                            ) PROD 
                            ");
        }

        /// <summary>
        /// Lines are limited to one keyProduktStuecklisteId. The second branch reads a different
        /// view than the first. Its NOT IN subquery checks the whole
        /// V_LADETECHNIK_PRODUKT_STUECKLISTE view without the key filter.
        /// </summary>
        public static List<LadeProduktStuecklisteView> GetStueckliste(long produktStuecklisteId, DateTime gueltigAb, int sonderkonditionID)
        {
            // Discount rows come from LADETECHNIK_SONDERKONDITIONEN_STUECKLISTE_RABATT, joined on
            // ProduktStuecklisteId, with the same two-month window as the product query.
            return SqlAccessor.GetList<LadeProduktStuecklisteView>($@"
                         SELECT 
	                            *
                            FROM 
                            (    
	                         SELECT 
	                            *
                            FROM 
	                            V_LADETECHNIK_PRODUKT_STUECKLISTE KTRAB 
	                             LEFT OUTER JOIN LADETECHNIK_SONDERKONDITIONEN_STUECKLISTE_RABATT  SONK 
		                            ON 	KTRAB.ProduktStuecklisteId = SONK.ProduktStuecklisteId AND SONK.SonderkonditionenID = {sonderkonditionID}
                            WHERE 
	                            keyProduktStuecklisteId = {produktStuecklisteId}
	                            AND GueltigAb BETWEEN '{gueltigAb:s}' AND DATEADD(month, 2,'{gueltigAb:s}') 
	                        
                            UNION

                            SELECT 
                                *
                            FROM 
	                            MAITRE_KONTER_LADETECHNIK_STUECKLISTE_TO_RABATT_VIEW KTRAB
	                             LEFT OUTER JOIN LADETECHNIK_SONDERKONDITIONEN_STUECKLISTE_RABATT  SONK 
		                            ON 	KTRAB.ProduktStuecklisteId = SONK.ProduktStuecklisteId AND SONK.SonderkonditionenID = {sonderkonditionID} 
                            WHERE 
	                            keyProduktStuecklisteId = {produktStuecklisteId}
	                            AND GueltigAb < '{gueltigAb:s}' 
	                            AND KTRAB.ProduktStuecklisteId not in (SELECT ProduktStuecklisteId FROM V_LADETECHNIK_PRODUKT_STUECKLISTE 
                                                                 WHERE 
                                                                    GueltigAb BETWEEN '{gueltigAb:s}' AND DATEADD(month, 2,'{gueltigAb:s}'))
                            ) PROD 
                            ");
        }
    }
}
