/*
 * Decides whether a named Sonderkondition control is editable, based on the stored asID and the
 * current user.
 */
namespace LANNENO.UI.Winforms.Sonderkonditionen
{
    using lanneno;
    using lanneno.User;

    using Lanneno.Common.Api.Models;

    using lanneno.Data.Repositories.SonderkonditionKunde;
    using lanneno.Data.Services.Sonderkonditionen;

    public class SonderkonditionenControlManager
    {
        private long asID;

        private SonderkonditionKundeRepository repository;

        private SonderkonditionKundeASZuordnungRepository zuordnungRepository;

        public SonderkonditionenControlManager(long asID, SonderkonditionKundeRepository repository, SonderkonditionKundeASZuordnungRepository zuordnungRepository)
        {
            this.asID = asID;
            this.repository = repository;
            this.zuordnungRepository = zuordnungRepository;
        }

        /// <summary>
        /// If asID has no assignment, every control stays active. Otherwise the assigned
        /// SonderkonditionKunde record is loaded, and SonderkonditionKundeASFieldService decides
        /// using the current user's id.
        /// </summary>
        public bool CheckControlActivation(string sonderkonditionName)
        {

            var userID = UserProviderService.Instance.GetUserId();
            var asZuordnung = zuordnungRepository.GetASZuordnung(asID);

            if (asZuordnung is null)
            {
                return true;
            }

            var svr = new SonderkonditionKundeASFieldService(repository.Get(asZuordnung.SonderkonditionKundeID), userID);

            return svr.CheckFieldEditable(sonderkonditionName);


        }
    }
}
