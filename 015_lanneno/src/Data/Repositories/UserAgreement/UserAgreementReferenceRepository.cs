/*
 * Saves UserAgreementReference rows and reads those that point at a set of referenced IDs of one
 * reference type.
 */
using lanneno.Data.Entities.UserAgreement;
using lanneno.Data.UserAgreement;
using lanneno.Extensions;
using lanneno.SQL;
using System.Collections.Generic;
using System.Linq;

namespace lanneno.Data.Repositories.UserAgreement
{
    public class UserAgreementReferenceRepository
    {
        private UserAgreementReferenceRepository()
        {
        }

        private static UserAgreementReferenceRepository _Current;
        public static UserAgreementReferenceRepository Current {
            get { return _Current ?? (_Current = new UserAgreementReferenceRepository()); }
        }

        public UserAgreementReference Save(UserAgreementReference userAgreementReference)
        {
            SqlAccessor.Save(userAgreementReference);
            return userAgreementReference;
        }

        public List<UserAgreementReference> Get(IEnumerable<long> refIDs, UserAgreementReferenceType referenceType)
        {
            var list = new List<UserAgreementReference>();

            // Each group produced by SplitList(1000) becomes its own IN list and query. The
            // results are appended to one list in group order.
            foreach (var iDList in refIDs.SplitList(1000))
            {
                // The reference type is compared by its int value.
                string sql = string.Format(" where RefID in ({0}) and RefType = {1}", string.Join(",", iDList), (int)referenceType);
                list.AddRange(SqlAccessor.GetList<UserAgreementReference>(sql));
            }
            return list;

        }
    }
}
