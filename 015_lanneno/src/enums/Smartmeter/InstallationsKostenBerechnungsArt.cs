/*
 * Installation cost methods: charged once (1) or spread over the contract term (2).
 */
using System.ComponentModel;

namespace lanneno.enums.Smartmeter
{
    public enum InstallationsKostenBerechnungsArt
    {
        [Description("Einmalig ")]
        Einmalig = 1,
        [Description("Umlage auf Vertragslaufzeit")]
        UmlageAufVertragslaufzeit = 2
    }
}
