/*
 * ModuleInitializer.Initialize is an empty static hook; it runs no setup code.
 */
namespace lanneno
{
    internal class ModuleInitializer
    {
        internal static void Initialize()
        {
        }
    }
}
