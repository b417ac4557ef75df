using System;

namespace Verwaltung
{
    /// <summary>
    /// The role manager the service container hands out for <see cref="IRollenManager"/>.
    /// </summary>
    public class RollenManagerService : IRollenManager
    {
        public DateTime Heute()
        {
            return DateTime.Today;
        }
    }
}
