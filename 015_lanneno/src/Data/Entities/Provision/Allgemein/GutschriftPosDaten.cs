/*
 * Extends AsBetrag with a yearly consumption in whole kWh and a decimal Aufschlag.
 */
using lanneno.Data.Entities.Partner;

namespace lanneno.Data.Entities.Provision.Allgemein
{
    public class GutschriftPosDaten : AsBetrag
    {
        public long JahresverbrauchInkwh { get; set; }
        public decimal Aufschlag { get; set; }
    }
}
