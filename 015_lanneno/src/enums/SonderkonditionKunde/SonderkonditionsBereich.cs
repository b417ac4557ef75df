/*
 * Areas that special conditions apply to, numbered 1–4.
 */
namespace lanneno.enums.SonderkonditionKunde
{
    public enum SonderkonditionsBereich
    {
        Aufschlaege = 1,
        Tarife = 2,
        Tarifzusaetze = 3,
        Vertragsbestandteile = 4
    }
}
