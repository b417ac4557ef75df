/*
 * Turns a stored variable-value JSON string into a VariablenWertView. Null or empty input yields a
 * String-typed view with an empty value, so no deserialization is attempted.
 */
using Newtonsoft.Json;

namespace lanneno.Manager.Variablen
{
    public class VariablenParser
    {
        public const enums.Variablen.VariablenTyp StandardVariablenTyp = enums.Variablen.VariablenTyp.String;

        private static readonly JsonSerializerSettings _jsonSerializerSettings = new JsonSerializerSettings
        {
            TypeNameHandling = TypeNameHandling.All,
            DateTimeZoneHandling = DateTimeZoneHandling.Local
        };

        public static Data.Views.Variablen.VariablenWertView JsonToView(string wertJson)
        {
            if (string.IsNullOrEmpty(wertJson))
            {
                return new Data.Views.Variablen.VariablenWertView
                    {Typ = enums.Variablen.VariablenTyp.String, Wert = ""};
            }

            return converters.Json.KontaktViewFilterSerializer.DeserializeJson<Data.Views.Variablen.VariablenWertView>(
                wertJson);
        }
    }
}
