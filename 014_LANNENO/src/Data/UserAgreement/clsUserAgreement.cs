using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace lanneno.Data.UserAgreement
{
    public static class clsUserAgreement
    {
        /// <summary>
        /// The readable stamp of one level agreement: the short text of every level of its contract hierarchy,
        /// each followed by " | " (as frmDistributionStampSet shows it).
        /// </summary>
        public static string GenerateAgreementLevelStampString(long idLvlAgreement)
        {
            var cdh = new UserAgreementDataHandler();
            return AgreemnetLevel.GenerateFullContractHierarchy(cdh.LoadByAgreementLevelId(idLvlAgreement), idLvlAgreement)
                .Aggregate(new StringBuilder(), (sb, next) => sb.Append(next.ToShortString()).Append(" | "), sb => sb.ToString());
        }

        /// <summary>
        /// The ids of the agreement levels the user can currently choose: levels of the user's agencies whose
        /// agency is active (state Aktiv, effective today) and whose level is still selectable (DateSelectableTill
        /// empty or not past; an expired level gets a past date, see frmUserAgreementAdmin). Callers take a single
        /// id directly and let the user pick when there are several.
        /// </summary>
        public static List<long> GetActiveAgreements(long idUser)
        {
            var result = new List<long>();
            var ds = new UserAgreementDataHandler().LoadByUserId(idUser);
            var now = DateTime.Now;

            foreach (UserAgreementDs.tblUserAgreementLevelRow level in ds.tblUserAgreementLevel)
            {
                var agency = ds.tblUserAgreementAgency.FirstOrDefault(x => x.ID == level.IDAgencyAgreement);
                if (agency == null || agency.IsNull("IDAgreementState") || (UserAgreementStateType)agency.IDAgreementState != UserAgreementStateType.Aktiv)
                    continue;
                if (!agency.IsEffectiveFromNull() && agency.EffectiveFrom > now)
                    continue;
                if (!agency.IsEffectiveTillNull() && agency.EffectiveTill < now)
                    continue;
                if (!level.IsNull("DateSelectableTill") && level.DateSelectableTill < now)
                    continue;

                result.Add(level.ID);
            }

            return result;
        }
    }
}
