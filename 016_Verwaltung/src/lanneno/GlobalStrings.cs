// The texts of this resource class were not shipped, so each property gives back "#" and its own
// name.
namespace lanneno
{
    internal static class GlobalStrings
    {
        internal static string Link_base_BoniCenter => "#" + nameof(Link_base_BoniCenter);

        internal static string Link_base_Zaehlerstanderfassung => "#" + nameof(Link_base_Zaehlerstanderfassung);

        internal static string ParamFirmaSbNr => "#" + nameof(ParamFirmaSbNr);
    }
}
