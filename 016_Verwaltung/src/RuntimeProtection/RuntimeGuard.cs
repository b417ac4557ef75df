// The obfuscator's runtime protection was not shipped: its start-up call has nothing to run here.
namespace RuntimeProtection
{
    internal static class RuntimeGuard
    {
        internal static void Initialize()
        {
        }
    }
}
