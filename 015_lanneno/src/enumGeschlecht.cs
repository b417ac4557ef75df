/// <summary>
/// Gender values; unbekannt is zero, so an unset field reads as unbekannt.
/// </summary>
public enum enumGeschlecht
{
    unbekannt = 0,
    maennlich = 1,
    weiblich = 2,
}
