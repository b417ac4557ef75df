namespace lanneno.Abnahmestellen.Fristen;

/// <summary>
/// Numbering starts at 1, so 0 is not a valid Fristtyp.
/// </summary>
public enum VertragsFristTyp
{
        Laufzeit = 1,
        Verlängerung = 2,
        Kündigung = 3,
        // Added for callers in 014/016; the number is the next free one, not taken from the database.
        KuendigungsFrist = 4,
        Restlaufzeit = 5,
        Vertragsverlaengerung = 6,
}
