// The texts of this resource class were not shipped, so each property gives back "#" and its own
// name.
namespace lanneno.LocalizedStrings.lanneno
{
    internal static class ChangePassword
    {
        internal static string ERROR_MSG_CLIENT_INTERNAL_ERROR => "#" + nameof(ERROR_MSG_CLIENT_INTERNAL_ERROR);
    }
}
