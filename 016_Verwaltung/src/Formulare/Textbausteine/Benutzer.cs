namespace Verwaltung.Formulare.Textbausteine
{
    /// <summary>
    /// Older name for the session access as the text block forms read it
    /// (Benutzer.GetIDMandant(), Benutzer.GetIDUser()): hands on to clsSitzung.
    /// </summary>
    internal static class Benutzer
    {
        public static int GetIDMandant() => clsSitzung.GetIDMandant();

        public static long GetIDUser() => clsSitzung.GetIDUser();
    }
}
