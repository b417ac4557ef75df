// Stand-in for Telerik UI for WinForms (not served): themes and localization providers.
// Themes only carry their name; the controls keep the Windows Forms look.
using System;
using System.ComponentModel;

namespace Telerik.WinControls
{
    public static class ThemeResolutionService
    {
        public static string ApplicationThemeName { get; set; }
    }
}

namespace Telerik.WinControls.Themes
{
    public class FluentTheme : Component
    {
        public string ThemeName => "Fluent";
    }

    public class DesertTheme : Component
    {
        public string ThemeName => "Desert";
    }
}

namespace Telerik.WinControls.Localization
{
    /// <summary>Holds the provider that gives the texts of the controls of one kind.</summary>
    public class LocalizationProvider<T> where T : LocalizationProvider<T>
    {
        public static T CurrentProvider { get; set; }
    }
}
