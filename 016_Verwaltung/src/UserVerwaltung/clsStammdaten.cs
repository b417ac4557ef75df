namespace Verwaltung
{
    /// <summary>
    /// Master-data constants of the user form.
    /// </summary>
    internal static class clsStammdaten
    {
        /// <summary>
        /// The User value of a form opened for a new record: the user list opens frmUser with "" for
        /// a new user (frmUserListe, InitForm("", …)).
        /// </summary>
        public const string EinfuegenMode = "";
    }
}
