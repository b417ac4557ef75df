namespace lanneno.Abnahmestellen.Aufschlaege;

/// <summary>
/// Numbering starts at 1, so default(AufschlagResult) is 0 and matches no named result.
/// </summary>
public enum AufschlagResult
{
        AufschlagLiegtNichtImGueltigenBereich = 1,
        AufschlagLiegtNichtImGueltigenBereichFortfahrenDennochErlaubt = 2,
        MinAufschlagGleichMaxAufschlag = 3,
        Erfolgreich = 4
}
