/*
 * Response that returns a single PersonModel in its Person property.
 */
using Lanneno.Api.Model.Models.Ansprechpartner;

namespace Lanneno.Api.Model.Responses.Ansprechpartner
{
    public class GetAnsprechpartnerResponse
    {
        public PersonModel Person { get; set; }
    }
}
