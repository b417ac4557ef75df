namespace lanneno
{
    /// <summary>
    /// Market roles of a company (company.CompanyRole_AT_Company_ID_FK), as 016 GetKooperationenHandler names
    /// them in its SQL. The numbers are not in any file: counted from 1 here, not taken from the database.
    /// </summary>
    public enum cstMarktRolle
    {
        iAnbieter = 1,
        iLieferant = 2,
        iVerteilnetzbetreiber = 3,
        iNetzbetreiberGas = 4,
        iBilanzkreisverantwortlicher = 5,
        iStichtagsBG = 6,
        iZuordnungsBG = 7,
    }
}
