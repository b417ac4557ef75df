namespace lanneno.Konfiguration
{
    /// <summary>
    /// Names of the configuration elements the client reads.
    /// </summary>
    public static class ConfigElementNames
    {
        public const string WindowsClientDownloadUrl = nameof(WindowsClientDownloadUrl);

        public const string WindowsClientEnableUpdateCheck = nameof(WindowsClientEnableUpdateCheck);
    }

    /// <summary>
    /// Addresses of the company's web pages (the real address is not known: the stand-in points at this machine).
    /// </summary>
    public static class Info
    {
        public const string LANNENO_WEBPAGE_URL = "http://127.0.0.1";
    }
}

namespace lanneno.Konfiguration.Enums
{
    /// <summary>
    /// Names of the configured links (KonfigurationService.GetLink).
    /// </summary>
    public static class LinkDefinition
    {
        public const string Service_Platzhalter = nameof(Service_Platzhalter);
    }
}
