/*
 * Wraps Newtonsoft.Json's JsonConvert as extension methods, turning a JSON string into T or any
 * object into JSON, optionally indented.
 */
using Newtonsoft.Json;

public static class JsonConverter
{
    public static T DeserializeToObject<T>(this string str)
    {
        return JsonConvert.DeserializeObject<T>(str);
    }

    public static string SerializeToJson<T>(this T obj, bool indented = false)
    {
        if (indented)
        {
            return JsonConvert.SerializeObject(obj, Formatting.Indented);
        }

        return JsonConvert.SerializeObject(obj);
    }
}
