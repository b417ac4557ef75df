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
        Alle = 3,
        // Added for callers in 014/016; the number is the next free one, not taken from the database.
        [Description("Angebot")]
        Angebot = 4,
        [Description("Base")]
        Base = 5,
        [Description("Bonus")]
        Bonus = 6,
        [Description("Telefon")]
        Telefon = 7,
        [Description("Zurueckgezogen")]
        Zurueckgezogen = 8,
    }
}
