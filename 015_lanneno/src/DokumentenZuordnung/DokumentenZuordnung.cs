namespace lanneno.DokumentenZuordnung
{
    /// <summary>
    /// Numbering starts at 1 and there is no zero member, so default(DokumentenZuordnung) matches
    /// no named value.
    /// </summary>
    public enum DokumentenZuordnung
    {
        /// <summary>
        /// Indikator für Dokumentenzuordnung bei Kontaktbezogenen Dokumenten
        /// </summary>
        Kontakt = 1,

        /// <summary>
        /// Indikator für Dokumentenzuordnung bei Produktbezogenen Dokumenten
        /// </summary>
        LadeProdukt = 2,

        /// <summary>
        /// Indikator für Dokumentenzuordnung bei Sonderkondittion - Kunde-Dokumenten
        /// </summary>
        SonderkonditionKunde = 3,

        /// <summary>
        /// Indikator für Dokumentenzuordnung bei UserKontakt
        /// </summary>
        UserKontakt = 4,
        // Added for callers in 014/016; the number is the next free one, not taken from the database.
        DeliveryPointChargingStation = 5,
    }
}
