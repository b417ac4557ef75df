/*
 * A data holder for one delivery point of a partner: its ASID, consumption, surcharge, delivery
 * start and end, and billing period. It also holds three enum codes for the balancing type, the
 * partner and the billing type. No property has logic, so any mix of values, such as an end before
 * a start, is kept as given.
 */
namespace lanneno.Data.Models.Partner
{
    using System;
    using lanneno.enums.Provision;
    using lanneno.enums.Partner;

    public class PartnerAbnahmestelle
    {
        #region "Properties"

        /// <summary>
        /// Every property in this class is nullable, so a new instance starts with all values null;
        /// readers must handle each one being unset.
        /// </summary>
        private long? _ASID;
        public long? ASID
        {
            get {return this._ASID;}
            set {this._ASID = value;}
        }

        private decimal? _Verbrauch;
        public decimal? Verbrauch
        {
            get { return this._Verbrauch; }
            set { this._Verbrauch = value; }
        }

        private decimal? _Aufschlag;
        public decimal? Aufschlag
        {
            get { return this._Aufschlag; }
            set { this._Aufschlag = value; }
        }

        private DateTime? _Lieferbeginn;
        public DateTime? Lieferbeginn
        {
            get { return this._Lieferbeginn; }
            set { this._Lieferbeginn = value; }
        }

        private DateTime? _Lieferende;
        public DateTime? Lieferende
        {
            get { return this._Lieferende; }
            set { this._Lieferende = value; }
        }

        private DateTime? _AbrechnungszeitraumVon;
        public DateTime? AbrechnungszeitraumVon
        {
            get { return this._AbrechnungszeitraumVon; }
            set { this._AbrechnungszeitraumVon = value; }
        }

        private DateTime? _AbrechnungszeitraumBis;
        public DateTime? AbrechnungszeitraumBis
        {
            get { return this._AbrechnungszeitraumBis; }
            set { this._AbrechnungszeitraumBis = value; }
        }

        /// <summary>
        /// The property is named Bilanzierungsart but its type is enumRechnungsturnus from
        /// lanneno.enums.Provision.
        /// </summary>
        private enumRechnungsturnus? _Bilanzierungsart;
        public enumRechnungsturnus? Bilanzierungsart
        {
            get { return this._Bilanzierungsart; }
            set { this._Bilanzierungsart = value; }
        }

        /// <summary>
        /// The type is written as enums.Partner.Partner because inside this class the bare name
        /// Partner would clash with this property and with the enclosing namespace
        /// lanneno.Data.Models.Partner.
        /// </summary>
        private enums.Partner.Partner? _Partner;
        public enums.Partner.Partner? Partner
        {
            get { return this._Partner; }
            set { this._Partner = value; }
        }

        private AbrechnungsTyp? _Abrechnungstyp;
        public AbrechnungsTyp? Abrechnungstyp
        {
            get { return this._Abrechnungstyp; }
            set { this._Abrechnungstyp = value; }
        }


        #endregion
    }
}
