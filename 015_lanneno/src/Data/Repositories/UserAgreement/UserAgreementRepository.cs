using lanneno.Data.UserAgreement;

namespace lanneno.Data.Repositories.UserAgreement
{
    /// <summary>
    /// Shared entry point for loading user agreement data; every load is done by a
    /// UserAgreementDbHandler.
    /// </summary>
    public class UserAgreementRepository
    {
        private readonly UserAgreementDbHandler _dbHandler = new UserAgreementDbHandler();

        private UserAgreementRepository()
        {
        }

        private static UserAgreementRepository _Current;
        public static UserAgreementRepository Current {
            get { return _Current ?? (_Current = new UserAgreementRepository()); }
        }

        /// <summary>
        /// Fills the lookup tables (cost-rule parameters and their "all" entries) into dSet and
        /// returns it.
        /// </summary>
        public UserAgreementDs FillLookupTables(UserAgreementDs dSet)
        {
            return _dbHandler.LoadSpecifications(dSet);
        }

        public UserAgreementDs LoadByAgreementLevelId(long idAgreementLevel)
        {
            return _dbHandler.LoadByAgreementLevelId(idAgreementLevel);
        }

        public UserAgreementDs LoadByReferenceId(long refId, UserAgreementReferenceType refType)
        {
            return _dbHandler.LoadByReferenceId(refId, refType);
        }

        public UserAgreementDs LoadByUserId(long id)
        {
            return _dbHandler.LoadByUserId(id);
        }

        public UserAgreementDs LoadDs()
        {
            return _dbHandler.LoadDs();
        }
    }
}
