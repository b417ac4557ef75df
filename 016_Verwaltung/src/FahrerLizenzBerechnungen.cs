namespace Verwaltung.Hilfsklassen
{
    /// <summary>
    /// frmKontaktart and frmExtTeilnehmer create one before they query; neither calls a member on it.
    /// </summary>
    public class FahrerLizenzBerechnungen
    {
    }
}
