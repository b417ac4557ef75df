/*
 * Small numeric helpers: an overlap test for long ranges, a digit extractor, and a check for
 * strings shaped like "1", "10" or "100".
 */
using System.Text;
using System.Text.RegularExpressions;

namespace lanneno.Helpers
{
    public static class NumberHelper
    {
        public static bool ValuesOverlap(long firstValueStart, long firstValueEnd,
            long secondValueStart, long secondValueEnd, bool includeTouchingValues)
        {
            if (includeTouchingValues)
            {
                // !(secondValueStart > firstValueEnd) equals secondValueStart <= firstValueEnd, so
                // touching ranges such as 1–5 and 5–9 count as overlapping.
                return firstValueStart <= secondValueEnd && !(secondValueStart > firstValueEnd);
            }
            else
            {
                return firstValueStart < secondValueEnd && secondValueStart < firstValueEnd;
            }
        }

        public static string GetOnlyNumbers(string value)
        {
            // All digit runs are joined, so "AB-12/34" gives "1234". The 100 ms timeout makes
            // matching throw RegexMatchTimeoutException if it runs too long.
            var regex = new Regex(@"\d+", RegexOptions.None, System.TimeSpan.FromMilliseconds(100));
            var sb = new StringBuilder();
            foreach (Match match in regex.Matches(value))
            {
                sb.Append(match.Value);
            }

            return sb.ToString();
        }

        public static bool StartsWithOneAndEndsWithZeros(string number)
        {
            // Null or empty input is false. "1" alone is true, because the loop then has nothing
            // to check.
            if (string.IsNullOrEmpty(number) || number[0] != '1') return false;

            for (var i = 1; i < number.Length; i++)
            {
                if (number[i] != '0') return false;
            }

            return true;
        }
    }
}
