/*
 * Maps one deadline assignment row: its day count, label, FristID, type ID and visibility flag.
 */
namespace lanneno.Abnahmestellen.Fristen
{
    public class VertragsFristZuordnung
    {
        private int _anzahlTage;

        private string _bezeichnung;

        private int _firstSaleFristDefFristId;

        private int _fristTypID;

        private bool _sichtbar;

        /// <summary>
        /// The cast from FristTypID has no check, so an ID outside the enum gives an undefined enum
        /// value rather than an exception.
        /// </summary>
        public VertragsFristTyp FristTyp => (VertragsFristTyp)FristTypID;

        public int AnzahlTage
        {
            get { return _anzahlTage; }
            set { _anzahlTage = value; }
        }

        public string Bezeichnung
        {
            get { return _bezeichnung; }
            set { _bezeichnung = value; }
        }

        public int FirstSale_FX_FristenDef_FristID
        {
            get { return _firstSaleFristDefFristId; }
            set { _firstSaleFristDefFristId = value; }
        }

        public int FristTypID
        {
            get { return _fristTypID; }
            set { _fristTypID = value; }
        }

        public bool Sichtbar
        {
            get { return _sichtbar; }
            set { _sichtbar = value; }
        }
    }
}
