namespace Verwaltung
{
    /// <summary>
    /// Older name of the document helper DokumentErstellen (Word templates, PDF); the credit-note
    /// list prints through its GutschriftVorlage.
    /// </summary>
    class clsDrucken : DokumentErstellen
    {
    }
}
