/*
 * Priorities Standard = 0, the default, and Hoch = 10; other numbers are unnamed.
 */
namespace lanneno.enums
{
    public enum Prioritaet
    {
        Standard = 0,
        Hoch = 10,
    }
}
