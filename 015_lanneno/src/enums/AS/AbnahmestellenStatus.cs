/*
 * Status values numbered 0 to 32 without gaps, so every integer in that range casts to a named
 * member.
 */
namespace lanneno.enums.AS
{
    public enum AbnahmestellenStatus
    {
        /// <summary>
        /// Being 0, NeuAngelegt is what an unassigned field of this type holds.
        /// </summary>
        NeuAngelegt = 0,
        Einzureichen = 1,
        NichtEinreichen = 2,
        Eingereicht = 3,
        Abgemeldet = 4,
        Clearing = 5,
        ErneutEinzureichen = 6,
        Beistellungskunden = 7,
        UnterlagenEingereicht = 8,
        InBelieferung_InBetrieb = 9,
        RuhenLassen = 10,
        VertragNichtUmgesetzt = 11,
        VorgemerktZurBelieferung_InstallationsterminVereinbart = 12,
        AngebotErstellt = 13,
        ZweitbesichtigungVereinbart = 14,
        ZweitangebotErstellt = 15,
        InteressentLehntAb = 16,
        Angebotsannahme = 17,
        LieferterminBestätigt = 18,
        AufbauterminBestätigt = 19,
        AuftragAbgeschlossen = 20,
        AuftragWurdeStorniert = 21,
        // Added for callers in 014/016; the number is the next free one, not taken from the database.
        Aktiv = 22,
        /// <summary>
        /// Abbreviated names like BEAUF stay as written; renaming one changes its ToString and
        /// Enum.Parse text but not its stored number.
        /// </summary>
        BEAUF = 23,
        BEHINCH = 24,
        Gesperrt = 25,
        Gesperrt_Ausspeisung = 26,
        Gesperrt_Verbrauch = 27,
        IN_BEH = 28,
        Informiert = 29,
        Temporär = 30,
        ZUOEB = 31,
        ZUOEP = 32,
    }
}
