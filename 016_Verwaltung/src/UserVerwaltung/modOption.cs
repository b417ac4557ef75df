namespace Verwaltung
{
    /// <summary>
    /// Legacy option module: the signed-in mandant and the documents subfolder, handing on to the
    /// session.
    /// </summary>
    internal static class modOption
    {
        /// <summary>
        /// The mandant number of the signed-in user.
        /// </summary>
        public static int GetMandantNr() => CurrentSession.GetIDMandant();

        /// <summary>
        /// The subfolder the callers put between Settings.Dokumente and a template or storage path.
        /// Which folder it named is not in the code, so it is empty (the documents folder itself).
        /// </summary>
        public static string DokumentenordnerSchutz() => "";
    }
}
