namespace Verwaltung
{
    /// <summary>
    /// Reads numbers out of what the user typed into a text box.
    /// </summary>
    public class FilterFunctions
    {
        /// <summary>
        /// German input: the whole-number part before the decimal comma counts, thousands points
        /// and any other characters are filtered out; a text without digits gives 0.
        /// </summary>
        public long ParseLong(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return 0;
            }

            int komma = text.IndexOf(',');
            string ganzzahl = komma >= 0 ? text.Substring(0, komma) : text;

            long wert = 0;
            bool ziffer = false;
            foreach (char c in ganzzahl)
            {
                if (c >= '0' && c <= '9')
                {
                    wert = wert * 10 + (c - '0');
                    ziffer = true;
                }
            }

            if (!ziffer)
            {
                return 0;
            }

            return ganzzahl.TrimStart().StartsWith("-") ? -wert : wert;
        }
    }
}
