namespace Verwaltung.Clients
{
    /// <summary>
    /// Reference values the clients send to the server: the culture of the imported files' dates
    /// and numbers is the program's German culture.
    /// </summary>
    public static class ReferenceTables
    {
        public const string CultureInfo = "de-DE";
    }
}
