namespace Verwaltung.Formulare.Kontakte.Sprache {
    
    
    /// <summary>
    ///   The strongly-typed resource class of this folder's Texte.resx, which is not in the
    ///   project: only the texts the callers use, looked up through the project's placeholder
    ///   resource manager ("#" and the resource name).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Texte {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Texte() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::lanneno.Properties.PlaceholderResourceManager(@"Verwaltung.Formulare.Kontakte.Sprache.Texte", typeof(Texte).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        internal static string BitteKontaktAuswaehlen {
            get {
                return ResourceManager.GetString("BitteKontaktAuswaehlen", resourceCulture);
            }
        }
    }
}
