/*
 * Salutations; NULL is 0 with an empty label, and FrauUndHerr shows Herr und Frau.
 */
using System.ComponentModel;

namespace lanneno.enums
{
    public enum enumAnrede
    {
        [Description("")]
        NULL = 0,
        [Description("Herr")]
        Herr = 1,
        [Description("Frau")]
        Frau = 2,
        [Description("Herr und Frau")]
        FrauUndHerr = 3,
    }
}
