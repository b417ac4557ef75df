// The message-box text resources of the lanneno library were not shipped: each text comes from the
// placeholder resource manager ("#" and the resource name when the resource is missing).
namespace lanneno.Resources
{
    internal static class AS_FinanzMessageBox
    {
        private static readonly global::lanneno.Properties.PlaceholderResourceManager ResourceManager =
            new global::lanneno.Properties.PlaceholderResourceManager("lanneno.Resources.AS_FinanzMessageBox", typeof(AS_FinanzMessageBox).Assembly);

        internal static string Global_Datenabgleich => ResourceManager.GetString("Global_Datenabgleich");
    }
}
