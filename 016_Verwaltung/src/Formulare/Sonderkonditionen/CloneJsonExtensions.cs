using Newtonsoft.Json;

namespace Verwaltung.Formulare.Sonderkonditionen
{
    /// <summary>
    /// A deep copy through JSON, so that two drop-downs get lists of their own (see FillTarife).
    /// </summary>
    internal static class CloneJsonExtensions
    {
        public static T CloneJson<T>(this T source)
        {
            if (source == null)
            {
                return default(T);
            }

            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(source));
        }
    }
}
