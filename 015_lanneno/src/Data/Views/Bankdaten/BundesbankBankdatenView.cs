/*
 * Holds one entry of the Deutsche Bundesbank bank code file, one property per field, as a plain
 * carrier with no checks of its own; any range or format rule must be kept by the code that fills
 * or reads it. Numeric fields are non-nullable ints, so an absent value reads as 0, except PAN,
 * which is nullable.
 */
namespace lanneno.Data.Views.Bankdaten
{
    public class BundesbankBankdatenView
    {
        private int bankleitzahl;

        private int merkmal;

        private string bezeichnung;

        /// <summary>
        /// As an int the postal code keeps no leading zero, e.g. 01067 is held as 1067; pad to five
        /// digits when it is shown.
        /// </summary>
        private int pLZ;

        private string ort;

        private string kurzbezeichnung;

        /// <summary>
        /// Nullable, so an entry without a PAN is held as null rather than 0.
        /// </summary>
        private int? pAN;

        private string bIC;

        /// <summary>
        /// Kept as text, so the method code is stored exactly as read, without conversion to a
        /// number.
        /// </summary>
        private string pruefzifferberechnungsmethode;

        /// <summary>
        /// Record number within the file, held as an int.
        /// </summary>
        private int datensatznummer;

        /// <summary>
        /// Text field, left as read; no set of allowed values is enforced here.
        /// </summary>
        private string aenderungskennzeichen;

        /// <summary>
        /// Non-nullable bool, so an entry never marked for deletion reads as false.
        /// </summary>
        private bool bankleitzahlloeschung;

        /// <summary>
        /// Non-nullable, so an entry with no successor code can only carry 0 here.
        /// </summary>
        private int nachfolgeBankleitzahl;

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

        public int Merkmal
        {
            get
            {
                return this.merkmal;
            }

            set
            {
                this.merkmal = value;
            }
        }

        public string Bezeichnung
        {
            get
            {
                return this.bezeichnung;
            }

            set
            {
                this.bezeichnung = value;
            }
        }

        public int PLZ
        {
            get
            {
                return this.pLZ;
            }

            set
            {
                this.pLZ = value;
            }
        }

        public string Ort
        {
            get
            {
                return this.ort;
            }

            set
            {
                this.ort = value;
            }
        }

        public string Kurzbezeichnung
        {
            get
            {
                return this.kurzbezeichnung;
            }

            set
            {
                this.kurzbezeichnung = value;
            }
        }

        public int? PAN
        {
            get
            {
                return this.pAN;
            }

            set
            {
                this.pAN = value;
            }
        }

        public string BIC
        {
            get
            {
                return this.bIC;
            }

            set
            {
                this.bIC = value;
            }
        }

        public string Pruefzifferberechnungsmethode
        {
            get
            {
                return this.pruefzifferberechnungsmethode;
            }

            set
            {
                this.pruefzifferberechnungsmethode = value;
            }
        }

        public int Datensatznummer
        {
            get
            {
                return this.datensatznummer;
            }

            set
            {
                this.datensatznummer = value;
            }
        }

        public string Aenderungskennzeichen
        {
            get
            {
                return this.aenderungskennzeichen;
            }

            set
            {
                this.aenderungskennzeichen = value;
            }
        }

        public bool Bankleitzahlloeschung
        {
            get
            {
                return this.bankleitzahlloeschung;
            }

            set
            {
                this.bankleitzahlloeschung = value;
            }
        }

        public int NachfolgeBankleitzahl
        {
            get
            {
                return this.nachfolgeBankleitzahl;
            }

            set
            {
                this.nachfolgeBankleitzahl = value;
            }
        }
    }
}
