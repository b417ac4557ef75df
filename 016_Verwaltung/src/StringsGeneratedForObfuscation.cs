// Hidden strings: the texts behind these names were moved out of the code by the obfuscator and
// are not decoded here; each returns "#" and its key (the member name).
namespace Verwaltung
{
    internal static class StringsGeneratedForObfuscation
    {
        internal static string AddressUpdateMustBePerformedUponLogin => "#" + nameof(AddressUpdateMustBePerformedUponLogin);

        internal static string ChangeDistributionStampQuestion => "#" + nameof(ChangeDistributionStampQuestion);

        internal static string RolesAreReloaded => "#" + nameof(RolesAreReloaded);

        internal static string TestExceptionInFrmMainForDebugging => "#" + nameof(TestExceptionInFrmMainForDebugging);
    }
}
