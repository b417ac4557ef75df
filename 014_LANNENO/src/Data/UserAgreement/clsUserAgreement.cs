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
    }
}
