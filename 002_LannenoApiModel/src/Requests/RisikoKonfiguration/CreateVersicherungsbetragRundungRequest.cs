/*
 * Wraps one VersicherungsbetragRundung model as the whole payload of a create request.
 */
using Lanneno.Api.Model.Models.Risiko;

namespace Lanneno.Api.Model.Requests.RisikoKonfiguration
{
    public class CreateVersicherungsbetragRundungRequest
    {
        public VersicherungsbetragRundung VersicherungsbetragRundung { get; set; }
    }
}
