using System.Configuration;

namespace lanneno.Config
{
    public class ConfigurationAppSettings
    {
        ///Gets the app setting or if its name is not found, gets the default value.
        public static string GetAppSettingOrDefaultValue(string appSettingName, object defaultValue)
        {
            // A missing, empty or whitespace-only setting falls back to defaultValue as text, or
            // null.
            if (string.IsNullOrWhiteSpace(ConfigurationManager.AppSettings[appSettingName]))
            {
                if (defaultValue == null)
                    return null;
                return defaultValue.ToString();
            }

            return ConfigurationManager.AppSettings[appSettingName];
        }
    }
}
