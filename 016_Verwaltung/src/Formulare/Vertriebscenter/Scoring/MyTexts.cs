namespace Verwaltung.Formulare.Vertriebscenter.Scoring
{
    // Texts of the scoring dialog's messages (a missing entry, the question whether to save). Their texts were not
    // shipped, so each is "#" and its own name.
    internal static class MyTexts
    {
        public const string MissingValue = "#" + nameof(MissingValue);
        public const string SaveChanges = "#" + nameof(SaveChanges);
    }
}
