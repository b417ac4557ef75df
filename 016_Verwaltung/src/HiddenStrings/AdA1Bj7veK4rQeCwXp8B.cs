// The hidden strings of this part are not decoded: the string table was not shipped,
// so each call gives back "#" and the key's number as text.
namespace liRqPX7vgBY0o3jXJHlM
{
    internal static class AdA1Bj7veK4rQeCwXp8B
    {
        internal static string gWA7w6rZflW(int key)
        {
            return "#" + key;
        }
    }
}
