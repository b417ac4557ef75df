// The texts behind these keys were not shipped (resource store missing), so they are not known:
// each call gives back "#" and the key as text, like the hidden strings.
namespace lanneno.Export;

internal static class Keys
{
	internal static string Get(string key)
	{
		return "#" + key;
	}
}
