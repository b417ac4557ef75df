// The texts of this resource class (assembly lanneno.Designer) were not shipped, so each property
// gives back "#" and its own name.
namespace lanneno.Designer.Properties
{
    internal static class Resources
    {
        internal static string ProzessStatusEditFormText_ProzessStatusBearbeiten => "#" + nameof(ProzessStatusEditFormText_ProzessStatusBearbeiten);

        internal static string ProzessStatusEditFormText_ProzessStatusErfassen => "#" + nameof(ProzessStatusEditFormText_ProzessStatusErfassen);
    }
}
