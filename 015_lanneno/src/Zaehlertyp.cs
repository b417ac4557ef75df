/// <summary>
/// Meter types numbered 1 to 3; Invalid is zero.
/// </summary>
public enum Zaehlertyp
{
        Invalid = 0,
        EintarifZähler = 1,
        ZweiTarifZähler = 2,
        IntelligentesMesssystem = 3
}
