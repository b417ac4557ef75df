using Lanneno.Api.Model.Models.Geschaeftspartner;

namespace Lanneno.Api.Model.Models.Geschaeftspartner.Requests
{
    /// <summary>
    /// Master data of a business partner: KundenTypID 1 carries GewerbekundeStammdaten, 2 PrivatkundeStammdaten.
    /// </summary>
    public class GeschaeftspartnerZuStammdatenRequest
    {
        public int GeschaeftspartnerStammdatenID { get; set; }
        public int GeschaeftspartnerID { get; set; }
        public int KundenTypID { get; set; }
        public GewerbekundeStammdaten GewerbekundeStammdaten { get; set; }
        public PrivatkundeStammdaten PrivatkundeStammdaten { get; set; }
    }
}
