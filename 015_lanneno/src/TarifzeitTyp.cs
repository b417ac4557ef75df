/// <summary>
/// Two tariff times; NT takes the implicit value 2.
/// </summary>
public enum TarifzeitTyp
{
        HT = 1,
        NT
}
