namespace lanneno.Abnahmestellen.Fristen;

/// <summary>
/// Numbering starts at 1, so 0 is not a valid Fristtyp.
/// </summary>
public enum VertragsFristTyp
{
        Laufzeit = 1,
        Verlängerung = 2,
        Kündigung = 3
}
