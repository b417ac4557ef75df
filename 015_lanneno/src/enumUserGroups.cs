/// <summary>
/// Benutzergruppenzugehörigkeiten eines Users, siehe Tabelle tblLookUp_BenutzerGruppen.
/// </summary>
public enum enumUserGroups
{
    /// <summary>
    /// There is no group 4, and the Opti groups start at 100. The values must match the IDs in
    /// tblLookUp_BenutzerGruppen.
    /// </summary>
    Admins = 1,
    Regionalleiter = 2,
    EB = 3,
    VPO = 5,
    OG_Hotline = 6,
    Vertriebsdirektion = 7,
    Gebietsleiter = 8,
    Hauptbenutzer = 9,
    GF_lanvedex = 10,
    FS_Teamleiter = 11,
    KA_Hotline = 12,
    Admin2 = 13,
    Regionaldirektion = 14,
    Vertriebsleitung = 15,
    Tippgeber = 16,
    RA = 17,
    URA = 18,
    Büro_peac = 19,
    VD_Assistance = 20,
    MELNORIO_TG_2_GL = 21,
    MELNORIO_TG_1_RL = 22,
    FR_Hotline = 23,
    Hauptbenutzer_Lesestatus = 24,
    Hauptbenutzer_Standort = 25,
    VPSupport = 26,
    Personaldienstleister = 27,
    Opti_Admin = 100,
    Opti_Hauptbenutzer = 101
}
