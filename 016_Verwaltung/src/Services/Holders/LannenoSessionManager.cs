using Verwaltung.Session;

namespace Verwaltung
{
    /// <summary>
    /// The session under the names the contact-type form uses: GetApiClient is the clients' one mapper (what
    /// KontaktApiService takes), as lanneno.HelperClass.ClientFactory hands it on.
    /// </summary>
    public class LannenoSessionManager
    {
        public static LannenoSessionManager Get { get; } = new LannenoSessionManager();

        public MapsterMapper.IMapper GetApiClient => Verwaltung.Clients.MapperClientFactory.Mapper;
    }

    /// <summary>
    /// The signed-in user under the name the contact-type form uses: hands on to SessionManager (0 while nobody
    /// is signed in).
    /// </summary>
    public static class SessionDataContainer
    {
        public static long GetIDUser() => SessionManager.GetIDUser();
    }
}
