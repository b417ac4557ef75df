namespace lanneno.enums.VertragsDokumente
{
    /// <summary>
    /// Starts at one, so zero matches no contract document.
    /// </summary>
    public enum VertragsDokumentTyp
    {
        Energielieferangebot = 1,
        AnlageAbnahmestellen = 2,
        Vertriebspartnervollmacht = 3,
        AGB = 4,
        Tarifinformationsblatt = 5,
        // Added for callers in 014/016; the number is the next free one, not taken from the database.
        Angebot = 6,
        EegCOiDigitaleRechnung = 7,
        LvThgCOiDigitaleRechnung = 8,
        Vertrag = 9,
    }
}
