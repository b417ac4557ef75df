/*
 * Carries one row of tblMELNORIORechnungen, the name given to the TableName attribute, as
 * twenty-one properties that each read and write one private field. No member computes or checks a
 * value, so amounts, dates and file references are stored exactly as assigned. Apart from ID,
 * every field is nullable, letting an unset value stay null instead of 0 or DateTime.MinValue.
 */
using System;
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.InterneVerrechnungen
{
    [TableName("tblMELNORIORechnungen")]
    public class MELNORIORechnungenEntity
    {
        /// <summary>
        /// ID is a non-nullable long, so a new instance reports 0 until ID is set.
        /// </summary>
        private long _id;
        /// <summary>
        /// IDStatus and Statusdatum are independent; changing IDStatus does not stamp Statusdatum,
        /// and the caller must set both.
        /// </summary>
        private int? _idStatus;
        private DateTime? _statusdatum;
        /// <summary>
        /// LannenoAufschlag and Aufschlag_Cent are separate fields. Nothing here derives one from
        /// the other or keeps them consistent.
        /// </summary>
        private decimal? _lannenoAufschlag;
        /// <summary>
        /// MwSt, Netto, Brutto and Abgrenzung are stored side by side with no arithmetic between
        /// them; a caller that changes Netto must update MwSt and Brutto itself, or they disagree.
        /// </summary>
        private decimal? _mwSt;
        private decimal? _netto;
        private decimal? _brutto;
        private decimal? _abgrenzung;
        private string _nummer;
        /// <summary>
        /// Buchungsdatum and Erstelldatum are never filled automatically; each stays null unless
        /// assigned.
        /// </summary>
        private DateTime? _buchungsdatum;
        private DateTime? _erstelldatum;
        /// <summary>
        /// Monat and Jahr are plain nullable ints with no range check, so 0 or 13 for Monat is
        /// stored as given.
        /// </summary>
        private int? _monat;
        private int? _jahr;
        private string _dateiname;
        /// <summary>
        /// ProduktID is a short?, so assigning an int needs an explicit cast and values above 32767
        /// do not fit.
        /// </summary>
        private short? _produktId;
        /// <summary>
        /// The backing field is _summeVerbrauch but the public property is spelled SummeVerbruach;
        /// anything that looks members up by name must use SummeVerbruach.
        /// </summary>
        private decimal? _summeVerbrauch;
        /// <summary>
        /// Lanneno_Anteil_Netto and Aufschlag_Cent keep underscores in their public names that
        /// their fields lack, so name-based lookups must use the underscored forms.
        /// </summary>
        private decimal? _lannenoAnteilNetto;
        private int? _idUser;
        private decimal? _aufschlagCent;
        /// <summary>
        /// Pfad, Dateiname and VirtualFileID are kept separately; nothing here joins Pfad with
        /// Dateiname or checks VirtualFileID against them.
        /// </summary>
        private string _pfad;
        private int? _virtualFileId;

        #region Public Properties
        /// <summary>
        /// ID
        /// </summary>
        public long ID
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// IDStatus
        /// </summary>
        public int? IDStatus
        {
            get { return _idStatus; }
            set { _idStatus = value; }
        }
        /// <summary>
        /// Statusdatum
        /// </summary>
        public DateTime? Statusdatum
        {
            get { return _statusdatum; }
            set { _statusdatum = value; }
        }
        /// <summary>
        /// LannenoAufschlag
        /// </summary>
        public decimal? LannenoAufschlag
        {
            get { return _lannenoAufschlag; }
            set { _lannenoAufschlag = value; }
        }
        /// <summary>
        /// MwSt
        /// </summary>
        public decimal? MwSt
        {
            get { return _mwSt; }
            set { _mwSt = value; }
        }
        /// <summary>
        /// Netto
        /// </summary>
        public decimal? Netto
        {
            get { return _netto; }
            set { _netto = value; }
        }
        /// <summary>
        /// Brutto
        /// </summary>
        public decimal? Brutto
        {
            get { return _brutto; }
            set { _brutto = value; }
        }
        /// <summary>
        /// Abgrenzung
        /// </summary>
        public decimal? Abgrenzung
        {
            get { return _abgrenzung; }
            set { _abgrenzung = value; }
        }
        /// <summary>
        /// Nummer
        /// </summary>
        public string Nummer
        {
            get { return _nummer; }
            set { _nummer = value; }
        }
        /// <summary>
        /// Buchungsdatum
        /// </summary>
        public DateTime? Buchungsdatum
        {
            get { return _buchungsdatum; }
            set { _buchungsdatum = value; }
        }
        /// <summary>
        /// Erstelldatum
        /// </summary>
        public DateTime? Erstelldatum
        {
            get { return _erstelldatum; }
            set { _erstelldatum = value; }
        }
        /// <summary>
        /// Monat
        /// </summary>
        public int? Monat
        {
            get { return _monat; }
            set { _monat = value; }
        }
        /// <summary>
        /// Jahr
        /// </summary>
        public int? Jahr
        {
            get { return _jahr; }
            set { _jahr = value; }
        }
        /// <summary>
        /// Dateiname
        /// </summary>
        public string Dateiname
        {
            get { return _dateiname; }
            set { _dateiname = value; }
        }
        /// <summary>
        /// ProduktID
        /// </summary>
        public short? ProduktID
        {
            get { return _produktId; }
            set { _produktId = value; }
        }
        /// <summary>
        /// SummeVerbruach
        /// </summary>
        public decimal? SummeVerbruach
        {
            get { return _summeVerbrauch; }
            set { _summeVerbrauch = value; }
        }
        /// <summary>
        /// Lanneno_Anteil_Netto
        /// </summary>
        public decimal? Lanneno_Anteil_Netto
        {
            get { return _lannenoAnteilNetto; }
            set { _lannenoAnteilNetto = value; }
        }
        /// <summary>
        /// IDUser
        /// </summary>
        public int? IDUser
        {
            get { return _idUser; }
            set { _idUser = value; }
        }
        /// <summary>
        /// Aufschlag_Cent
        /// </summary>
        public decimal? Aufschlag_Cent
        {
            get { return _aufschlagCent; }
            set { _aufschlagCent = value; }
        }
        /// <summary>
        /// Pfad
        /// </summary>
        public string Pfad
        {
            get { return _pfad; }
            set { _pfad = value; }
        }
        /// <summary>
        /// VirtualFileID
        /// </summary>
        public int? VirtualFileID
        {
            get { return _virtualFileId; }
            set { _virtualFileId = value; }
        }
        #endregion
    }
}
