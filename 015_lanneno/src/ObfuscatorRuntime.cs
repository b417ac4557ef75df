// Stands in for the obfuscator's start-up call that its protected constructors make first
// (lanneno.ObfuscatorRuntime.Initialize()). The obfuscator's runtime was not
// shipped; the call has no visible effect on the callers, so it does nothing here.
namespace lanneno
{
    internal static class ObfuscatorRuntime
    {
        internal static void Initialize()
        {
        }
    }
}
