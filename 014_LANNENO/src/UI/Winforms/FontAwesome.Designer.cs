namespace LANNENO.UI.Winforms {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class FontAwesome {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal FontAwesome() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::lanneno.Properties.PlaceholderResourceManager("LANNENO.UI.Winforms.FontAwesome", typeof(FontAwesome).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap magnifying_glass_duotone_128 {
            get {
                object obj = ResourceManager.GetObject("magnifying_glass_duotone_128", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap magnifying_glass_duotone_16 {
            get {
                object obj = ResourceManager.GetObject("magnifying_glass_duotone_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap magnifying_glass_duotone_20 {
            get {
                object obj = ResourceManager.GetObject("magnifying_glass_duotone_20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap magnifying_glass_duotone_24 {
            get {
                object obj = ResourceManager.GetObject("magnifying_glass_duotone_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap magnifying_glass_duotone_32 {
            get {
                object obj = ResourceManager.GetObject("magnifying_glass_duotone_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap magnifying_glass_duotone_48 {
            get {
                object obj = ResourceManager.GetObject("magnifying_glass_duotone_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap magnifying_glass_duotone_64 {
            get {
                object obj = ResourceManager.GetObject("magnifying_glass_duotone_64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap magnifying_glass_duotone_72 {
            get {
                object obj = ResourceManager.GetObject("magnifying_glass_duotone_72", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap trash_alt_duotone_16 {
            get {
                object obj = ResourceManager.GetObject("trash_alt_duotone_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
