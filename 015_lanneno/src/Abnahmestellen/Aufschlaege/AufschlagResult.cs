namespace lanneno.Abnahmestellen.Aufschlaege;

/// <summary>
/// Numbering starts at 1, so default(AufschlagResult) is 0 and matches no named result.
/// </summary>
public enum AufschlagResult
{
        AufschlagLiegtNichtImGueltigenBereich = 1,
        AufschlagLiegtNichtImGueltigenBereichFortfahrenDennochErlaubt = 2,
        MinAufschlagGleichMaxAufschlag = 3,
        Erfolgreich = 4,
        // Added for callers in 014/016; the number is the next free one, not taken from the database.
        Erlaubt = 5,
        ErlaubtNachfrageBeimAg = 6,
        ErlaubtUeberschreitungMailAusloesen = 7,
        Fehler = 8,
        Gueltig = 9,
        NichtErlaubt = 10,
        UeberschreitetGrenzen = 11,
        Warnung = 12,
}
