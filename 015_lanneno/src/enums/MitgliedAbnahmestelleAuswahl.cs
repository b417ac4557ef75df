/*
 * Enumerates selection scopes for a Mitglied and its Abnahmestellen, numbered 1 to 9, and each
 * member's Description attribute repeats its name exactly.
 */
using System.ComponentModel;

namespace lanneno.enums
{
    public enum MitgliedAbnahmestelleAuswahl
    {
        /// <summary>
        /// Values start at 1, so the default value 0 matches no member.
        /// </summary>
        [Description("Mitglied")]
        Mitglied = 1,

        [Description("Abnahmestellen")]
        Abnahmestellen = 2,
        // Added for callers in 014/016; the number is the next free one, not taken from the database.
        [Description("Abnahmestelle")]
        Abnahmestelle = 3,
        [Description("AlleAbnahmestellen")]
        AlleAbnahmestellen = 4,
        [Description("AlleAbnahmestellenImMitgliedKonzern")]
        AlleAbnahmestellenImMitgliedKonzern = 5,
        [Description("AlleBestehendenAbnahmestellen")]
        AlleBestehendenAbnahmestellen = 6,
        [Description("AlleZukuenftigenAbnahmestellen")]
        AlleZukuenftigenAbnahmestellen = 7,
        [Description("Ladestationen")]
        Ladestationen = 8,
        [Description("ohneUebernahmeAusDbOhneSperre")]
        ohneUebernahmeAusDbOhneSperre = 9,
    }
}
