/*
 * Looks up single MengeRechnung entries through a lazily created instance exposed as Current. One
 * overload filters bill_prognose by member number, ASID, invoice number and invoice type; the
 * other filters by invoice number alone.
 */
using lanneno.Data.Entities.FirstSale.RechnungPrognose;
using lanneno.SQL;

namespace lanneno.Data.Repositories.FirstSale.RechnungPrognose
{
    /// <summary>
    /// Repository für MengeRechnungen
    /// </summary>
    public class MengeRechnungRepository
    {
        private static MengeRechnungRepository _current;

        private MengeRechnungRepository() { }

        /// <summary>
        /// Gets the current instance
        /// </summary>
        public static MengeRechnungRepository Current => _current ??= new MengeRechnungRepository();

        /// <summary>
        /// Gets a Entity by related Mitgliedsumemr, ASID, RechungsNr and Rechungsnummer_Typ_ID
        /// </summary>
        /// <param name="mitgliedsnummer">The Mitgliedsnumemr</param>
        /// <param name="asid">The ASID</param>
        /// <param name="rechnungsnummer">The rechnungsnummer</param>
        /// <param name="rechnungsTypId">The rechnungstyp id</param>
        /// <returns>the specific entity</returns>
        public MengeRechnung Get(int mitgliedsnummer, long asid, string rechnungsnummer, int rechnungsTypId)
        {
            // Single quotes in rechnungsnummer are doubled, so 12'A becomes '12''A' inside the
            // literal. A null number formats as an empty string, which gives Rechnungsnummer = ''.
            return SqlAccessor.GetEntity<MengeRechnung>(string.Format(@"SELECT mg.* FROM bill_prognose mg where  mg.Mitgliedsnummer = {0} AND mg.ASID = {1} AND mg.Rechnungsnummer = '{2}' AND mg.RechnungstypID = {3}", mitgliedsnummer, asid, rechnungsnummer?.Replace("'", "''"), rechnungsTypId));
        }

        /// <summary>
        /// Gets a Entity by related Rechnungsnummer
        /// </summary>
        /// <param name="rechnungsnummer">The rechnungsnummer</param>
        /// <returns>the specific entity</returns>
        public MengeRechnung Get(string rechnungsnummer)
        {
            // Only a WHERE fragment is passed here, unlike the overload above, which sends a full
            // SELECT. Quoting and null handling work the same way.
            return SqlAccessor.GetEntity<MengeRechnung>(@"WHERE Rechnungsnummer = '" + rechnungsnummer?.Replace("'", "''") + @"'");
        }
    }
}
