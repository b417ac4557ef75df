// Stands in for the obfuscator's start-up call that its protected constructors make first
// (Verwaltung.ObfuscatorRuntime.Initialize()). The obfuscator's runtime was not
// shipped; the call has no visible effect on the callers, so it does nothing here.
namespace Verwaltung
{
    internal static class ObfuscatorRuntime
    {
        internal static void Initialize()
        {
        }
    }
}
