/// <summary>
/// Provision turnover types 1 to 8: four base kinds, then four Auflösung entries in the same order,
/// each at its base value plus four.
/// </summary>
public enum enumProvisionUmsatzTyp
{
        Invalid = 0,
        Abschlussprovision = 1,
        Differenzprovision = 2,
        Führungsprovision = 3,
        Betreuungsprovison = 4,
        AuflösungRückstellungAbschlussprovision = 5,
        AuflösungRückstellungDifferenzprovision = 6,
        AuflösungRückstellungFührungsprovision = 7,
        AuflösungRückstellungBetreuunsprovison = 8
}
