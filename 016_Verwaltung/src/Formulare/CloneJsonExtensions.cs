using Newtonsoft.Json;

namespace lanneno.Extensions
{
    /// <summary>
    /// Deep copy through JSON: the object is written with Newtonsoft.Json and read back as a new
    /// instance of the same type, so the copy shares no references with the original (the
    /// forms bind two controls to two copies of one list or table).
    /// </summary>
    public static class CloneJsonExtensions
    {
        public static T CloneJson<T>(this T source)
        {
            if (source == null)
                return default;

            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(source));
        }
    }
}
