namespace Verwaltung.Helper
{
    /// <summary>
    /// Message texts the clients show or return when a server call fails; the exception's
    /// message is appended.
    /// </summary>
    public static class NachrichtenTexte
    {
        public const string BadReqMessage = "Die Anfrage wurde vom Server abgelehnt: ";

        public const string UnerwarteterFehler = "Ein unerwarteter Fehler ist aufgetreten: ";
    }

    /// <summary>
    /// Error texts of the document client.
    /// </summary>
    public static class ErrorMessages
    {
        public const string FileDownloadErrorMessage = "Die Datei konnte nicht heruntergeladen werden.";
    }
}
