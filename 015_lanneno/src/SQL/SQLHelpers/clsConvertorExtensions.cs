namespace lanneno.SQL.SQLHelpers
{
    /// <summary>
    /// clsConvertor's database value conversions, callable on the value itself.
    /// </summary>
    public static class clsConvertorExtensions
    {
        public static string ADOString(this object v)
        {
            return clsConvertor.ADOString(v);
        }

        public static int ADOInt(this object v)
        {
            return clsConvertor.ADOInt(v);
        }
    }
}
