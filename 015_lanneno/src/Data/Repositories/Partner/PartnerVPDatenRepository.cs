/*
 * Reads one partner's master data for a given user group. The partner id has its single quotes
 * doubled and is formatted, together with the group, into the CfgVpMasterDatenAll query.
 */
using System;
using lanneno.Data.Entities.Partner;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Partner
{
	public sealed class PartnerVPDatenRepository 
    {
		private PartnerVPDatenRepository() { }

		private static PartnerVPDatenRepository _current;

		public static PartnerVPDatenRepository Current { get {
				return _current ?? (_current = new PartnerVPDatenRepository());
			}}
		

		public  PartnerVPDatenEntity Get(string vpid,int usergruppe)
        {
			vpid = vpid?.Replace("'", "''");
			return SqlAccessor.GetEntity<PartnerVPDatenEntity>(String.Format(lanneno.Valberel.DefaultSql.CfgVpMasterDatenAll, vpid, usergruppe));
        }
    }
}
