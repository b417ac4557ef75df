// The icon resources of the lanneno library were not shipped: each image comes from the placeholder resource
// manager (a blank 16x16 image when the resource is missing).
using System.Drawing;

namespace lanneno.Resources
{
    internal static class Icons
    {
        private static readonly global::lanneno.Properties.PlaceholderResourceManager ResourceManager =
            new global::lanneno.Properties.PlaceholderResourceManager("lanneno.Resources.Icons", typeof(Icons).Assembly);

        internal static Bitmap arrow_rotate_left_16 => (Bitmap)ResourceManager.GetObject("arrow_rotate_left_16");

        internal static Bitmap comments_duotone_16 => (Bitmap)ResourceManager.GetObject("comments_duotone_16");

        internal static Bitmap copy_duotone_16 => (Bitmap)ResourceManager.GetObject("copy_duotone_16");

        internal static Bitmap envelope_open_text_duotone_16 => (Bitmap)ResourceManager.GetObject("envelope_open_text_duotone_16");

        internal static Bitmap folder_open_duotone_16 => (Bitmap)ResourceManager.GetObject("folder_open_duotone_16");

        internal static Bitmap hand_holding_usd_duotone_16 => (Bitmap)ResourceManager.GetObject("hand_holding_usd_duotone_16");

        internal static Bitmap info_circle_duotone_20 => (Bitmap)ResourceManager.GetObject("info_circle_duotone_20");

        internal static Bitmap paper_plane_duotone_16 => (Bitmap)ResourceManager.GetObject("paper_plane_duotone_16");

        internal static Bitmap plus_circle_duotone_16 => (Bitmap)ResourceManager.GetObject("plus_circle_duotone_16");

        internal static Bitmap save_duotone_16 => (Bitmap)ResourceManager.GetObject("save_duotone_16");

        internal static Bitmap stamp_duotone_16 => (Bitmap)ResourceManager.GetObject("stamp_duotone_16");

        internal static Bitmap trash_alt_duotone_16 => (Bitmap)ResourceManager.GetObject("trash_alt_duotone_16");
    }
}
