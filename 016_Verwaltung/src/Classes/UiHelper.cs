namespace Verwaltung
{
    /// <summary>
    /// Value helpers of the delivery-point forms; hand on to Verwaltung.BasisHandler and
    /// lanneno.SQL.SQLHelpers.clsConvertor.
    /// </summary>
    public static class UiHelper
    {
        /// <summary>
        /// DBNull and null give "".
        /// </summary>
        public static string ToValueString(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOString(value);

        /// <summary>
        /// The date text as yyyyMMdd (twin: BasisHandler.ConvertToIntDate).
        /// </summary>
        public static string ToDateString(string datum) => new BasisHandler().ConvertToIntDate(datum);

        /// <summary>
        /// DBNull and "" give 0.
        /// </summary>
        public static decimal ToDecimalValue(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADODecimal(value);

        /// <summary>
        /// Selects the value in the drop-down list (twin: BasisHandler.SetDropDownValue).
        /// </summary>
        public static void ValuesReport(object value, string table, string displayMember, string valueMember, string filter, string orderBy, lanneno.UI.Forms.Controls.LannenoRadDropDownList dropDown, string reserve1, string reserve2)
            => new BasisHandler().SetDropDownValue(value, table, displayMember, valueMember, filter, orderBy, dropDown, reserve1, reserve2);
    }
}
