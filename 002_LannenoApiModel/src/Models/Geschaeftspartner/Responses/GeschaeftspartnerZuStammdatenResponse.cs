using Lanneno.Api.Model.Models.Geschaeftspartner;

namespace Lanneno.Api.Model.Models.Geschaeftspartner.Responses
{
    /// <summary>
    /// Master data of a business partner: KundenTypID 1 carries GewerbekundeStammdaten, 2 PrivatkundeStammdaten; both
    /// are there from the start, as the master-data controls fill the one of the type chosen.
    /// </summary>
    public class GeschaeftspartnerZuStammdatenResponse
    {
        public int GeschaeftspartnerStammdatenID { get; set; }
        public int GeschaeftspartnerID { get; set; }
        public int KundenTypID { get; set; }
        public GewerbekundeStammdaten GewerbekundeStammdaten { get; set; } = new GewerbekundeStammdaten();
        public PrivatkundeStammdaten PrivatkundeStammdaten { get; set; } = new PrivatkundeStammdaten();
    }
}
