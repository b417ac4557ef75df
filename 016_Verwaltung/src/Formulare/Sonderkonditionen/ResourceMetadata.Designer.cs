namespace Verwaltung.Formulare.Sonderkonditionen {
    
    
    /// <summary>
    ///   The strongly-typed resource class of this folder's ResourceMetadata.resx, which is not in the
    ///   project: only the texts the callers use, looked up through the project's placeholder
    ///   resource manager ("#" and the resource name).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class ResourceMetadata {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal ResourceMetadata() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::lanneno.Properties.PlaceholderResourceManager(@"Verwaltung.Formulare.Sonderkonditionen.ResourceMetadata", typeof(ResourceMetadata).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        internal static string MSG_AS_SELECT {
            get {
                return ResourceManager.GetString("MSG_AS_SELECT", resourceCulture);
            }
        }
    }
}
