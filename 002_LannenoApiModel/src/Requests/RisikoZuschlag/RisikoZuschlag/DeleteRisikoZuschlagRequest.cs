/*
 * Identifies one RisikoZuschlag record by RisikoZuschlagID and carries nothing else.
 */
namespace Lanneno.Api.Model.Requests.RisikoZuschlag.RisikoZuschlag
{
    public class DeleteRisikoZuschlagRequest
    {
        public int RisikoZuschlagID { get; set; }
    }
}
