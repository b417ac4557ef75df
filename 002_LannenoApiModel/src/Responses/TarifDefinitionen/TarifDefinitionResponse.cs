/*
 * Describes one tariff definition: its key IDs, name, export text, an optional
 * TarifInformationsBlattID and its TarifZusatzIDs. Name and the ID list start out empty, while
 * ExportText may be null.
 */
using System.Collections.Generic;

namespace Lanneno.Api.Model.Responses.TarifDefinitionen
{
    public class TarifDefinitionResponse
    {
        public int ID { get; set; }
        public int KundenTypID { get; set; }
        public int ProduktID { get; set; }
        public int TarifID { get; set; }
        public string Name { get; set; } = string.Empty;
        public string ExportText { get; set; }
        public int? TarifInformationsBlattID { get; set; }
        public List<int> TarifZusatzIDs { get; set; } = new List<int>();
    }
}
