/*
 * Billing types stored as byte: Prognose 1, Monatsrechnung 2, Turnusrechnung 3.
 */
namespace lanneno.enums.Provision
{
    public enum AbrechnungsTyp : byte
    {
        Prognose = 1,
        Monatsrechnung = 2,
        Turnusrechnung = 3
    }
}
