/*
 * Carries an IBAN result and the error messages that go with it. Both start as null until set, so
 * a reader must check ErrorMessages for null before enumerating it.
 */
using System.Collections.Generic;

namespace lanneno.Data.Views.Bankdaten
{
    public class IbanResponse
    {
        private string iban;

        private IEnumerable<string> errorMessages;

        public string Iban
        {
            get
            {
                return this.iban;
            }

            set
            {
                this.iban = value;
            }
        }

        public IEnumerable<string> ErrorMessages
        {
            get
            {
                return this.errorMessages;
            }

            set
            {
                this.errorMessages = value;
            }
        }
    }
}
