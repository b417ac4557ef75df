// The resource file (Resources.resx) behind lanneno.Properties.Resources was not shipped: images come
// back as a blank 16x16 placeholder (PlaceholderResourceManager), so screens show and nothing is null.
// Only the images the code of this part uses are declared.
namespace lanneno.Properties {


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    resourceMan = new PlaceholderResourceManager("lanneno.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap alertLight_blue {
            get {
                object obj = ResourceManager.GetObject("alertLight_blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap alertLight_red {
            get {
                object obj = ResourceManager.GetObject("alertLight_red", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap charging_station_duotone_16 {
            get {
                object obj = ResourceManager.GetObject("charging_station_duotone_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap fire_duotone_16 {
            get {
                object obj = ResourceManager.GetObject("fire_duotone_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap icon_attention {
            get {
                object obj = ResourceManager.GetObject("icon_attention", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icon_checkMark {
            get {
                object obj = ResourceManager.GetObject("icon_checkMark", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icon_paperclip {
            get {
                object obj = ResourceManager.GetObject("icon_paperclip", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icon_publish {
            get {
                object obj = ResourceManager.GetObject("icon_publish", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icon_redo {
            get {
                object obj = ResourceManager.GetObject("icon_redo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap korrespondenz_brief {
            get {
                object obj = ResourceManager.GetObject("korrespondenz_brief", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap korrespondenz_dokumentenupload {
            get {
                object obj = ResourceManager.GetObject("korrespondenz_dokumentenupload", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap korrespondenz_fax {
            get {
                object obj = ResourceManager.GetObject("korrespondenz_fax", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap korrespondenz_firstSale {
            get {
                object obj = ResourceManager.GetObject("korrespondenz_firstSale", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap korrespondenz_intern {
            get {
                object obj = ResourceManager.GetObject("korrespondenz_intern", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap korrespondenz_mail {
            get {
                object obj = ResourceManager.GetObject("korrespondenz_mail", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap korrespondenz_neu {
            get {
                object obj = ResourceManager.GetObject("korrespondenz_neu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap korrespondenz_telefon {
            get {
                object obj = ResourceManager.GetObject("korrespondenz_telefon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap korrespondenz_unkategorisiert {
            get {
                object obj = ResourceManager.GetObject("korrespondenz_unkategorisiert", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap plug_duotone_16 {
            get {
                object obj = ResourceManager.GetObject("plug_duotone_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap screenshotError {
            get {
                object obj = ResourceManager.GetObject("screenshotError", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap tachometer_alt_fast_duotone_16 {
            get {
                object obj = ResourceManager.GetObject("tachometer_alt_fast_duotone_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Cancel21 {
            get {
                object obj = ResourceManager.GetObject("Cancel21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap copy_16x16 {
            get {
                object obj = ResourceManager.GetObject("copy_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap copy_48x48 {
            get {
                object obj = ResourceManager.GetObject("copy_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap csv1 {
            get {
                object obj = ResourceManager.GetObject("csv1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap edit_16x16 {
            get {
                object obj = ResourceManager.GetObject("edit_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ExtentTextBox {
            get {
                object obj = ResourceManager.GetObject("ExtentTextBox", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icon_add {
            get {
                object obj = ResourceManager.GetObject("icon_add", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icon_calendar_16 {
            get {
                object obj = ResourceManager.GetObject("icon_calendar_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icon_community {
            get {
                object obj = ResourceManager.GetObject("icon_community", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icon_delete_red {
            get {
                object obj = ResourceManager.GetObject("icon_delete_red", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icon_female_business {
            get {
                object obj = ResourceManager.GetObject("icon_female_business", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icon_male_business {
            get {
                object obj = ResourceManager.GetObject("icon_male_business", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icon_refresh {
            get {
                object obj = ResourceManager.GetObject("icon_refresh", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icon_user {
            get {
                object obj = ResourceManager.GetObject("icon_user", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap mail_64x64 {
            get {
                object obj = ResourceManager.GetObject("mail_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Ok_icon {
            get {
                object obj = ResourceManager.GetObject("Ok_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ProcessFinished_16x16 {
            get {
                object obj = ResourceManager.GetObject("ProcessFinished_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap save_16x16 {
            get {
                object obj = ResourceManager.GetObject("save_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap search_32x32 {
            get {
                object obj = ResourceManager.GetObject("search_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SizeableForm {
            get {
                object obj = ResourceManager.GetObject("SizeableForm", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sort_asc_16x16 {
            get {
                object obj = ResourceManager.GetObject("sort_asc_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sort_desc_16x16 {
            get {
                object obj = ResourceManager.GetObject("sort_desc_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap WiredPhone_64x64 {
            get {
                object obj = ResourceManager.GetObject("WiredPhone_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap xlsx1 {
            get {
                object obj = ResourceManager.GetObject("xlsx1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
