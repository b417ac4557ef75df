/*
 * Three entity kinds numbered 1 to 3, each with a German Description label. The default value 0
 * matches no member.
 */
using System.ComponentModel;

namespace Verwaltung.Formulare.Geschaeftspartner.Controls;

public enum GeschaeftspartnerControlBezeichnung
{
    [Description("Abnahmestelle")] Abnahmestelle = 1,

    [Description("Firma")] Firma = 2,

    [Description("Geschäftspartner")] Geschaeftspartner = 3
}
