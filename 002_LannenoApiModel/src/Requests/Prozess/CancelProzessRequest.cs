/*
 * Names a GeschaeftspartnerID and ProzessID, and BonitaetsProduktID is optional and may stay null.
 */
namespace Lanneno.Api.Model.Requests.Prozess
{
    public class CancelProzessRequest
    {
        public int GeschaeftspartnerID { get; set; }

        public int ProzessID { get; set; }

        public int? BonitaetsProduktID { get; set; }
    }
}
