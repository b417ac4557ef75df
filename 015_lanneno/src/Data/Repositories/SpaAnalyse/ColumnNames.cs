namespace lanneno.Data.Repositories.SpaAnalyse
{
    /// <summary>
    /// Column names shared by the SpaAnalyse tables (the entities' property names).
    /// </summary>
    internal static class ColumnNames
    {
        public const string Id = "ID";
        public const string GueltigVon = "GueltigVon";
        public const string GueltigBis = "GueltigBis";
    }
}
