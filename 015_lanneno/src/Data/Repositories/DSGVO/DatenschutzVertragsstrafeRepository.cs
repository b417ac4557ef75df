/*
 * Deletes and loads data-protection penalty records from DSGVO_Datenschutz_Vertragsstrafe.
 * Deletion cascades by hand: for each penalty, its acceptance-point assignments and its access-log
 * rows are removed through the other two repositories before the penalty rows themselves. Reading
 * a penalty by ID also pulls its assignments from AbnahmestelleDatenschutzZuordnungRepository and
 * attaches them to the result.
 */
using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities.DSGVO;
using lanneno.SQL;

namespace lanneno.Data.Repositories.DSGVO
{
    public class DatenschutzVertragsstrafeRepository
    {
        private static DatenschutzVertragsstrafeRepository _currentStatic;
        private DatenschutzVertragsstrafeRepository() { }

        public static DatenschutzVertragsstrafeRepository Current
        {
            get { return _currentStatic ?? (_currentStatic = new DatenschutzVertragsstrafeRepository()); }
        }

        /// <summary>
        /// The IDs are joined into one IN list for the final statement, while the dependent rows
        /// are removed one penalty at a time.
        /// </summary>
        public void Delete(List<int> vertragsstrafenIds)
        {
            if (!vertragsstrafenIds.Any())
            {
                return;
            }

            // Dependent assignment and log rows go first, so none are left referring to a penalty
            // that has already been removed.
            foreach (int vertragsstrafenId in vertragsstrafenIds)
            {
                AbnahmestelleDatenschutzZuordnungRepository.Current.Delete(vertragsstrafenId);
                DatenschutzVertragsstrafeZugriffslogRepository.Current.Delete(vertragsstrafenId);
            }

            SqlAccessor.Execute(
                @" DELETE FROM DSGVO_Datenschutz_Vertragsstrafe 
                    WHERE DSGVO_Datenschutz_Vertragsstrafe_ID IN ("
                + string.Join(",", vertragsstrafenIds) +
                ") ");
        }
        /// <summary>
        /// Liste an Vertragsstrafen je Firma
        /// </summary>
        public List<DatenschutzVertragsstrafe> Get(long firmaId)
        {
            return SqlAccessor.GetList<DatenschutzVertragsstrafe>(
                $@"
                    SELECT * 
                     FROM 
                        DSGVO_Datenschutz_Vertragsstrafe 
                    WHERE
                        FIRMA_ID = {firmaId}
                ");
        }
        /// <summary>
        /// Vertragsstrafe einer Firma zum Stichtag
        /// </summary>
        public DatenschutzVertragsstrafe Get(long firmaId, System.DateTime vertragsstrafeBis)
        {
            // The reference date is stored as separate year, month and day columns. Only the date
            // part of vertragsstrafeBis is compared and its time of day is ignored. For example,
            // day 5 of month 3 in year Y matches Jahr = Y, Monat = 3, Tag = 5.
            return SqlAccessor.GetEntity<DatenschutzVertragsstrafe>(
                $@"
                SELECT *
                FROM
                    DSGVO_Datenschutz_Vertragsstrafe
                WHERE
                    Firma_ID = {firmaId}
                    AND Vertragsstrafe_Stichtag_Jahr = {vertragsstrafeBis.Year}
                    AND Vertragsstrafe_Stichtag_Monat = {vertragsstrafeBis.Month}
                    AND Vertragsstrafe_Stichtag_Tag = {vertragsstrafeBis.Day}
                ");
        }

        public DatenschutzVertragsstrafe Get(int vertragsstrafeId)
        {
            var result = SqlAccessor.GetEntity<DatenschutzVertragsstrafe>(
                $@"
                SELECT *
                FROM
                    DSGVO_Datenschutz_Vertragsstrafe
                WHERE
                    DSGVO_Datenschutz_Vertragsstrafe_ID = {vertragsstrafeId}
                ");

            // The assignment list is loaded with the single-argument Get of the assignment
            // repository, using the same penalty ID.
            List<DatenschutzVertragsstrafeZuordnungAbnahmestelle> zuordnungen = AbnahmestelleDatenschutzZuordnungRepository.Current.Get(vertragsstrafeId);
            result.ZuordnungenAbnahmestellen = zuordnungen;

            return result;
        }

    }
}
