// The Icons resource file of this part was not shipped: images found in Properties/Resources are
// handed on from there, the others come from the placeholder resource manager (blank 16x16 image).
using System.Drawing;

namespace Verwaltung.Properties
{
    internal static class Icons
    {
        private static readonly global::lanneno.Properties.PlaceholderResourceManager ResourceManager =
            new global::lanneno.Properties.PlaceholderResourceManager("Verwaltung.Properties.Icons", typeof(Icons).Assembly);

        internal static Bitmap address_card_duotone_16 => (Bitmap)ResourceManager.GetObject("address_card_duotone_16");
        internal static Bitmap bug_duotone_16 => (Bitmap)ResourceManager.GetObject("bug_duotone_16");
        internal static Bitmap building_columns_duotone_16 => (Bitmap)ResourceManager.GetObject("building_columns_duotone_16");
        internal static Bitmap check_square_duotone_20 => (Bitmap)ResourceManager.GetObject("check_square_duotone_20");
        internal static Bitmap clipboard_list_check_duotone_16 => (Bitmap)ResourceManager.GetObject("clipboard_list_check_duotone_16");
        internal static Bitmap copy_duotone_16 => Resources.copy_duotone_16;
        internal static Bitmap edit_duotone_16 => Resources.edit_duotone_16;
        internal static Bitmap eye_duotone_16 => Resources.eye_duotone_16;
        internal static Bitmap file_invoice_dollar_duotone_16 => Resources.file_invoice_dollar_duotone_16;
        internal static Bitmap file_plus_duotone_16 => (Bitmap)ResourceManager.GetObject("file_plus_duotone_16");
        internal static Bitmap hand_holding_usd_duotone_16 => (Bitmap)ResourceManager.GetObject("hand_holding_usd_duotone_16");
        internal static Bitmap keyboard_duotone_16 => Resources.keyboard_duotone_16;
        internal static Bitmap list_ol_duotone_20 => (Bitmap)ResourceManager.GetObject("list_ol_duotone_20");
        internal static Bitmap magnifying_glass_chart_duotone_16 => (Bitmap)ResourceManager.GetObject("magnifying_glass_chart_duotone_16");
        internal static Bitmap magnifying_glass_duotone_16 => (Bitmap)ResourceManager.GetObject("magnifying_glass_duotone_16");
        internal static Bitmap magnifying_glass_duotone_24 => Resources.magnifying_glass_duotone_24;
        internal static Bitmap message_pen_duotone_16 => (Bitmap)ResourceManager.GetObject("message_pen_duotone_16");
        internal static Bitmap meter_duotone_16 => Resources.meter_duotone_16;
        internal static Bitmap network_wired_duotone_32 => (Bitmap)ResourceManager.GetObject("network_wired_duotone_32");
        internal static Bitmap people_roof_duotone_16 => (Bitmap)ResourceManager.GetObject("people_roof_duotone_16");
        internal static Bitmap plus_circle_duotone_16 => Resources.plus_circle_duotone_16;
        internal static Bitmap undo_duotone_16 => Resources.undo_duotone_16;
        internal static Bitmap undo_duotone_24 => Resources.undo_duotone_24;
        internal static Bitmap upload_duotone_16 => Resources.upload_duotone_16;
        internal static Bitmap user_police_tie_duotone_16 => (Bitmap)ResourceManager.GetObject("user_police_tie_duotone_16");
        internal static Bitmap users_duotone_16 => (Bitmap)ResourceManager.GetObject("users_duotone_16");
    }
}
