// The hidden strings of this part are not decoded: the obfuscator's string decoder was not shipped,
// so each call gives back "#" and the key's number as text.
namespace YPBYQLpDxB9Sjq2linNu
{
    internal static class awmlT2pDoVL0UcXfYXZb
    {
        internal static string UJ9pDefbVcF(int key)
        {
            return "#" + key;
        }
    }
}
