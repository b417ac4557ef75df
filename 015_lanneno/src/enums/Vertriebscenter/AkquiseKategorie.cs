using System.ComponentModel;

namespace lanneno.enums.Vertriebscenter
{
    /// <summary>
    /// Leer is zero and shows empty; Alle serves as filter for every category.
    /// </summary>
    public enum AkquiseKategorie
    {
        [Description("")]
        Leer = 0,
        [Description("Interesse")]
        Interesse = 1,
        [Description("Cross-Selling")]
        CrossSelling = 2,
        [Description("Alle")]
        Alle = 3
    }
}
