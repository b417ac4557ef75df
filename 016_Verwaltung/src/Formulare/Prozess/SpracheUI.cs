// The wording of these texts was not shipped with this part, so the hidden text is not
// decoded: each text gives back "#" and its name.
namespace Verwaltung
{
    internal static class SpracheUI
    {
        internal static string GIB_ATUSR_DAT_PROZ_VERFUE => "#" + nameof(GIB_ATUSR_DAT_PROZ_VERFUE);

        internal static string PROZESS_STATUS_VORHAND => "#" + nameof(PROZESS_STATUS_VORHAND);
    }
}
