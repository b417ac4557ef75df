using System.Globalization;
using System.Threading;
using Verwaltung.Clients;

namespace Verwaltung.Formulare.Geschaeftspartner
{
    /// <summary>
    /// Puts the calling (UI) thread on the program's German culture before a form formats dates and numbers.
    /// </summary>
    internal static class ApplicationContextConfiguration
    {
        internal static void SetThreadCulture()
        {
            var culture = new CultureInfo(ReferenceTables.CultureInfo);
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
        }
    }
}
