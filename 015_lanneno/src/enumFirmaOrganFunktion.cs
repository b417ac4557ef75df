/// <summary>
/// Company officer roles 1 to 15 without gaps; NULL is zero and is a member name, not a null
/// reference.
/// </summary>
public enum enumFirmaOrganFunktion
{
    NULL = 0,
    Geschäftsführer = 1,
    Inhaber = 2,
    Vorstand = 3,
    Prokurist = 4,
    Pächter = 5,
    Insolvenzverwalter = 6,
    GeschäftsführenderGesellschafter = 7,
    Direktor = 8,
    CEO = 9,
    LeiterEinkauf = 10,
    Abteilungsleiter = 11,
    Gesellschafter = 12,
    Verwalter = 13,
    LeiterFinanzen = 14,
    Privat = 15
}
