// Stand-in for Telerik UI for WinForms (not served): the provider of the grid's texts; the code installs its own subclass.
using Telerik.WinControls.Localization;

namespace Telerik.WinControls.UI.Localization
{
    public class RadGridLocalizationProvider : LocalizationProvider<RadGridLocalizationProvider>
    {
        /// <summary>The text for a string id; the subclass gives the German texts.</summary>
        public virtual string GetLocalizedString(string id) => id;
    }
}
