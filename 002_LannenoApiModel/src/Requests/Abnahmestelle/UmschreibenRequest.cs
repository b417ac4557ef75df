namespace Lanneno.Api.Model.Requests.Abnahmestelle
{
    /// <summary>
    /// Moves a delivery point from its current firm to a new one.
    /// </summary>
    public class UmschreibenRequest
    {
        public long ASID { get; set; }
        public long NeueFirmaID { get; set; }
        public long AktuelleFirmaID { get; set; }
        public long UserID { get; set; }
    }
}
