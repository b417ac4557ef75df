/*
 * Lookup key for RisikoZuschlag entries made of SonderKonditionID, ProduktID and an integer
 * Verbrauch.
 */
namespace Lanneno.Api.Model.Requests.RisikoZuschlag.RisikoZuschlag
{
    public class GetRisikoZuschlagRequest
    {
        public int SonderKonditionID { get; set; }

        public int ProduktID { get; set; }

        public int Verbrauch { get; set; }
    }
}
