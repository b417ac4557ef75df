/*
 * Loads partner commission types in one of two ways: a provision type text is spliced into one
 * query, or a user group number is formatted into another. A single shared instance is handed out
 * through Current.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.Partner;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Partner
{
    public sealed class PartnerProvisionsTypRepository
    {
        private PartnerProvisionsTypRepository() { }

        private static PartnerProvisionsTypRepository _current;

        public static PartnerProvisionsTypRepository Current
        {
            get
            {
                return _current ?? (_current = new PartnerProvisionsTypRepository());
            }
        }

        /// <summary>
        /// Provisionstypen für den zu zahlenden VPL holen
        /// </summary>
        /// <param name="provisionsTyp"></param>
        /// <returns></returns>
        public List<PartnerProvisionsTyp> Get(string provisionsTyp)
        {
            // Single quotes are doubled so the text can stand inside an SQL literal. It is then
            // placed directly between the PPTextlistZTyp prefix and the group-by fragment, and a
            // null value adds nothing to the concatenation.
            provisionsTyp = provisionsTyp?.Replace("'", "''");
            return SqlAccessor.GetList<PartnerProvisionsTyp>(lanneno.Valberel.DefaultSql.PPTextlistZTyp + provisionsTyp + lanneno.Valberel.DefaultSql.PPTextlistZTyp_GroupBy);
        }

        /// <summary>
        /// Provisionstypen für den zu zahlenden VPL holen
        /// </summary>
        /// <param name="usergruppe"></param>
        /// <returns></returns>
        public List<PartnerProvisionsTyp> Get(int usergruppe)
        {
            return SqlAccessor.GetList<PartnerProvisionsTyp>(string.Format(lanneno.Valberel.DefaultSql.PPTextlistTypUgr, usergruppe));
        }

    }
}
