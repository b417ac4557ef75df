namespace Verwaltung.Formulare.Risikomanagement.RisikoKonfiguration {
    
    
    /// <summary>
    ///   The strongly-typed resource class of this folder's Resource.resx, which is not in the
    ///   project: only the images the designers use, looked up through the project's placeholder
    ///   resource manager (blank images).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resource() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::lanneno.Properties.PlaceholderResourceManager(@"Verwaltung.Formulare.Risikomanagement.RisikoKonfiguration.Resource", typeof(Resource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Bitmap clock_rotate_left_duotone_16 {
            get {
                object obj = ResourceManager.GetObject("clock_rotate_left_duotone_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap edit_duotone_16 {
            get {
                object obj = ResourceManager.GetObject("edit_duotone_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap plus_circle_duotone_16 {
            get {
                object obj = ResourceManager.GetObject("plus_circle_duotone_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sync_duotone_16 {
            get {
                object obj = ResourceManager.GetObject("sync_duotone_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
