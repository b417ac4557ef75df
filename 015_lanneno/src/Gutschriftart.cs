/// <summary>
/// Gutschrift kinds with explicit, gap-free values 1 to 26; zero, the default of an unset field,
/// matches no member, so Enum.IsDefined returns false for it.
/// </summary>
public enum Gutschriftart
{
        AP_Provision = 1,
        BP_Provision = 2,
        Sondervergütung = 3,
        Bonuszahlungen_Wettbewerb = 4,
        Provisionsvorauszahlungen = 5,
        Effizienzberatung_VP = 6,
        Provisionsfixum = 7,
        Effizienzberatung_DL = 8,
        Top_Bonus_Offensive = 9,
        Top_Bonus_Offensive_15006 = 10,
        Super_Bonus = 11,
        SM_AP = 12,
        SM_BP = 13,
        VoltControl = 14,
        LED_Lichttechnik = 15,
        GL_Programm = 16,
        Ladetechnik = 17,
        Steuerzahler = 18,
        Honorar = 19,
        BP_Privat = 20,
        BP_Privat_Home = 21,
        BP_Privat_Home_Kooperationen = 22,
        Herbstbonus = 23,
        GasBonus = 24,
        Sonderkonditionen = 25,
        CleanEnergie = 26
}
