// The Resources16_24 resource file of this part was not shipped: its images come from the
// placeholder resource manager (blank 16x16 image).
using System.Drawing;

namespace Verwaltung
{
    internal static class Resources16_24
    {
        private static readonly global::lanneno.Properties.PlaceholderResourceManager ResourceManager =
            new global::lanneno.Properties.PlaceholderResourceManager("Verwaltung.Resources16_24", typeof(Resources16_24).Assembly);

        internal static Bitmap eye_16 => (Bitmap)ResourceManager.GetObject("eye_16");
        internal static Bitmap trash_can_16 => (Bitmap)ResourceManager.GetObject("trash_can_16");
    }
}
