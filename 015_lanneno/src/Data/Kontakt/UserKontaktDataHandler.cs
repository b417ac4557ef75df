using lanneno.Data.Components.DbHandler;

namespace lanneno.Data.Kontakt
{
    /// <summary>
    /// Saves user contacts (UserKontaktDs); the work is done by a DbHandlerBase.
    /// </summary>
    public class UserKontaktDataHandler
    {
        private readonly DbHandlerBase<UserKontaktDs> p_oDataHandler;

        public UserKontaktDataHandler()
        {
            p_oDataHandler = new DbHandlerBase<UserKontaktDs>();
        }

        public SaveResult SaveDataSet(UserKontaktDs dSet)
        {
            return p_oDataHandler.SaveDataSet(dSet);
        }
    }
}
