namespace Verwaltung.Services.ExternalApplicationLaunch
{
    /// <summary>
    /// Names of the configured links (KonfigurationService.GetLink) of the external tools'
    /// backends.
    /// </summary>
    public static class ApplicationEnum
    {
        public const string VERMIETERWEB_BACKEND = nameof(VERMIETERWEB_BACKEND);

        public const string ADMIN_BACKEND = nameof(ADMIN_BACKEND);
    }
}
