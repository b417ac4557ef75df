namespace Verwaltung.Formulare.Kontakte
{
    /// <summary>
    /// The filter key KontaktControl hands to the mail form, taken from the contact filter's text form. How the
    /// key was derived is not known: the text is given on unchanged.
    /// </summary>
    internal static class FilterHelper
    {
        public static string GetFilter(string filter)
        {
            return filter;
        }
    }
}
