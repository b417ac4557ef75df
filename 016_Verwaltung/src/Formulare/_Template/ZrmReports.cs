// The texts of this resource class were not shipped, so each property gives back "#" and its own
// name.
namespace Verwaltung.Formulare._Template
{
    internal static class ZrmReports
    {
        internal static class LocalizedStrings
        {
            internal static string NewEntry => "#" + nameof(NewEntry);

            internal static string EditEntry => "#" + nameof(EditEntry);

            internal static string DirtyMessage => "#" + nameof(DirtyMessage);

            internal static string Wv => "#" + nameof(Wv);
        }
    }
}
