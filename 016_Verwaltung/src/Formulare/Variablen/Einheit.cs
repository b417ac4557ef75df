namespace Verwaltung.Formulare.Variablen
{
    /// <summary>
    /// A unit as offered in the type selection of VariablenWertEditForm; the form binds its
    /// drop-down by these two member names (display text and key).
    /// </summary>
    public class Einheit
    {
        public int Einheit_ID { get; set; }

        public string Bezeichnung { get; set; }
    }
}
