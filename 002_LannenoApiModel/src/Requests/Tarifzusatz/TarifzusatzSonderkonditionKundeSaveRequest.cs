/*
 * Save request that names a SonderkonditionKundeID, ProduktID and AbrechnungsartID, along with
 * their TarifzusatzZuordnung items.
 */
using Lanneno.Api.Model.Models.Tarifzusatz;
using System.Collections.Generic;

namespace Lanneno.Api.Model.Requests.Tarifzusatz
{
    public class TarifzusatzSonderkonditionKundeSaveRequest
    {
        public int SonderkonditionKundeID { get; set; }
        public int ProduktID { get; set; }
        public int AbrechnungsartID { get; set; }
        /// <summary>
        /// Starts as an empty list, so adding items needs no null check.
        /// </summary>
        public List<TarifzusatzZuordnung> TarifzusatzZuordnungen { get; set; } = new List<TarifzusatzZuordnung>();
    }
}
