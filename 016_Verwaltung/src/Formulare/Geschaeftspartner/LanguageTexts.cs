// The texts of this resource class were not shipped, so each property gives back "#" and its own
// name.
namespace Verwaltung.Formulare.Geschaeftspartner
{
    internal static class LanguageTexts
    {
        internal static string Must_Greater => "#" + nameof(Must_Greater);
    }
}
