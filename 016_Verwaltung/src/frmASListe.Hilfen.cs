using lanneno.SQL.SQLHelpers;

namespace Verwaltung
{
    // SQL value helpers the delivery-point list creates under several names (the legacy
    // SQL helpers hand on to clsConvertor). Only the members the list calls.

    /// <summary>
    /// Values for the search fragments: a value put between the quotes of an SQL text literal
    /// (quotes doubled), the session value of the sales partner as an SQL literal, an int.
    /// </summary>
    internal class SuchHilfe
    {
        internal string Maskiere(string value) => clsConvertor.ADOString(value ?? "").Replace("'", "''");

        // What the original looked up for the user is not in the code; the value is given on as
        // an SQL text literal.
        internal string GetVPPLZ(string value) => clsConvertor.SqlStr(value);

        internal int ToInt(object value) => clsConvertor.ADOInt(value);
    }

    /// <summary>
    /// A LIKE pattern as an SQL text literal.
    /// </summary>
    internal class SqlSearchHelper
    {
        internal string ToLikeValue(string value) => clsConvertor.SqlStr(value);
    }

    /// <summary>
    /// Values for the employee view's filters.
    /// </summary>
    internal class AbfrageHelper
    {
        internal string CleanedUp(string value) => clsConvertor.SqlStr(value);

        internal long GetLongValue(object value) => clsConvertor.ADOLong(value);

        /// <summary>
        /// The delivery point to open with the company for an employee row. Which one the original
        /// read is not in the code, so none (0) is given.
        /// </summary>
        internal long LadeInformationenAusDbScript(string mid) => 0;
    }

    /// <summary>
    /// Values for the list's WHERE clause: text as an SQL literal, a number as SQL text.
    /// </summary>
    internal class SqlValueFormatter
    {
        internal string ToSqlString(string value) => clsConvertor.SqlStr(value);

        internal string ToSqlNumber(object value) => clsConvertor.SqlNumber(value);
    }

    /// <summary>
    /// The division (Sparte) filter of the list. Where the user's choice of division was kept is
    /// not in the code; the filter is off.
    /// </summary>
    internal static class SpartenFilter
    {
        internal static bool IsActive() => false;

        internal static string GetSparte() => "";
    }

    // The texts of these resource classes were not shipped, so each property gives back "#" and
    // its own name.
    internal static class ResAWStatus
    {
        internal static string alle => "#" + nameof(alle);
    }

    internal static class ResFirmenstamm
    {
        internal static string firmaAnDerZeitGeoeffnet => "#" + nameof(firmaAnDerZeitGeoeffnet);
    }
}
