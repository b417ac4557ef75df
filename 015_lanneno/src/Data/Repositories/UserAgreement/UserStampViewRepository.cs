/*
 * Reads the UserStampView entry for one LevelAgreementID through the lazily created Current
 * instance.
 */
using lanneno.Data.Entities.UserAgreement;
using lanneno.SQL;

namespace lanneno.Data.Repositories.UserAgreement
{
    public class UserStampViewRepository
    {
        private UserStampViewRepository()
        {
        }

        private static UserStampViewRepository _Current;
        public static UserStampViewRepository Current {
            get { return _Current ?? (_Current = new UserStampViewRepository()); }
        }

        public UserStampView GetStamp(long levelAgreementID)
        {
            // Only a WHERE fragment is passed. What comes back when no row matches is decided by
            // SqlAccessor.GetEntity.
            return SqlAccessor.GetEntity<UserStampView>($" where LevelAgreementID = {levelAgreementID}");
        }
    }
}
