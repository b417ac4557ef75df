/// <summary>
/// Invoice kinds with spaced codes; zero matches no member.
/// </summary>
public enum Rechnungstyp
{
        Endrechnung = 1100,
        Rechnung = 1110,
        Abschlag = 1200
}
