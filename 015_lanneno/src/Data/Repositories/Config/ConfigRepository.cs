/*
 * Reads typed values from appSettings and converts the stored string to the requested type with
 * Convert.ChangeType. The strict readers throw when a key is missing or empty.
 * GetValueWithFallback returns the caller's default both for a missing key and for a failed
 * conversion.
 */
using System;
using System.Configuration;
using System.Security.Cryptography;

namespace lanneno.Data.Repositories.Config
{
    public class ConfigRepository : IConfigRepository
    {
        private ConfigRepository()
        {
        }

        private static ConfigRepository _Current;

        public static ConfigRepository Current
        {
            get { return _Current ?? (_Current = new ConfigRepository()); }
        }

        public T GetValue<T>(string name)
        {
            var type = typeof(T);

            // Unwraps Nullable<T> so that, e.g., int? converts as int, because Convert.ChangeType
            // cannot target a nullable type.
            type = Nullable.GetUnderlyingType(type) ?? type;

            var configValue = ReadConfigInternal(name);

            return (T)Convert.ChangeType(configValue, type);
        }

        public T GetValueWithFallback<T>(string name, T fallbackValue)
        {
            try
            {
                string val = ConfigurationManager.AppSettings[name];

                // Only a missing key returns the fallback here; an empty string still goes to
                // conversion, and for a non-string T that conversion fails and also ends in the
                // fallback.
                if (val == null)
                    return fallbackValue;

                return (T)Convert.ChangeType(val, typeof(T));
            }
            catch (Exception)
            {
                return fallbackValue;
            }
        }

        public T GetValue<T>(string name, bool throwException)
        {
            // With throwException false a missing key yields null, which ChangeType accepts for
            // reference types but rejects for value types.
            var configValue = ReadConfigInternal(name, throwException);

            return (T)Convert.ChangeType(configValue, typeof(T));
        }

        public Uri GetLink(string name)
        {
            var configValue = ReadConfigInternal(name, true);

            return new Uri(configValue);
        }

        private string ReadConfigInternal(string name, bool throwException = true)
        {
            var configValue = ConfigurationManager.AppSettings[name];

            // Null and empty both count as missing.
            if (string.IsNullOrEmpty(configValue) && throwException)
                throw new ArgumentNullException("Der Wert '" + name + "' konnte in der App.Config nicht gefunden werden");

            return configValue;
        }
    }
}
