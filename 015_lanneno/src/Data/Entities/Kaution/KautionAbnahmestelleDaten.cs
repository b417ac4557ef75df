/*
 * Gathers, for one ASID, name and address strings, product and package references, Verbrauch, and
 * the decimal amounts Kautionsbetrag, Monatsumsatz and Vorauszahlung, all as plain get/set
 * properties over private fields. It carries no TableName attribute, and nothing here derives
 * Kautionsbetrag from Monatsumsatz, Verbrauch or Rechnungsturnus, so whatever fills the object
 * must supply each value. Every numeric field is a non-nullable value type, so an unset amount
 * reads 0 and cannot be told apart from a real zero.
 */
namespace lanneno.Data.Entities.Kaution
{
    public class KautionAbnahmestelleDaten
    {
        private long _asid;
        /// <summary>
        /// ASStatus is a free string rather than a numeric ID, so no check ties it to a fixed set
        /// of values.
        /// </summary>
        private string _asStatus;
        private string _firma;
        private string _hausnr;
        private decimal _kautionsbetrag;
        private decimal _monatsumsatz;
        private string _nachname;
        private string _ort;
        /// <summary>
        /// PaketIDs is a single string despite the plural name; nothing here splits or parses it.
        /// </summary>
        private string _paketIds;
        /// <summary>
        /// PLZ and Hausnr are strings, which keeps a leading zero as in "01067" and entries like
        /// "12a" that a number type would lose.
        /// </summary>
        private string _plz;
        private int _produktId;
        /// <summary>
        /// Rechnungsturnus is a bare int with no range check; 0 or a negative value is stored
        /// unchanged.
        /// </summary>
        private int _rechnungsturnus;
        private string _strasse;
        /// <summary>
        /// Verbrauch is a long, a whole number, while the money fields are decimal, so fractional
        /// consumption cannot be held here.
        /// </summary>
        private long _verbrauch;
        private decimal _vorauszahlung;
        private string _vorname;
        #region Public Properties

        /// <summary>
        /// ASID
        /// </summary>
        public long ASID
        {
            get { return _asid; }
            set { _asid = value; }
        }
        /// <summary>
        /// ASStatus
        /// </summary>
        public string ASStatus
        {
            get { return _asStatus; }
            set { _asStatus = value; }
        }
        /// <summary>
        /// Firma
        /// </summary>
        public string Firma
        {
            get { return _firma; }
            set { _firma = value; }
        }
        /// <summary>
        /// Hausnr
        /// </summary>
        public string Hausnr
        {
            get { return _hausnr; }
            set { _hausnr = value; }
        }
        /// <summary>
        /// Kautionsbetrag
        /// </summary>
        public decimal Kautionsbetrag
        {
            get { return _kautionsbetrag; }
            set { _kautionsbetrag = value; }
        }
        /// <summary>
        /// Monatsumsatz
        /// </summary>
        public decimal Monatsumsatz
        {
            get { return _monatsumsatz; }
            set { _monatsumsatz = value; }
        }
        /// <summary>
        /// Nachname
        /// </summary>
        public string Nachname
        {
            get { return _nachname; }
            set { _nachname = value; }
        }
        /// <summary>
        /// Ort
        /// </summary>
        public string Ort
        {
            get { return _ort; }
            set { _ort = value; }
        }
        /// <summary>
        /// PaketIDs
        /// </summary>
        public string PaketIDs
        {
            get { return _paketIds; }
            set { _paketIds = value; }
        }
        /// <summary>
        /// PLZ
        /// </summary>
        public string PLZ
        {
            get { return _plz; }
            set { _plz = value; }
        }
        /// <summary>
        /// ProduktID
        /// </summary>
        public int ProduktID
        {
            get { return _produktId; }
            set { _produktId = value; }
        }
        /// <summary>
        /// Rechnungsturnus
        /// </summary>
        public int Rechnungsturnus
        {
            get { return _rechnungsturnus; }
            set { _rechnungsturnus = value; }
        }
        /// <summary>
        /// Strasse
        /// </summary>
        public string Strasse
        {
            get { return _strasse; }
            set { _strasse = value; }
        }
        /// <summary>
        /// Verbrauch
        /// </summary>
        public long Verbrauch
        {
            get { return _verbrauch; }
            set { _verbrauch = value; }
        }
        /// <summary>
        /// Vorauszahlung
        /// </summary>
        public decimal Vorauszahlung
        {
            get { return _vorauszahlung; }
            set { _vorauszahlung = value; }
        }
        /// <summary>
        /// Vorname
        /// </summary>
        public string Vorname
        {
            get { return _vorname; }
            set { _vorname = value; }
        }
        #endregion
    }
}
