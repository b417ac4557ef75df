namespace Verwaltung.Classes
{
    /// <summary>
    /// Shared display settings of the forms: the font family the designers take for their
    /// labels and groups ("Segoe UI", the family the same designers name directly).
    /// </summary>
    public class Translator
    {
        public static Translator Instance { get; } = new Translator();

        public string StandardFontFamily => "Segoe UI";
    }
}
