/*
 * String extension methods that read and write JSON with Json.NET, registering
 * KontaktViewFilterConverter so IKontaktViewFilter members are rebuilt from their "Type" field.
 */
using lanneno.Data.Entities.Kontakt.Filter;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace lanneno.converters.Json
{
    public static class KontaktViewFilterSerializer
    {
        public static T DeserializeJson<T>(this string jsonString)
        {
            // Null or empty input returns default(T), e.g. null for a class.
            if (string.IsNullOrEmpty(jsonString)) return default;
            var json = jsonString;
            var settings = new JsonSerializerSettings
            {
                TypeNameHandling = TypeNameHandling.None,
                Converters = new List<Newtonsoft.Json.JsonConverter>
                {
                    new KontaktViewFilterConverter()
                }
            };
            return JsonConvert.DeserializeObject<T>(json, settings);
        }

        public static string SerializeJson(this object objectToSerialize)
        {
            // TypeNameHandling.Auto adds "$type" where a runtime type differs from the declared
            // one; DeserializeJson uses None and relies on the converter.
            var response = JsonConvert.SerializeObject(objectToSerialize, Formatting.Indented,
                new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Auto });

            return response;
        }
    }
}
