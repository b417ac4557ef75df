// The hidden strings of this part are not decoded: the string table was not shipped,
// so each call gives back "#" and the key's number as text. Callers name this class in the
// global namespace (global::EncodedStrings.StringTable.Get, frmKooperationsEdit.Designer).
internal static class EncodedStrings
{
    internal static class StringTable
    {
        internal static string Get(int key)
        {
            return "#" + key;
        }
    }
}
