namespace Lanneno.Api.Model.Models.Geschaeftspartner
{
    /// <summary>
    /// Master data of a private customer; AnredeID 1 to 3.
    /// </summary>
    public class PrivatkundeStammdaten
    {
        public int AnredeID { get; set; }
        public string Vorname { get; set; }
        public string Nachname { get; set; }
    }
}
