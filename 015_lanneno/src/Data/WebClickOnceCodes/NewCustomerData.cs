/*
 * Holds the document name and stamp id that a new-customer code carries. IsValid checks both
 * fields before the data is serialized into a code.
 */
using System;

namespace lanneno.Data.WebClickOnceCodes
{
    public class NewCustomerData
    {
        public string DocumentName { get; set; }
        public long IdStempel { get; set; }

        public NewCustomerData(string documentName, long idStempel)
        {
            DocumentName = documentName;
            IdStempel = idStempel;
        }

        /// <summary>
        /// With throwErrors set, the first failed check throws, so the only other outcome is true.
        /// Without it, both checks run, and false means the name is blank or IdStempel is 0.
        /// </summary>
        public bool IsValid(bool throwErrors = false)
        {
            bool isValid = true;

            if (string.IsNullOrWhiteSpace(DocumentName))
            {
                isValid = false;

                if (throwErrors)
                {
                    throw new ArgumentNullException("DocumentName");
                }
            }

            if (IdStempel == 0)
            {
                isValid = false;

                if (throwErrors)
                {
                    throw new ArgumentException("MUST NOT be 0", "IdStempel");
                }
            }

            return isValid;
        }
    }

}
