using lanneno.Konfiguration;
using Verwaltung.Session;

namespace Verwaltung.Stammdaten
{
    /// <summary>
    /// The program's settings the master-data lookups read: the signed-in user's mandant and the configured company.
    /// </summary>
    internal static class verwaltung
    {
        internal static readonly Einstellungen m_settings = new Einstellungen();

        internal sealed class Einstellungen
        {
            internal int Mandant => UserSession.Current?.GetMandantID() ?? 0;

            /// <summary>
            /// The configured company name (configuration value "Firma"); null when none is set.
            /// </summary>
            internal string Firma => KonfigurationService.Instance.GetValue<string>("Firma", false);
        }
    }

    /// <summary>
    /// Miscellaneous lookups of the master data.
    /// </summary>
    internal static class clsSonstiges
    {
        /// <summary>
        /// The mandant database with its schema (DatabaseInfo.GetDatabaseName).
        /// </summary>
        internal static string MandantenDatenbank() => Classes.DatabaseInfo.GetDatabaseName() + ".dbo";
    }
}
