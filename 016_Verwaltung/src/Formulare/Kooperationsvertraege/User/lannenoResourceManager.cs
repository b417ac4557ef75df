// The texts of this resource class were not shipped, so each property gives back "#" and its own
// name.
namespace Verwaltung.Formulare.Kooperationsvertraege.User
{
    internal static class lannenoResourceManager
    {
        internal static string EditedValues => "#" + nameof(EditedValues);

        internal static string MandantorsBearbeitenRTF => "#" + nameof(MandantorsBearbeitenRTF);
    }
}
