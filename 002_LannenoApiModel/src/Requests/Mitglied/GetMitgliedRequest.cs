/*
 * Carries a single long FirmaID and has no other members.
 */
namespace Lanneno.Api.Model.Requests.Mitglied
{
    public class GetMitgliedRequest
    {
        public long FirmaID { get; set; }
    }
}
