/*
 * Formats numbers as strings: two methods use the current culture, Numeric always uses German
 * formatting.
 */
using System.Globalization;

namespace lanneno.converters
{
    public static class NumberFormatter
    {
        public static CultureInfo CultureInfoDe = CultureInfo.GetCultureInfo("de-DE");

        public static string FormatLongNummer(object strInput)
        {
            // N0 adds group separators and rounds away all decimals.
            return string.Format("{0:N0}", strInput);
        }

        public static string FormatPrintBetrag(object strInput)
        {
            return string.Format("{0:N}", strInput);
        }

        public static string Numeric(object value)
        {
            // Always two decimals with German separators: 1234.5 gives "1.234,50".
            return string.Format(CultureInfoDe, "{0:#,##0.00}", value);
        }
    }
}
