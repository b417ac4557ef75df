/*
 * Loads the ASVerbrauch_EVU rows of every Abnahmestelle that belongs to the firm IDFirma. It joins
 * through Abnahmestelle to apply the firm filter and sorts by IDAbnahmestelle; string.Format
 * inserts IDFirma at {0}.
 */
using lanneno.Data.Entities.Smartmeter;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.Smartmeter.Sparnisse
{
    public class StromListe
    {
        public static List<ASVerbrauch> GetAsListe(long IDFirma)
        {
            return SqlAccessor.GetList<ASVerbrauch>(
                string.Format(@"
SELECT
	a.IDAbnahmestelle,
	a.Zaehlernummer,
	a.MessgroesseWert,
	a.Verbrauch,
	a.AnlageArt,
    a.ZaehlernummerZusatz
FROM ASVerbrauch_EVU a
INNER JOIN Abnahmestelle b ON a.IDAbnahmestelle = b.IDAbnahmestelle
WHERE b.IDFirma = {0}
ORDER BY IDAbnahmestelle", IDFirma));
        }
    }
}
