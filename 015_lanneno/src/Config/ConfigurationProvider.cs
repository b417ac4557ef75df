/*
 * Loads the executable's configuration once in the constructor and reads app settings and
 * connection strings from it by name.
 */
using System.Configuration;

namespace lanneno.Config
{
    public class ConfigurationProvider
    {
        private readonly Configuration config;

        public ConfigurationProvider(string exePath)
        {
            config = ConfigurationManager.OpenExeConfiguration(exePath);
        }

        public string GetAppSetting(string name)
        {
            // An unknown name yields a null entry, so this throws.
            return config.AppSettings.Settings[name].Value;
        }

        public string GetConnectionString(string name)
        {
            return config.ConnectionStrings.ConnectionStrings[name].ConnectionString;
        }
    }
}
