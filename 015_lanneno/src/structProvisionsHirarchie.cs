using lanneno.Data.Stempel;

/// <summary>
/// Datenpaar zur Auflösung von Identifikationsverweisen
/// auf Wertevebene.
/// </summary>
public struct structProvisionsHirarchie
{
    /// <summary>
    /// Kennzeichnet den Identifkiationswert auf Quellebene; immer als string.
    /// </summary>
    public string VpIdQuelle;

    /// <summary>
    /// Kennzeichnet den Identifkiationswert auf Zielebene; immer als string.
    /// </summary>
    public string VpIdTarget;

    public enumStempelLevel StempelHirarchie;

    public enumProvisionUmsatzTyp UmsatzTyp;

    public enumProvisionAbrechnungsLevel ProvisionAbrechnugsLevelVorgabe;

    /// <summary>
    /// The order of the parts here differs from the field order; code that parses or compares this
    /// string relies on it.
    /// </summary>
    public override string ToString()
    {
        return $"{StempelHirarchie}..{UmsatzTyp}..{VpIdTarget}..{ProvisionAbrechnugsLevelVorgabe}..{VpIdQuelle}";
    }
}
