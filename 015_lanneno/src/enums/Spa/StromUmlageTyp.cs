/*
 * Electricity levy and tax types, numbered 1–6.
 */
namespace lanneno.enums.Spa
{
    public enum StromUmlageTyp
    {
        KWK = 1,
        Steuer = 2,
        Offshore = 3,
        NEV = 4,
        Abschalt = 5,
        EEG = 6
    }
}
