namespace Startup
{
    /// <summary>
    /// Module start-up as GetKooperationenHandler calls it; its twin lanneno.ModuleInitializer (015, internal)
    /// has an empty body, so this has one too.
    /// </summary>
    internal static class ModuleInitializer
    {
        internal static void Initialize()
        {
        }
    }
}
