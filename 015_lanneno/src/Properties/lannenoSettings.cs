namespace lanneno
{
    /// <summary>
    /// Application settings of this part (the .settings file was not shipped); each setting has
    /// the plain default its callers need.
    /// </summary>
    internal sealed class lannenoSettings : global::System.Configuration.ApplicationSettingsBase
    {
        private static lannenoSettings defaultInstance = ((lannenoSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new lannenoSettings())));

        public static lannenoSettings Default {
            get {
                return defaultInstance;
            }
        }

        /// <summary>
        /// Folder below a base directory that documents are copied to.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Dokumente")]
        public string DokumenteDirectory {
            get {
                return ((string)(this["DokumenteDirectory"]));
            }
        }
    }
}
