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
        Tarifinformationsblatt = 5
    }
}
