// Stands in for the obfuscator's start-up call that its protected constructors make first
// (f9NXxCpTBU4KUBiQdctO.ultxI7pT0CjDAYAOmNtc.DYUpLcdX6sC()). The obfuscator's runtime was not
// shipped; the call has no visible effect on the callers, so it does nothing here.
namespace f9NXxCpTBU4KUBiQdctO
{
    internal static class ultxI7pT0CjDAYAOmNtc
    {
        internal static void DYUpLcdX6sC()
        {
        }
    }
}
