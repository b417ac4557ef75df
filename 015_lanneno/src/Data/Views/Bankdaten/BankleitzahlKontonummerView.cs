/*
 * Holds a German bank code together with an account number and a country code as three settable
 * values with no checks of their own.
 */
namespace lanneno.Data.Views.Bankdaten
{
    public class BankleitzahlKontonummerView
    {
        /// <summary>
        /// Kept as an int, while the account number stays text, so leading zeros in Kontonummer
        /// survive unchanged.
        /// </summary>
        private int bankleitzahl;

        private string kontonummer;

        private string laenderkennzeichen;

        public int Bankleitzahl
        {
            get
            {
                return this.bankleitzahl;
            }

            set
            {
                this.bankleitzahl = value;
            }
        }

        public string Kontonummer
        {
            get
            {
                return this.kontonummer;
            }

            set
            {
                this.kontonummer = value;
            }
        }

        public string Laenderkennzeichen
        {
            get
            {
                return this.laenderkennzeichen;
            }

            set
            {
                this.laenderkennzeichen = value;
            }
        }
    }
}
