/*
 * Save request for an AsID and ProduktID. Its TarifzusatzZuordnung list starts empty, so callers
 * can add items without a null check.
 */
using System.Collections.Generic;
using Lanneno.Api.Model.Models.Tarifzusatz;

namespace Lanneno.Api.Model.Requests.Tarifzusatz
{
    public class TarifzusatzAbnahmestelleSaveRequest
    {
        public long AsID { get; set; }
        public int ProduktID { get; set; }
        public List<TarifzusatzZuordnung> TarifzusatzZuordnungen { get; set; } = new List<TarifzusatzZuordnung>();
    }
}
