/*
 * Identifies one AbnahmestelleRisikoZuschlag record by ID and carries nothing else.
 */
namespace Lanneno.Api.Model.Requests.RisikoZuschlag.AbnahmestelleRisikoZuschlag
{
    public class DeleteAbnahmestelleRisikoZuschlagRequest
    {
        public int AbnahmestelleRisikoZuschlagID { get; set; }
    }
}
