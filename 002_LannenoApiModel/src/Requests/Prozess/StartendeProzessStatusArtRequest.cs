/*
 * Three integer IDs, ProzessStatusID, ProzessID and ProzessStatusArtID, with no behavior.
 */
namespace Lanneno.Api.Model.Requests.Prozess
{
    public class StartendeProzessStatusArtRequest
    {
        public int ProzessStatusID { get; set; }

        public int ProzessID { get; set; }

        public int ProzessStatusArtID { get; set; }
    }
}
