namespace Verwaltung
{
    /// <summary>
    /// Legacy SQL helper of frmTurnusAbschlag: clsSQL under another name, with SqlValue.
    /// </summary>
    public class DbConnector : clsSQL
    {
        /// <summary>
        /// The value quoted as an SQL text literal; null gives NULL.
        /// </summary>
        public string SqlValue(object value) => lanneno.SQL.SQLHelpers.clsConvertor.SqlStr(value);
    }
}
