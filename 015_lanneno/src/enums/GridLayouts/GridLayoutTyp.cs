/*
 * Layout owners; 1 and 2 match LayoutTypAuswahl, but 3 here is Persönlich.
 */
namespace lanneno.enums.GridLayouts
{
    public enum GridLayoutTyp
    {
        InterneMitarbeiter = 1,
        FreieHandelsvertreter = 2,
        Persönlich = 3
    }
}
