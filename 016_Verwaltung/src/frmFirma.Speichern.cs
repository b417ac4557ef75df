namespace Verwaltung
{
    public partial class frmFirma
    {
        // The save the buttons call; FirmaSpeichern checks, creates or updates the company, logs
        // the change and reports success.
        private bool Speichern()
        {
            return FirmaSpeichern();
        }
    }
}
