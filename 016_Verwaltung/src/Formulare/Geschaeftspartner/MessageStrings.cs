// The texts of this resource class were not shipped, so each property gives back "#" and its own
// name.
namespace Verwaltung.Formulare.Geschaeftspartner
{
    internal static class MessageStrings
    {
        internal static string Changed_data__Do_you_want_to_save_the_changes => "#" + nameof(Changed_data__Do_you_want_to_save_the_changes);
    }
}
