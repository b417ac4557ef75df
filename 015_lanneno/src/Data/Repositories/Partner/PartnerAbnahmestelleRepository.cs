/*
 * Reads and updates rows of AbnahmestelleCsv through SqlAccessor, served by one lazily created
 * instance from Current. Both Get overloads start from the query built by SqlSelect, and the
 * single-row overload adds an AsID condition to it.
 */
using lanneno.Data.Entities.Partner;
using lanneno.SQL;
using System;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.Partner
{
    public class PartnerAbnahmestelleRepository
    {
        private static PartnerAbnahmestelleRepository instance_;

        private PartnerAbnahmestelleRepository() { }

        public static PartnerAbnahmestelleRepository Current => instance_ ?? (instance_ = new PartnerAbnahmestelleRepository());

        public List<PartnerAbnahmestelle> Get(DateTime validityTimestamp, byte? abrechnungstyp)
        {
            return SqlAccessor.GetList<PartnerAbnahmestelle>(SqlSelect(validityTimestamp, abrechnungstyp));
        }

        public PartnerAbnahmestelle Get(long asID, DateTime validityTimestamp, byte? abrechnungstyp)
        {
            return SqlAccessor.GetEntity<PartnerAbnahmestelle>(SqlSelect(validityTimestamp, abrechnungstyp) + string.Format(" AND AsID = {0}", asID));
        }

        public void SetGueltigkeit()
        {
            // Only rows that are still inactive change: those whose vertragsende equals the
            // '1900-01-01' value or lies after the current server time become active.
            const string query = @"UPDATE dbo.AbnahmestelleCSV SET aktiv = 1
WHERE aktiv = 0 AND (vertragsende = '1900-01-01' OR vertragsende > GETDATE())";

            SqlAccessor.ExecuteSQL(query);
        }

        private string SqlSelect(DateTime validityTimestamp, byte? abrechnungstyp)
        {
            var timestamp = validityTimestamp.ToDateTimeFromPartsSqlString();
            // Both bounds are inclusive, and a NULL bound is open, so a row whose valid_to equals
            // the timestamp still matches.
            var result = "SELECT * FROM AbnahmestelleCsv WHERE (valid_from <='" + timestamp + "' OR valid_from IS NULL) AND (valid_to >= '" + timestamp + "' OR valid_to IS NULL)";

            // With a null abrechnungstyp no type condition is added, so rows of every type are
            // returned.
            if (abrechnungstyp.HasValue)
            { result += string.Format(" AND abrechnungstyp = {0}", abrechnungstyp); }

            return result;
        }

        public void Save(PartnerAbnahmestelle entity)
        {
            SqlAccessor.Save(entity);
        }
    }
}
