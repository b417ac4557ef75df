using System.Configuration;

namespace Verwaltung
{
    /// <summary>
    /// Loads the login window's parameters. frmLogin calls GetParam before it builds its controls;
    /// the one parameter it then reads is the preset user name (clsCaptionSettings). No file of the
    /// source holds this class; the preset comes from the appSettings entry "Caption" of
    /// Verwaltung.exe.config, and without that entry there is no preset user.
    /// </summary>
    public static class Vwr_Param
    {
        public static void GetParam()
        {
            clsCaptionSettings.Caption = ConfigurationManager.AppSettings["Caption"];
        }
    }

    /// <summary>
    /// The preset user name: when set, frmLogin fills it in and accepts only that name.
    /// </summary>
    public static class clsCaptionSettings
    {
        internal static string Caption;

        public static string GetCaption()
        {
            return Caption;
        }
    }
}
