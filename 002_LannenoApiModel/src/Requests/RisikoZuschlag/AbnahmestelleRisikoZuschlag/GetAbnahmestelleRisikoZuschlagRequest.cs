/*
 * Carries only an AbnahmestelleID, used to look up RisikoZuschlag entries.
 */
namespace Lanneno.Api.Model.Requests.RisikoZuschlag.AbnahmestelleRisikoZuschlag
{
    public class GetAbnahmestelleRisikoZuschlagRequest
    {
        public int AbnahmestelleID { get; set; }
    }
}
