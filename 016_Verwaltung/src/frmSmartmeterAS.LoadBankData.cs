namespace Verwaltung
{
    /// <summary>
    /// Used by the smart-meter delivery point form when it opens the bank data window: gives the
    /// status argument of frmAbnahmestelleBank.InitForm from the selected DL status. The power and
    /// gas forms hand over the same argument as the selected value read as status ID
    /// (DatenbankHelfer.StatusUmwandeln, SQL.ToStatusID), so this does the same.
    /// </summary>
    public class lannenoProcessLoadBankData
    {
        public int GetStatusGroup(object statusSelectedValue)
        {
            return lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(statusSelectedValue);
        }
    }
}
