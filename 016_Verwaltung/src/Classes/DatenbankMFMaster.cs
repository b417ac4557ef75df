namespace Verwaltung
{
    /// <summary>
    /// SQL fragments for the person directory of the master database (EKP): the start of a query over its tables.
    /// </summary>
    public static class DatenbankMFMaster
    {
        public const string EKP = "SELECT * FROM EKP.dbo.";
    }

    /// <summary>
    /// SQL comparison used by the person search: the operator and the opening quote of the compared text.
    /// </summary>
    public static class MandantNummer
    {
        public const string SQLCompareWithwo = "LIKE '";
    }
}
