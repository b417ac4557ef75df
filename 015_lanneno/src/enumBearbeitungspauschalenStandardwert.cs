using System.ComponentModel;

/// <summary>
/// Processing fee set on a copied supply point; Keine (no fee) is the fallback when no standard
/// value is found and is 0, the value an unset BearbeitungspauschaleID holds.
/// </summary>
public enum enumBearbeitungspauschalenStandardwert
{
    [Description("Keine")]
    Keine = 0
}
