/*
 * Supplies the current user's JWT plus the application's GUID and name.
 */
namespace lanneno.User
{
    public interface IAuthenticationService
    {
        string GetCurrentUserJwt();
        string GetApplicationGuid();
        string GetApplicationName();
    }
}
