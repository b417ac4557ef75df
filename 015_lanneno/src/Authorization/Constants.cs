using System;

namespace lanneno.Authorization;

public static class Constants
{
    /// <summary>
    /// Marked Obsolete, so any use of this constant raises a compiler warning.
    /// </summary>
    [Obsolete("Please use Lanneno.Common.Api.Constants.JwtAuthorizationHeaderName")]
    public const string JwtAuthorizationHeaderName = "X-LANNENO-Authorization";
    
    /// <summary>
    /// The name under which the principal is stored among the claims.
    /// </summary>
    public const string ClaimsItemName = "principal";

    // Placeholders that PlatzhalterService replaces in document and mail texts. Their texts were
    // not shipped, so each is "#" and its own name.
    public const string Platzhalter_ReEntsorgungsstelleID = "#" + nameof(Platzhalter_ReEntsorgungsstelleID);
    public const string Platzhalter_ReMitgliedsnummer = "#" + nameof(Platzhalter_ReMitgliedsnummer);
    public const string Platzhalter_ReMitgliedsfirma = "#" + nameof(Platzhalter_ReMitgliedsfirma);
    public const string Platzhalter_ReHashLink = "#" + nameof(Platzhalter_ReHashLink);
    public const string Platzhalter_ReAbneuAbschlagsLink = "#" + nameof(Platzhalter_ReAbneuAbschlagsLink);
}
