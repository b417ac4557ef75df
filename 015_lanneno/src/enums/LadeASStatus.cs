namespace lanneno.enums
{
    /// <summary>
    /// Value 2 is unused; the numbers match the stored status codes, so the gap must remain.
    /// </summary>
    public enum LadeASStatus
    {
        NeuAngelegt = 0,
        AngebotErstellt = 1,
        ZweitbesichtigungVereinbart = 3,
        ZweitangebotErstellt = 4,
        /// <summary>
        /// InteressentLehntAb sits between offer steps by number, but it ends the process; numeric
        /// order does not mean progress.
        /// </summary>
        InteressentLehntAb = 5,
        Angebotsannahme = 6,
        LieferterminBestätigt = 7,
        AufbauterminBestätigt = 8,
        AuftragAbgeschlossen = 9,
        // Added for callers in 014/016; the number is the next free one, not taken from the database.
        Kommissioniert = 10,
    }
}
