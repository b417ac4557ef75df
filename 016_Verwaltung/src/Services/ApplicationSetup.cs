using System.Net;

namespace Verwaltung.Services
{
    /// <summary>
    /// Process-wide settings that must be in place before the first server connection.
    /// </summary>
    public class ApplicationSetup
    {
        public void Initialize()
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
        }
    }
}
