/*
 * Builds twelve pairs, one per month, each pairing the current culture's abbreviated month name
 * with the month number 1 to 12. The text can end with the two-digit number in brackets. The list
 * is built fresh on every call, so it follows the culture current at that moment.
 */
using System.Collections.Generic;
using System.Text;

namespace lanneno.Collections
{
    public static class monthList {

        public static List<KeyValuePair<string, int>> MonthListKeyValuePairs(bool AddMonthNumber = true)
        {
            List<KeyValuePair<string, int>> categoryKeyValuePair = new List<KeyValuePair<string, int>>();

            // GetAbbreviatedMonthName takes 1-based month numbers, so the loop runs from 1 through
            // 12.
            for (int i = 1; i < 13; i++)
            {
                string monthInfo = System.Globalization.DateTimeFormatInfo.CurrentInfo.GetAbbreviatedMonthName(i);

                if (AddMonthNumber)
                {
                    StringBuilder sb = new StringBuilder(monthInfo);
                    // The "00" format pads to two digits: under an English culture, month 3
                    // becomes "Mar (03)".
                    sb.Append(" (").Append(i.ToString("00")).Append(")");
                    monthInfo = sb.ToString();
                }

                KeyValuePair<string, int> m = new KeyValuePair<string, int>(monthInfo, i );
                categoryKeyValuePair.Add(m);
            }

            return categoryKeyValuePair; ;
        }
    }
}
