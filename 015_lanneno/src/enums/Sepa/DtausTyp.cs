/*
 * Nests enumDtausTyp in a class whose only member it is. Each value carries a DescriptionAttribute
 * identical to its name, so GetDescription from EnumExtensions returns that name. Invalid is 0,
 * which makes it the default value of the enum.
 */
namespace lanneno.enums.Sepa
{
    using System.ComponentModel;

    public class DtausTyp
    {
        public enum enumDtausTyp
        {
            [Description("Invalid")] Invalid = 0,
            [Description("GAnteile")] GAnteile = 1,
            [Description("Abschlag")] Abschlag = 2,
            [Description("MitgliederGutschrift")] MitgliederGutschrift = 3,
            [Description("RLsGutschrift")] RLsGutschrift = 4,
            [Description("LDsGutschrift")] LDsGutschrift = 5,
            [Description("Erneutelastschrift")] Erneutelastschrift = 6,
            [Description("Rueckueberweisung")] Rueckueberweisung = 7,
            [Description("Beitrittsgeld")] Beitrittsgeld = 8,
            [Description("MELNORIOBeitrittsgeld")] MELNORIOBeitrittsgeld = 9,
            [Description("Restbetrag")] Restbetrag = 10,
            [Description("Sonderkondtion")] Sonderkondtion = 11
        }
    }
}
