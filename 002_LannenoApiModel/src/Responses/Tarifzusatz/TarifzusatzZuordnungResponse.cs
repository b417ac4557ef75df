/*
 * Returns TarifzusatzZuordnung items in a list that starts empty rather than null.
 */
using System.Collections.Generic;
using Lanneno.Api.Model.Models.Tarifzusatz;

namespace Lanneno.Api.Model.Responses.Tarifzusatz
{
    public class TarifzusatzZuordnungResponse
    {
        public List<TarifzusatzZuordnung> TarifzusatzZuordnungen { get; set; } = new List<TarifzusatzZuordnung>();
    }
}
