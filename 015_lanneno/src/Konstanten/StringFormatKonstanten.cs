/*
 * Composite format strings for one argument {0}. The n formats follow the current culture: 1234.5
 * with CentZweiStellenNachKomma gives 1.234,50 Cent under de-DE and 1,234.50 Cent under en-US.
 */
namespace lanneno.Konstanten
{
    public static class StringFormatKonstanten
    {
        public const string CentZweiStellenNachKomma = "{0:n2} Cent";

        public const string DezimalOhneStellenNachKomma = "{0:n0}";

        public const string DezimalZweiStellenNachKomma = "{0:n2}";

        public const string EuroZweiStellenNachKomma = "{0:n2} €";

        /// <summary>
        /// A comma between digit placeholders asks for group separators, so 1234.5 gives 1,234.50
        /// under the invariant culture and 1.234,50 under de-DE.
        /// </summary>
        public const string DezimalTrennzeichenZweiStellenNachKomma = "{0:0,0.00}";

        public const string DezimalTrennzeichen = "{0:0,0}";

        public const string ProzentZweiStellenNachKomma = "{0:n0} %";

        public const string ShortDateTime = "{0: dd.MM.yyyy}";
    }
}
