/*
 * Paged result of BonitaetDienstleisterErgebnis items that adds nothing to PageResultModel beyond
 * fixing its type argument.
 */
using Lanneno.Api.Model.Models.Dienstleister;
using Lanneno.Common.Api.Models.Common;

namespace Lanneno.Api.Model.Responses.Dienstleister
{
    public class BonitaetDienstleisterErgebnisResultModel : PageResultModel<BonitaetDienstleisterErgebnis>
    {
    }
}
