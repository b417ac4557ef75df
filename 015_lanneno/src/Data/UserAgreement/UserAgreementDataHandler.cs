/*
 * Passes each load request to the shared UserAgreementRepository instance and returns the
 * UserAgreementDs it produces, adding no logic of its own.
 */
using lanneno.Data.Components.DataHandler;
using lanneno.Data.Repositories.UserAgreement;

namespace lanneno.Data.UserAgreement
{
	public class UserAgreementDataHandler : DataHandlerBase<UserAgreementDs, UserAgreementDbHandler>
	{
	    /// <summary>
	    /// Returns whatever dataset the repository gives back for the one passed in.
	    /// </summary>
	    public UserAgreementDs FillLookupTables(UserAgreementDs dSet)
	    {
	        return UserAgreementRepository.Current.FillLookupTables(dSet);
        }

        public UserAgreementDs LoadByAgreementLevelId(long idAgreementLevel)
	    {
	        return UserAgreementRepository.Current.LoadByAgreementLevelId(idAgreementLevel);
	    }


	    public UserAgreementDs LoadByReferenceId(long refId, UserAgreementReferenceType refType)
	    {
	        return UserAgreementRepository.Current.LoadByReferenceId(refId, refType);
	    }


        public UserAgreementDs LoadByUserId(long id)
        {
            return UserAgreementRepository.Current.LoadByUserId(id);
        }


        public UserAgreementDs LoadDs()
        {
            return UserAgreementRepository.Current.LoadDs();
        }
	}
}
