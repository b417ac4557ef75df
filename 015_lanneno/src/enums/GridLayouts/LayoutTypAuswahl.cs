/*
 * Layout selection; 1 and 2 match GridLayoutTyp, while 3 is Alle instead of Persönlich.
 */
namespace lanneno.enums.GridLayouts
{
  public enum LayoutTypAuswahl
  {
    InterneMitarbeiter = 1,
    FreieHandelsvertreter = 2,
    Alle = 3
  }
}
