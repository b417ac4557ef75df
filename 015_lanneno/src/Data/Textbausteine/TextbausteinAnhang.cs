/*
 * Carries one attachment of a text module as plain data, filled either through the full
 * constructor or through the settable properties after the empty one.
 */
namespace lanneno.Data.Textbausteine {
    /// <summary>
    /// Einfaches POCO für die Aufnahme der Informationen eines Anhangs
    /// </summary>
    public class TextbausteinAnhang {
        public TextbausteinAnhang() {
        }

        /// <summary>
        /// The byte array reference is kept, not copied, so later changes to the caller's array
        /// show in FileBytes.
        /// </summary>
        public TextbausteinAnhang(int textbausteinAnhangID, int textbausteinID, string fileName, byte[] fileBytes) {
            this.TextbausteinAnhangID = textbausteinAnhangID;
            this.TextbausteinID = textbausteinID;
            this.FileName = fileName;
            this.FileBytes = fileBytes;
        }


        public int TextbausteinAnhangID {
            get;
            set;
        }

        public int TextbausteinID {
            get;
            set;
        }

        public string FileName {
            get;
            set;
        }

        public byte[] FileBytes {
            get;
            set;
        }
    }
}
