namespace lanneno.enums.Kontakt
{
    /// <summary>
    /// Starts at one, so zero matches no contact kind.
    /// </summary>
    public enum KontaktTyp
    {
        Firma = 1,
        Geschaeftspartner = 2
    }
}
