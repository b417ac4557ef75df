/*
 * Escapes one value for a CSV cell.
 */
using System.Text;

namespace lanneno.converters
{
    public static class csvConverter
    {
        public static string StringToCSVCell(string str, bool forceQuote = false)
        {
            // str must not be null; values with a comma, quote, CR or LF, or with forceQuote, are
            // wrapped in quotes with inner quotes doubled: a"b becomes "a""b".
            if ((((str.Contains(",") || str.Contains("\"")) 
                || str.Contains("\r")) || str.Contains("\n"))
                | forceQuote
            )
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("\"");
                foreach (char nextChar in str)
                {
                    sb.Append(nextChar);
                    if (nextChar == '"')
                        sb.Append("\"");
                }

                sb.Append("\"");
                return sb.ToString();
            }

            return str;
        }
    }
}
