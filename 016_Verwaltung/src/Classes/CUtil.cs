namespace Verwaltung.Classes
{
    /// <summary>
    /// Legacy value converter of the price form: hands on to lanneno.SQL.SQLHelpers.clsConvertor.
    /// </summary>
    public class CUtil
    {
        /// <summary>
        /// DBNull and "" give 0.
        /// </summary>
        public long CLng(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOLong(value);

        /// <summary>
        /// DBNull and "" give 0.
        /// </summary>
        public double CDbl(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADODbl(value);

        /// <summary>
        /// The number with two places, in the form CDbl reads back.
        /// </summary>
        public string FormatDbl(double value) => value.ToString("0.00");
    }
}
