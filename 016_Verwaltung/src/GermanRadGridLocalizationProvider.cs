using Telerik.WinControls.UI.Localization;

namespace Verwaltung
{
    /// <summary>
    /// The grid texts provider Program sets at start for all grids of the application.
    /// </summary>
    public class GermanRadGridLocalizationProvider : RadGridLocalizationProvider
    {
    }
}
