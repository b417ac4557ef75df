namespace lanneno.Config
{
    /// <summary>
    /// Column name used when TemplateEditForm binds its product drop-down to the enum table
    /// (EnumExtensions.ToDataTable), whose key column is "ID".
    /// </summary>
    internal static class ZrmReportsConfig
    {
        internal const string T_ID = "ID";
    }
}
