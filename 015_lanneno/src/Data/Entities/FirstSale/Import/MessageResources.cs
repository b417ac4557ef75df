// The texts of this resource class were not shipped, so each property gives back "#" and its own
// name.
namespace lanneno.Data.Entities.FirstSale.Import
{
    internal static class MessageResources
    {
        internal static string Alle => "#" + nameof(Alle);
    }
}
