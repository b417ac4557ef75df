// The texts of these constants are hidden (the obfuscator moved them out of the code); they are not
// decoded here. Each constant holds "#" and its number instead.
namespace lanneno.Data.Entities
{
    public static class StringConstants
    {
        public const string c27 = "#27";
        public const string c89 = "#89";
        public const string c90 = "#90";
        public const string c91 = "#91";
        public const string c92 = "#92";
        public const string c93 = "#93";
        public const string c94 = "#94";
    }
}
