/*
 * Turns .NET values into SQL literal text for statements built by string concatenation, and turns
 * ADO field values back into .NET types. The Sql* writers return the literal NULL for missing
 * input. The ADO* readers and DbString instead return an empty string, zero, false or
 * DateTime.MinValue. The date writers share IsDatumGueltig as their gate. GetSqlValueOrSqlNull
 * picks a writer by the value's runtime type. Every method is static and no state is kept.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace lanneno.SQL.SQLHelpers
{
    public class clsConvertor
    {
        /// <summary>
        /// Number-Format für Print: '0.00'
        /// </summary>
        public static string FormatPrintBetrag(object strInput)
        {
            // The format "#,##.00" groups thousands and always shows two decimals in the current
            // culture, e.g. 1234.5 becomes "1,234.50" under an English culture; 0.5 becomes ".50"
            // because '#' prints no leading zero.
            return String.Format("{0:#,##.00}", strInput);
        }

        /// <summary>
        /// ///Gibt <para>FALSE</para> zurück wenn nicht gültig, <para>TRUE</para> wenn gütig
        /// z.B. 0 oder 1900
        /// </summary>

        public static bool IsDatumGueltig(object strvalue)
        {
            // The checks run in order: null, text containing "1900" at an index above zero, text
            // shorter than ten characters, then a parse by Convert.ToDateTime. Any exception from
            // the parse is caught and reported as false; e.g. "5.3.24" fails the length check with
            // eight characters.
            try
            {
                if (strvalue == null) return false;
                if (strvalue.ToString().IndexOf("1900") > 0) return false;
                if (strvalue.ToString().Length < 10) return false;
                Convert.ToDateTime(strvalue);
            }
            catch
            {
                return false;
            }
            return true;
        }

        public static string ADOString(object v)
        {
            // DBNull becomes an empty string; null also ends up as "" through Convert.ToString.
            if (Convert.IsDBNull(v))
                return "";
            else
                return Convert.ToString(v);
        }

        public static string ADOByteArray(byte[] value)
        {
            // Each byte becomes two uppercase hex digits with no separator, e.g. {0x0A, 0xFF}
            // gives "0x0AFF", the form SQL Server reads as a binary literal; an empty array gives
            // just "0x".
            IEnumerable<string> inValues = value.Select(item => item.ToString("X2"));
            return "0x" + string.Join("", inValues);
        }

        public static string SqlByteArray(object value)
        {
            // Null or DBNull yield NULL; any other value must be a byte[] or the cast throws
            // InvalidCastException.
            if (value == null || value == DBNull.Value)
            {
                return "NULL";
            }
            var hex = BitConverter.ToString((byte[])value);
            // BitConverter gives "0A-FF", and removing the dashes leaves "0AFF", the same output
            // as ADOByteArray.
            return "0x" + hex.Replace("-", String.Empty);
        }

        /// <summary>
        /// Ersetzt das Thousand-Symbol aus dem Betrag
        /// Nur bei CSV einsetzen, g ist sonst 1000
        /// </summary>
        public static string ADOStringCSV(object strvalue)
        {
            if (strvalue == null || strvalue == DBNull.Value)
            {
                return "";
            }
            else
            {
                // Every comma is removed, so "1,234.56" becomes "1234.56".
                return Convert.ToString(strvalue).Replace(",", "");
            }
        }


        public static string SqlDate(object strvalue)
        {
            // A valid date is quoted as a string literal with single quotes doubled; the text is
            // passed as-is, not reformatted.
            if (IsDatumGueltig(strvalue))
            {
                return "'" + strvalue.ToString().Replace("'", "''") + "'";
            }
            return "NULL";
        }

        public static string SqlOnlyDate(object strvalue)
        {
            if (IsDatumGueltig(strvalue))
            {
                // Same gate as SqlDate, but the literal is wrapped in CAST(... AS date), so the
                // server drops any time part.
                return "CAST('" + strvalue.ToString().Replace("'", "''") + "' AS date)";
            }
            return "NULL";
        }

        [Obsolete("SqlDateTime2 benutzen.")]
        public static string SqlDate2(DateTime? value)
        {
            if (value.HasValue == false)
            {
                return "NULL";
            }

            DateTime date = value.Value;

            // The precision is fixed at 3; SqlDateTime2 lets callers choose it.
            return string.Format("DATETIME2FROMPARTS({0},{1},{2},{3},{4},{5},{6},3)",
                date.Year, date.Month, date.Day,
                date.Hour, date.Minute, date.Second, date.Millisecond);
        }

        public static string SqlDateTime2(DateTime? value, int precision = 3)
        {
            if (value.HasValue == false)
            {
                return "NULL";
            }

            DateTime date = value.Value;

            // Builds the literal from numeric parts, so the result does not depend on culture or
            // server date settings; e.g. hour 14, minute 7, second 9 and 250 ms appear as
            // 14,7,9,250.
            return string.Format("DATETIME2FROMPARTS({0},{1},{2},{3},{4},{5},{6},{7})",
                date.Year, date.Month, date.Day,
                date.Hour, date.Minute, date.Second, date.Millisecond,
                precision);
        }

        public static string SqlDateFromParts(DateTime? value)
        {
            if (value.HasValue == false)
            {
                return "NULL";
            }

            // Only year, month and day are used; the time part is dropped.
            return string.Format("DATEFROMPARTS({0},{1},{2})", value.Value.Year, value.Value.Month, value.Value.Day);
        }

        public static string SqlBool(bool? value)
        {
            // Null maps to NULL, false to 0 and true to 1, the values of a bit column.
            if (value.HasValue == false)
            {
                return "NULL";
            }
            else if (value.Value == false)
            {
                return "0";
            }
            else
            {
                return "1";
            }
        }


        public static string SqlNumber(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return "NULL";
            }
            // Convert.ToInt64 rounds fractional numbers to the nearest integer, with halves going
            // to even, e.g. 2.5 gives "2" and 3.5 gives "4". Strings are parsed in the current
            // culture and throw FormatException unless they are integral.
            return Convert.ToInt64(value).ToString();
        }

        public static string SqlSmallDate(object strvalue)
        {
            if (IsDatumGueltig(strvalue))
            {
                // Same rules and output as SqlDate.
                return "'" + strvalue.ToString().Replace("'", "''") + "'";
            }
            return "NULL";
        }

        /// <summary>
        /// Wandelt alle "ö" und "ö" aus dem String in SQL-Server lesbare Klammer-Strings um, als "oe" würden die aus dem String
        /// herrausgeschnitten werden
        /// settings sind so auf der Datenbank verstellt
        /// </summary>
        public static string ADOUmlautString(object strvalue)
        {
            if (strvalue == null || strvalue == DBNull.Value)
            {
                // Missing values give an empty string rather than NULL, unlike the Sql* writers.
                return "";
            }
            if (strvalue != null)
            {
                // Each of the seven characters is wrapped in parentheses, e.g. "Straße" becomes
                // "Stra(ß)e". The result is neither quoted nor escaped. The Contains checks only
                // skip a Replace when the character is absent.
                var so = strvalue.ToString();
                if (so.Contains("ö"))
                {
                    so = so.Replace("ö", "(ö)");
                }
                if (so.Contains("ä"))
                {
                    so = so.Replace("ä", "(ä)");
                }
                if (so.Contains("ü"))
                {
                    so = so.Replace("ü", "(ü)");
                }
                if (so.Contains("Ö"))
                {
                    so = so.Replace("Ö", "(Ö)");
                }
                if (so.Contains("Ä"))
                {
                    so = so.Replace("Ä", "(Ä)");
                }
                if (so.Contains("Ü"))
                {
                    so = so.Replace("Ü", "(Ü)");
                }
                if (so.Contains("ß"))
                {
                    so = so.Replace("ß", "(ß)");
                }
                return so;
            }
            return "";
        }


        public static string SqlStr(object strvalue)
        {
            if (strvalue == null || strvalue == DBNull.Value)
            {
                return "NULL";
            }
            else
            {
                //    'Wandelt einfaches ' nach '' und schliesst beide ' wieder ein
                string strstring = System.Convert.ToString(strvalue);
                // Doubling single quotes keeps the value inside one T-SQL string literal, e.g.
                // it's becomes 'it''s'. Non-string values are first turned to text by
                // Convert.ToString in the current culture.
                strstring = strstring.Replace("'", "''");
                strstring = "'" + strstring + "'";
                return strstring;
            }
        }

        public static string SqlStrTrim(object strValue)
        {
            // Null becomes an empty string before quoting, so the result is '' instead of NULL;
            // other values are trimmed of surrounding whitespace first.
            string result = string.Empty;
            if (strValue != null)
            {
                result = strValue.ToString().Trim();
            }

            result = SqlStr(result);
            return result;
        }

        public static string SqlDecimal(object value, string format = "0.00")
        {
            decimal d;
            if (value == null || value == DBNull.Value)
            {
                // Missing values give zero rather than NULL, rendered with the invariant culture,
                // e.g. "0.00" for the default format.
                return new decimal(0).ToString(format, System.Globalization.CultureInfo.InvariantCulture);
            }
            else
            {
                // Parsing uses the current culture, and a failed parse leaves d at zero, so
                // unparsable text also becomes "0.00". Formatting rounds to the format's places,
                // e.g. 12.345 gives "12.35".
                decimal.TryParse(value.ToString(), out d);
                return d.ToString(format, System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public static Int64 ADOLong(object v)
        {
            if (Convert.IsDBNull(v))
                return Convert.ToInt64(0);
            else
                if (v is String)
                {
                    string val = Convert.ToString(v);
                    if (val == "")
                        return Convert.ToInt64(0);
                    else
                    {
                        // The current UI culture's group separator is stripped before parsing,
                        // e.g. "1.234" under a culture that groups with "." becomes 1234.
                        // Convert.ToInt64 then parses the rest in the current culture.
                        string strThousend = System.Globalization.CultureInfo.CurrentUICulture.NumberFormat.NumberGroupSeparator;
                        return Convert.ToInt64(val.Replace(strThousend, ""));
                    }

                }
                else
                {
                    // Non-string values are rounded by Convert.ToInt64, and a null reference gives
                    // 0.
                    return Convert.ToInt64(v);
                }
        }

        public static int ADOInt(object v)
        {
            if (Convert.IsDBNull(v))
                return Convert.ToInt32(0);
            else
                if (v is String)
                {
                    string val = Convert.ToString(v);
                    if (val == "")
                        return Convert.ToInt32(0);
                    else
                    {
                        // Same rules as ADOLong, but values outside the Int32 range throw
                        // OverflowException.
                        string strThousend = System.Globalization.CultureInfo.CurrentUICulture.NumberFormat.NumberGroupSeparator;
                        return Convert.ToInt32(val.Replace(strThousend, ""));
                    }

                }
                else
                {
                    return Convert.ToInt32(v);
                }
        }

        public static decimal ADOCurr(object v)
        {
            // DBNull and null give 0; strings are parsed in the current culture.
            decimal c = Convert.ToDecimal(0);
            if (Convert.IsDBNull(v))
                c = Convert.ToDecimal(0);
            else
                c = Convert.ToDecimal(v);
            return c;
        }

        public static byte ADOByte(object v)
        {
            // DBNull gives 0; values outside 0 to 255 throw OverflowException.
            byte b = Convert.ToByte(0);
            if (Convert.IsDBNull(v))
                b = Convert.ToByte(0);
            else
                b = Convert.ToByte(v);
            return b;
        }
        public static bool ADOBool(object v)
        {
            bool loutfg = false;
            if (Convert.IsDBNull(v))
                loutfg = false;
            else
                loutfg = Convert.ToBoolean(v);
            return loutfg;
        }

        public static string ADODate(object v)
        {
            if (v == null)
            {
                return "";
            }

            // Keeps only the first ten characters of the text form, which drops the time part when
            // the date itself prints as ten characters. DBNull prints as "".
            if (Convert.ToString(v).Length > 10)
            {
                return Convert.ToString(v).Substring(0, 10);
            }
            else
            {
                return Convert.ToString(v);
            }
        }

        public static DateTime ADODateTime(object v)
        {
            if (v == null)
            {
                // Null and DBNull both map to DateTime.MinValue; strings are parsed in the current
                // culture.
                return new DateTime();
            }

            if (Convert.IsDBNull(v))
                return new DateTime();
            else
                return Convert.ToDateTime(v);
        }

        public static string SQLConvert(object v)
        {
            string SQLConvert = string.Empty;
            // Same result as ADOString.
            if (Convert.IsDBNull(v))
                SQLConvert = "";
            else
                SQLConvert = Convert.ToString(v);
            return SQLConvert;
        }

        /// <summary>
        /// Wandelt alles ein das von EBase erwartet wird, alle öä etc damit um wie sie aus der Datenbank kommen
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string DbString(object value)
        {
            string outString;
            // DBNull and empty text give an empty string, not NULL. Otherwise the value is
            // trimmed, its quotes are doubled and the N prefix makes it a Unicode literal. The
            // length check runs before the trim, so "   " gives N''.
            if (Convert.IsDBNull(value))
                outString = "";
            else
                if (Convert.ToString(value).Length > 0)
                    outString = "N'" + Convert.ToString(value).Trim().Replace("'", "''") + "'";
                else
                    outString = "";
            return outString;
        }

        public static double ADODbl(object v)
        {
            // DBNull and whitespace-only text give 0; other text is parsed in the current culture.
            double dbl = 0;
            if (Convert.IsDBNull(v))
                dbl = 0;
            else
                if (Convert.ToString(v).Trim() == "")
                    dbl = 0;
                else
                    dbl = Convert.ToDouble(v);
            return dbl;
        }

        public static decimal ADODecimal(object v)
        {
            if (Convert.IsDBNull(v))
            {
                return 0;
            }
            else if (v is String && Convert.ToString(v).Trim() == "")
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(v);
            }
        }


        public static string SQLCurr(object v)
        {
            string SQLCurr = String.Empty;
            if (Convert.IsDBNull(v))
                SQLCurr = "NULL";
            else
                if (Convert.ToString(v).Trim() == "")
                    SQLCurr = "NULL";
                else
                {
                    // Expects a comma as the decimal separator and a dot as the group separator,
                    // e.g. "1.234,56" becomes "1234.56". The double.Parse only checks that the
                    // result is a number and throws FormatException if not; its value is
                    // discarded.
                    SQLCurr = Convert.ToString(v).Replace(".", "").Replace(",", ".");
                    double.Parse(SQLCurr, NumberStyles.Float, CultureInfo.InvariantCulture);
                }
            return SQLCurr;
        }

        public static string GetSqlValueOrSqlNull(object value)
        {
            string sqlValue = "";
            if (Convert.IsDBNull(value) || value == null)
            {
                // Null and DBNull both give the literal NULL.
                return "NULL";
            }
            else if (value is string || value is Enum)
            {
                // Enums are quoted as text; Convert.ToString gives the member name.
                return sqlValue + SqlStr(value);
            }
            else if (value is decimal || value is double || value is float)
            {
                // Floating and decimal values get two decimals through SqlDecimal's default
                // format, e.g. 3.14159 gives 3.14.
                return sqlValue + SqlDecimal(value);
            }
            else if (value is DateTime)
            {
                DateTime d = (DateTime)value;
                // DateTime values become DATETIME2FROMPARTS with precision 3.
                return sqlValue + SqlDateTime2(d);
            }
            else if (value is byte[] special)
            {
                return sqlValue + ADOByteArray(special);
            }
            else if (value is bool boolValue)
            {
                return sqlValue + SqlBool(boolValue);
            }
            else if (value is Guid)
            {
                // Guids are quoted as text.
                return sqlValue + SqlStr(value);
            }
            else
            {
                // Anything else, such as integers, is written unquoted via Convert.ToString in the
                // current culture.
                return sqlValue + Convert.ToString(value);
            }
        }
    }
}
