namespace Verwaltung.Formulare.Gehaelter
{
    /// <summary>
    /// Text constants of the salary grade forms.
    /// </summary>
    internal static class Constants
    {
        /// <summary>
        /// The separator between paragraphs (GehaltsstufeUebersichtForm joins the warnings with it): a blank line.
        /// </summary>
        public static readonly string ParagraphBreakString = System.Environment.NewLine + System.Environment.NewLine;
    }
}
