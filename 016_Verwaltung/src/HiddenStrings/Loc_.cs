// The hidden text is not decoded: the localisation store behind Loc_.LAR was not shipped,
// so each call gives back "#" and the key as text.
namespace LANNENO.UI.Winforms
{
    internal static class Loc_
    {
        internal static string LAR(int key)
        {
            return "#" + key;
        }
    }
}
