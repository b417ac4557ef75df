/*
 * Data holder for one product record: descriptive texts, image and data-sheet references, audit
 * fields, flags, weight, a delivery-time range, shipping cost, category links and a ZOrder value.
 * Each property is a direct pass-through to its private field, with no validation and no link
 * between members. ID is the member marked PrimaryKeyAutoIncrement.
 */
using lanneno.Data.Attributes;
using System;

namespace lanneno.Data.Entities.LadeAS
{
    [TableName("tblLadeProdukt")]
    public class LadeProdukt
    {
        string _beschreibung;
        string _bezeichnung;
        string _bild;
        DateTime? _changeDate;
        string _changeUser;
        string _createBy;
        DateTime? _createDate;
        string _datenblattUrl;
        bool _deleted;
        bool _export;
        bool _freiePreisfestlegung;
        decimal? _gewicht;
        DateTime _gueltigAb;
        string _hersteller;
        long _iD;
        int? _iDKategorie;
        string _kategorie;
        int _ladeKategorieId;
        short _ladepunkte;
        int? _lieferZeitMax;
        int? _lieferZeitMin;
        string _produktNr;
        decimal? _versandKosten;

        int _zOrder;



        public string Beschreibung { get => _beschreibung; set => _beschreibung = value; }

        public string Bezeichnung { get => _bezeichnung; set => _bezeichnung = value; }

        public string Bild { get => _bild; set => _bild = value; }

        /// <summary>
        /// The audit properties changeDate, changeUser, createBy and createDate, along with
        /// gueltigAb further down, have lower-case names and must be referenced with that exact
        /// casing.
        /// </summary>
        public DateTime? changeDate { get => _changeDate; set => _changeDate = value; }

        public string changeUser { get => _changeUser; set => _changeUser = value; }

        public string createBy { get => _createBy; set => _createBy = value; }

        public DateTime? createDate { get => _createDate; set => _createDate = value; }

        public string DatenblattUrl { get => _datenblattUrl; set => _datenblattUrl = value; }

        public bool Deleted { get => _deleted; set => _deleted = value; }

        public bool Export { get => _export; set => _export = value; }

        public bool FreiePreisfestlegung { get => _freiePreisfestlegung; set => _freiePreisfestlegung = value; }

        /// <summary>
        /// Gewicht and VersandKosten are decimal?, so null stays distinct from a weight or cost of
        /// 0.
        /// </summary>
        public decimal? Gewicht { get => _gewicht; set => _gewicht = value; }

        /// <summary>
        /// Unlike createDate, gueltigAb is non-nullable and defaults to DateTime.MinValue when it
        /// is never set.
        /// </summary>
        public DateTime gueltigAb { get => _gueltigAb; set => _gueltigAb = value; }

        public string Hersteller { get => _hersteller; set => _hersteller = value; }

        [PrimaryKeyAutoIncrement]
        public long ID { get => _iD; set => _iD = value; }

        /// <summary>
        /// Three category members exist side by side: a nullable IDKategorie, a non-nullable
        /// LadeKategorieId that defaults to 0, and a Kategorie text. None of them is derived from
        /// another.
        /// </summary>
        public int? IDKategorie { get => _iDKategorie; set => _iDKategorie = value; }

        public string Kategorie { get => _kategorie; set => _kategorie = value; }

        public int LadeKategorieId { get => _ladeKategorieId; set => _ladeKategorieId = value; }

        /// <summary>
        /// Ladepunkte is a short, so it holds values up to 32767.
        /// </summary>
        public short Ladepunkte { get => _ladepunkte; set => _ladepunkte = value; }

        public int? LieferZeitMax { get => _lieferZeitMax; set => _lieferZeitMax = value; }

        public int? LieferZeitMin { get => _lieferZeitMin; set => _lieferZeitMin = value; }

        public string ProduktNr { get => _produktNr; set => _produktNr = value; }

        public decimal? VersandKosten { get => _versandKosten; set => _versandKosten = value; }
        public int ZOrder { get => _zOrder; set => _zOrder = value; }
    }

}
