namespace Verwaltung.Clients.ProvisionsImport
{
    /// <summary>
    /// Settings the commission import hands to the server: the culture in which the numbers and
    /// dates of the imported tables are read (the files come from German sales partners).
    /// </summary>
    public static class ReferenceTables
    {
        public const string CultureInfo = "de-DE";
    }
}
