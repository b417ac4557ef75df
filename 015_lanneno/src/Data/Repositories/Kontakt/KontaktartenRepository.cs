using lanneno.Data.Entities.Kontakt;
using lanneno.SQL;
using System.Collections.Generic;
using System.Linq;

namespace lanneno.Data.Repositories.Kontakt
{
    /// <summary>
    /// Verantwortlich für Auslesen der Kontaktarten
    /// </summary>
    public class KontaktartenRepository
    {
        public static List<Entities.Kontakt.Kontaktart> GetKontaktarten()
        {
            return SqlAccessor.GetList<Kontaktart>("SELECT * FROM Kontaktarten");
        }

        /// <summary>
        /// Liefert alle für Nutzer sichtbaren Kontaktarten nach Userrechten mit Ausnahmen
        /// </summary>
        public static List<Kontaktart> GetSichtbareKontaktartenMitAusnahme(List<int> kontaktartIDAusnahmen, long userID, long userGruppeID)
        {
            // A null or empty exception list yields an empty filter, so every contact type the
            // user may see is returned; otherwise the IDs are joined, e.g. [3,7] gives "AND
            // k.kontaktartid NOT IN (3,7)".
            string kontaktartIDs = kontaktartIDAusnahmen != null && kontaktartIDAusnahmen.Any() ? "AND k.kontaktartid NOT IN (" + string.Join(",", kontaktartIDAusnahmen) + ")" : "";
            // Only rights of kind 1 matching both the user and the user group count, and the right
            // is granted per contact category, so every type in a permitted category is visible.
            return SqlAccessor.GetList<Kontaktart>($@"SELECT k.kontaktartid, k.kontaktart, k.rgb
FROM kontaktarten k inner join kontaktkategorien kk on k.KontaktKategorieID=kk.KontaktKategorieID inner join userrechte u 
on kk.kontaktkategorieID=u.entityid
WHERE u.UserRechteArtID=1 AND u.UserGruppeID={userGruppeID} AND u.UserID={userID} {kontaktartIDs}");
        }

        /// <summary>
        /// Liefert die mit dem aktuellen User zugeordneten Kontaktarten und die selektierte mit Ausnahmen nach aktuellen User sortiert
        /// </summary>
        public static List<Kontaktart> GetZugeordneteKontaktartenMitAusnahme(List<int> kontaktartIDAusnahmen, int selectedKontaktartID, long userID, long userGruppeID)
        {
            // Same exception filter as for the visible types, so both lists exclude the same IDs.
            string kontaktartIDs = kontaktartIDAusnahmen != null && kontaktartIDAusnahmen.Any() ? "AND k.kontaktartid NOT IN (" + string.Join(",", kontaktartIDAusnahmen) + ")" : "";
            // The selected type sorts first with key 0 and all others follow by name with key 1;
            // it is always included, even if the rights or exceptions filters would not admit it.
            string sql = $@"SELECT tab.kontaktartid AS ID, tab.kontaktart AS Kurz_beschreibung, tab.rgb AS Farbe
FROM (SELECT k.kontaktartid, k.kontaktart, k.rgb
FROM kontaktarten k inner join kontaktkategorien kk on k.KontaktKategorieID=kk.KontaktKategorieID inner join userrechte u 
on kk.kontaktkategorieID=u.entityid
WHERE u.UserRechteArtID=1 AND u.UserGruppeID={userGruppeID} AND u.UserID={userID} {kontaktartIDs}
UNION SELECT k.kontaktartid, k.kontaktart, k.rgb FROM kontaktarten k WHERE k.kontaktartid={selectedKontaktartID}) tab
 ORDER BY If(tab.kontaktartid={selectedKontaktartID},0,1), tab.kontaktart";
            return SqlAccessor.GetList<Kontaktart>(sql);
        }
    }
}
