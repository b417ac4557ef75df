/*
 * View object for a document, holding its key, name, type, optional virtual-file ID and path, and
 * building the name with extension for display.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Dokumente
{
    public class DokumentView
    {
        private long mPrimaryKeyID;
        private string mDateiname;
        private string mDateiTyp;
        private int? mVirtualFileID;
        private string mPfad;
        public long PrimaryKeyID { get => mPrimaryKeyID; set => mPrimaryKeyID = value; }
        public string Dateiname { get => mDateiname; set => mDateiname = value; }
        public string DateiTyp { get => mDateiTyp; set => mDateiTyp = value; }
        public int? VirtualFileID { get => mVirtualFileID; set => mVirtualFileID = value; }
        public string Pfad { get => mPfad; set => mPfad = value; }

        /// <summary>
        /// Dateiname "Bericht" with DateiTyp "pdf" gives "Bericht.pdf"; a null or blank DateiTyp
        /// gives "Bericht". A null Dateiname with type "pdf" gives ".pdf", since concatenating null
        /// yields an empty string.
        /// </summary>
        public string DateinameDateiTypString
        { 
            get 
            {
                if(string.IsNullOrWhiteSpace(this.DateiTyp))
                {
                    return this.Dateiname;
                }
                else
                {
                    return this.Dateiname + "." + this.DateiTyp + "";
                }                
            }
        }
    }
}
