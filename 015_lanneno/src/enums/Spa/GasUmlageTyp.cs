/*
 * Gas levy types 1–3: balancing energy, procurement and storage levies.
 */
namespace lanneno.enums.Spa
{
    public enum GasUmlageTyp
    {
        Regelenergieumlage = 1,
        Beschaffungsumlage = 2,
        Speicherumlage = 3
    }
}
