/*
 * Wraps one Firma model as the whole payload of an update request.
 */
using Lanneno.Api.Model.Models.Firma;

namespace Lanneno.Api.Model.Requests.Mitglied
{
    public class UpdateMitgliedRequest
    {
        public Firma Firma { get; set; }
    }
}
