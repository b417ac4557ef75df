/*
 * Wraps one Firma model as the whole payload of a create request.
 */
using Lanneno.Api.Model.Models.Firma;

namespace Lanneno.Api.Model.Requests.Mitglied
{
    public class CreateMitgliedRequest
    {
        public Firma Firma { get; set; }
    }
}
