namespace lanneno
{
    /// <summary>
    /// Kinds of company (company.Company_Kind_ID_FK), as 016 GetKooperationenHandler names them in its SQL.
    /// The numbers are not in any file: counted from 1 here, not taken from the database.
    /// </summary>
    public enum cstAnbieterTypen
    {
        iHaendler = 1,
        iNetbetreiber = 2,
        iNetBetreiberGas = 3,
        iNetzBetreiberGas = 3,
        iStadtwerk = 4,
    }
}
