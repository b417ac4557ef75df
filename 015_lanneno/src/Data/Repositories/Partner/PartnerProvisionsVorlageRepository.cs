/*
 * Reads one commission template by its integer id, which is formatted into the
 * PartnerProvisionsvorlage query, through a single shared repository instance.
 */
using lanneno.Data.Entities.Partner;
using lanneno.Extensions;
using System;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Partner
{
    public class PartnerProvisionsVorlageRepository
    {

        private PartnerProvisionsVorlageRepository() { }

        private static PartnerProvisionsVorlageRepository _current;

        public static PartnerProvisionsVorlageRepository Current
        {
            get
            {
                return _current ?? (_current = new PartnerProvisionsVorlageRepository());
            }
        }

        public PartnerProvisionsVorlageEntity Get(int id)
        {
            // GetEntity maps the query result to one entity instead of a list, unlike the GetList
            // calls in the other repositories.
            return SqlAccessor.GetEntity<PartnerProvisionsVorlageEntity>(String.Format(lanneno.Valberel.DefaultSql.PartnerProvisionsvorlage, id));
        }
    }
}
