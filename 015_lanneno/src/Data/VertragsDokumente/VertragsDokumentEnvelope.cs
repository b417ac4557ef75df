/*
 * Carries one contract document between layers: its file name and raw bytes, the owning Firma id,
 * the document and document-type ids, an optional signing date and a list of
 * VertragsDokumentAsZuordnung entries. Both constructors start that list empty so callers can add
 * to it at once; the setter can still replace it, including with null.
 */
using System;
using System.Collections.Generic;

using lanneno.Data.Views.VertragsDokumente;

namespace lanneno.Data.VertragsDokumente
{
    public class VertragsDokumentEnvelope
    {
        private string fileName;

        /// <summary>
        /// Holds the document content as raw bytes; the property hands out this same array, not a
        /// copy.
        /// </summary>
        private byte[] fileBytes;

        private long iDFirma;

        private List<VertragsDokumentAsZuordnung> asZuordnungen;

        private int vertragsDokumentID;

        private int vertragsDokumentTypID;

        /// <summary>
        /// Null when no signing date is known.
        /// </summary>
        private DateTime? unterschriftsdatum;

        public string FileName
        {
            get
            {
                return this.fileName;
            }

            set
            {
                this.fileName = value;
            }
        }

        public byte[] FileBytes
        {
            get
            {
                return this.fileBytes;
            }

            set
            {
                this.fileBytes = value;
            }
        }

        public long IDFirma
        {
            get
            {
                return this.iDFirma;
            }

            set
            {
                this.iDFirma = value;
            }
        }

        public List<VertragsDokumentAsZuordnung> AsZuordnungen
        {
            get
            {
                return this.asZuordnungen;
            }

            set
            {
                this.asZuordnungen = value;
            }
        }

        public int VertragsDokumentID
        {
            get
            {
                return this.vertragsDokumentID;
            }

            set
            {
                this.vertragsDokumentID = value;
            }
        }

        public int VertragsDokumentTypID
        {
            get
            {
                return this.vertragsDokumentTypID;
            }

            set
            {
                this.vertragsDokumentTypID = value;
            }
        }

        public DateTime? Unterschriftsdatum
        {
            get
            {
                return this.unterschriftsdatum;
            }

            set
            {
                this.unterschriftsdatum = value;
            }
        }

        /// <summary>
        /// Leaves IDFirma and both document ids at 0 and FileName and FileBytes at null; only the
        /// list is created.
        /// </summary>
        public VertragsDokumentEnvelope()
        {
            this.AsZuordnungen = new List<VertragsDokumentAsZuordnung>();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the list exists before IDFirma is set.
        /// </summary>
        public VertragsDokumentEnvelope(long idFirma)
            : this()
        {
            this.IDFirma = idFirma;
        }
    }
}
