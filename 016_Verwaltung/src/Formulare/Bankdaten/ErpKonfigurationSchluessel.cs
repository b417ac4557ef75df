namespace Verwaltung.Formulare.Bankdaten
{
    /// <summary>
    /// Configuration key (KonfigurationService) under which the link or path of the manual
    /// shown by BankdatenUebersichtForm is kept; the original value was not shipped, the key
    /// holds its own name.
    /// </summary>
    internal static class ErpKonfigurationSchluessel
    {
        internal const string ErpHandbuch_Schluessel = nameof(ErpHandbuch_Schluessel);
    }
}
