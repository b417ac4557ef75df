/*
 * Two enums with German Description labels, one for Reiter values and one for Suchbegriff values.
 * Both start at 1, so the default value 0 matches no member.
 */
using System.ComponentModel;

namespace Verwaltung.Formulare.Berechtigungen
{
    public enum ReiterBezeichnung
    {
        [Description("Rollen")]
        Rolle = 1,

        [Description("Export")]
        Export = 2,

        [Description("Erweiterte Suchen")]
        ErweiterteSuche = 3,

        [Description("Schaltflächen")]
        Schaltflaechen = 4,

        [Description("Benutzer")]
        Benutzer = 5,

        [Description("Gruppen")]
        Gruppe = 6,

        [Description("Fachbereiche")]
        Fachbereich = 7
    }

    /// <summary>
    /// The numbers differ from ReiterBezeichnung for the same names. Rolle is 5 here but 1 there,
    /// so converting between the two enums by integer value yields a different member.
    /// </summary>
    public enum Suchbegriff
    {
        [Description("Benutzer")]
        User = 1,

        [Description("Gruppe")]
        Gruppe = 2,

        [Description("Fachbereiche")]
        Fachbereiche = 3,

        [Description("Schaltflächen")]
        Button = 4,

        [Description("Rollen")]
        Rolle = 5,

        [Description("Erweiterte Suchen")]
        ErweiterteSuche = 6,
    }
}
