/*
 * Manages company data-protection approvals in DSGVO_Datenschutz_Freigabe_Firma. Most queries keep
 * only rows whose Neuerung_Gueltig_Ab has been reached. The cutoff is the current date, formatted
 * by clsConvertor.SqlDateFromParts at call time, so the same call can return more rows on a later
 * day. The exception is the company-wide Get(long), which has no date filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities.DSGVO;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;

namespace lanneno.Data.Repositories.DSGVO
{
    public class DatenschutzFreigabeFirmaRepository
    {
        private static DatenschutzFreigabeFirmaRepository _currentStatic;
        private DatenschutzFreigabeFirmaRepository() { }

        public static DatenschutzFreigabeFirmaRepository Current
        {
            get { return _currentStatic ?? (_currentStatic = new DatenschutzFreigabeFirmaRepository()); }
        }

        /// <summary>
        /// Returns the single approval for a user and company pair that is already in effect. Rows
        /// whose Neuerung_Gueltig_Ab lies in the future are ignored.
        /// </summary>
        public DatenschutzFreigabeFirma Get(long userId, long firmaId)
        {
            return SqlAccessor.GetEntity<DatenschutzFreigabeFirma>(
                string.Format(@"
                    SELECT * 
                     FROM DSGVO_Datenschutz_Freigabe_Firma 
                    WHERE USER_ID = {0} 
                      AND FIRMA_ID = {1}
                      AND Neuerung_Gueltig_Ab <= {2}", userId, firmaId, clsConvertor.SqlDateFromParts(DateTime.Now)));
        }

        /// <summary>
        /// Unlike the other reads, this one has no Neuerung_Gueltig_Ab filter, so approvals that
        /// take effect later are included.
        /// </summary>
        public List<DatenschutzFreigabeFirma> Get(long firmaId)
        {
            return SqlAccessor.GetList<DatenschutzFreigabeFirma>(
                $@"
                    SELECT * 
                    FROM 
                        DSGVO_Datenschutz_Freigabe_Firma 
                    WHERE 
                        FIRMA_ID = {firmaId}
                ");
        }

        public List<DatenschutzFreigabeFirma> GetByUser(long userId)
        {
            return SqlAccessor.GetList<DatenschutzFreigabeFirma>(
                $@"
                    SELECT * 
                    FROM 
                        DSGVO_Datenschutz_Freigabe_Firma 
                    WHERE 
                        USER_ID = {userId} AND Neuerung_Gueltig_Ab <= {clsConvertor.SqlDateFromParts(DateTime.Now)}
                ");
        }

        /// <summary>
        /// This method is static, so it is called on the type rather than through Current. The date
        /// condition means that listed IDs whose Neuerung_Gueltig_Ab is still in the future are
        /// left in place.
        /// </summary>
        public static void Delete(List<int> freigabenEntfernen)
        {
            // Returning early avoids sending an empty IN list to the database.
            if (!freigabenEntfernen.Any())
            {
                return;
            }
            SqlAccessor.Execute(
                @" DELETE FROM DSGVO_Datenschutz_Freigabe_Firma 
                    WHERE IDDSGVOFirmaFreigabe IN ("
                + string.Join(",", freigabenEntfernen.ToArray()) +
                @")
                   AND Neuerung_Gueltig_Ab <= " + clsConvertor.SqlDateFromParts(DateTime.Now)
            );
        }
    }
}
