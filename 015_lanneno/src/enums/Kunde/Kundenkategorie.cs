/*
 * Customer categories 1 and 2; an unset value of 0 names neither.
 */
namespace lanneno.enums.Kunde
{
    public enum Kundenkategorie
    {
        Standardkunde = 1,
        KeyAccount = 2
    }
}
