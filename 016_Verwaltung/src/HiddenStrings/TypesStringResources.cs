// The named texts of this class are not shipped (its resource file is missing): each gives back "#" and its name.
namespace lanneno.Types
{
    internal static class StringResources
    {
        internal static string MESSAGEBOX_NODELETE => "#" + nameof(MESSAGEBOX_NODELETE);

        internal static string MESSAGEBOX_NODELETEKONTAKT => "#" + nameof(MESSAGEBOX_NODELETEKONTAKT);

        internal static string NextLine => "#" + nameof(NextLine);
    }
}
