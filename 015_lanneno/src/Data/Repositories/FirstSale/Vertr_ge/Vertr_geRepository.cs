/*
 * Lists Vertrag rows for green electricity contracts, optionally narrowed to one Abnahmestelle.
 * Each row carries the KUNDEN_NO of the contact behind LIEFERANT_ID, plus the Abnahmestelle number
 * and short name.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.FirstSale.Verträge;
using lanneno.SQL;

namespace lanneno.Data.Repositories.FirstSale.Verträge;

public class VerträgeRepository
{
    /// <summary>
    /// A contract qualifies when its energy type code starts with oekostrom, or when it has
    /// portfolio type 137215 and a type code starting with strom. A contract linked to several
    /// Abnahmestellen yields one row per link.
    /// </summary>
    private static string GetLaufendeÖkostromVerträgeSql(long? asID = null)
    {
        string sql = @"SELECT VERTRAG.*, KONTAKT.KUNDEN_NO as MITGLIEDSNUMMER, ABNAHMESTELLE.VERBRAUCHSSTELLENNUMMER as ASID, KURZNAME as ASNAME FROM VERTRAG
                        INNER JOIN FIRMENDATEN ON VERTRAG.LIEFERANT_ID = FIRMENDATEN.ID
                        INNER JOIN KONTAKT ON FIRMENDATEN.KONTAKT_ID = KONTAKT.ID
                        INNER JOIN VERTRAG_ABNAHMESTELLEN ON VERTRAG.ID = VERTRAG_ABNAHMESTELLEN.VETRAG_ID
                        INNER JOIN ABNAHMESTELLE ON ABNAHMESTELLE.ID = VERTRAG_ABNAHMESTELLEN.ABNAHMESTELLEN_ID
                        WHERE (VERTRAG.ENERGIETYP_ID IN (select ID from ENERGIETYP where TYPE_CODE like 'oekostrom%') OR
                                    (VERTRAG.PORTFOLIO_TYPE_ID = 137215 AND VERTRAG.ENERGIETYP_ID IN (select ID from ENERGIETYP where TYPE_CODE like 'strom%'))) ";

        if (asID.HasValue)
        {
            // The OR is wrapped in parentheses in the base SQL, so this AND narrows both branches.
            sql += string.Format(@" AND ABNAHMESTELLE.VERBRAUCHSSTELLENNUMMER = {0}", asID.Value);
        }

        return sql;
    }

    public static List<Vertrag> GetLaufendeÖkostromVerträge()
    {
        return SqlAccessor.GetOraList<Vertrag>(GetLaufendeÖkostromVerträgeSql(), false);
    }

    public static List<Vertrag> GetLaufendeÖkostromVerträge(long asID)
    {
        return SqlAccessor.GetOraList<Vertrag>(GetLaufendeÖkostromVerträgeSql(asID), false);
    }

}
