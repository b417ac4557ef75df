using Verwaltung.Controller.Classes;

namespace Verwaltung
{
    /// <summary>
    /// Completes a sign-in the server has confirmed: loads the user and starts the session
    /// (clsFunctions.CheckUser). Returns the user ID, 0 when not found, -1 when the password must
    /// be changed.
    /// </summary>
    public class UserLogin
    {
        public long CheckUser(long userId, int iWV, bool checkPassDay, bool isAdLogin = false)
        {
            return new clsFunctions().CheckUser(userId, iWV, checkPassDay, isAdLogin);
        }
    }
}
