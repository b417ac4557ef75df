/*
 * Formats nullable structs: when a value is present both methods return Value.ToString(),
 * otherwise ToStringOrEmpty gives an empty string and ToStringOrNull the literal text null.
 */
namespace lanneno.Extensions
{
    public static class NullableExtensions
    {
        public static string ToStringOrEmpty<T>(this T? value) where T: struct
        {
            if (value != null)
            {
                return value.Value.ToString();
            }

            return string.Empty;
        }
        
        public static string ToStringOrNull<T>(this T? value) where T: struct 
        {
	        if (value != null) 
	        {
		        return value.Value.ToString();
	        }

	        return "null";
        }
    }
}
