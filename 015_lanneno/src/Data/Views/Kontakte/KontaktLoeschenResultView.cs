/*
 * Reports the outcome of deleting a contact as a success flag plus error messages.
 */
using System.Collections.Generic;

namespace lanneno.Data.Views.Kontakte
{
    public class KontaktLoeschenResultView
    {
        private bool success;

        /// <summary>
        /// Null until set; a false Success says nothing about whether messages were supplied.
        /// </summary>
        private IEnumerable<string> errorMessages;

        public bool Success
        {
            get
            {
                return this.success;
            }

            set
            {
                this.success = value;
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
