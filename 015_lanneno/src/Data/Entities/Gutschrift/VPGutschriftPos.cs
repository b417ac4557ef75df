/*
 * Holds one row of table tblVPGutschriftPos as plain get/set properties with no logic. Every
 * member except ID is a nullable type or a string, so a missing value reads as null rather than
 * zero.
 */
using lanneno.Data.Attributes;
using System;

namespace lanneno.Data.Entities.Gutschrift
{
    [TableName("tblVPGutschriftPos")]
    public class VPGutschriftPos
    {
        public decimal? Aufschlagbetrag { get; set; }

        public decimal? Aufschlagsprovision { get; set; }

        public decimal? Aufschlagsprovision100 { get; set; }

        public decimal? Aufschlagsprovision100Multiplikator { get; set; }

        public decimal? Aufschlagsprozentsatz { get; set; }

        public decimal? BaseAufschLanvedex { get; set; }

        public bool? BKAbgerechnet { get; set; }

        public bool? FP { get; set; }

        public string FremdAbrechnungnr { get; set; }

        public int? GAnteile { get; set; }

        /// <summary>
        /// Because ID is a non-nullable long, a new instance has ID 0 until a value is assigned.
        /// </summary>
        [PrimaryKeyAutoIncrement]
        public long ID { get; set; }

        public int? IDAbnahmestelle { get; set; }

        public long? IDBPOriginal { get; set; }

        public long? IDFirma { get; set; }

        public long? IDGutschrift { get; set; }

        public int? IDKonfig_Ko { get; set; }

        public int? IDVorgangTyp { get; set; }

        /// <summary>
        /// Jahr is a short, so it takes values from -32768 to 32767.
        /// </summary>
        public short? Jahr { get; set; }

        /// <summary>
        /// Monat is a byte, so it takes values from 0 to 255.
        /// </summary>
        public byte? Monat { get; set; }

        public DateTime? Nachgereichtam { get; set; }

        public int? Pos { get; set; }

        public int? ProduktID { get; set; }

        public int? ProfilTyp { get; set; }

        public decimal? Summe { get; set; }

        public string UVPID { get; set; }

        /// <summary>
        /// Verbrauch is a whole-number long, while the two VerbrauchImZeitraum fields are decimals
        /// and can hold fractions.
        /// </summary>
        public long? Verbrauch { get; set; }

        public decimal? VerbrauchImZeitraum { get; set; }

        public decimal? VerbrauchImZeitraum_Ko { get; set; }

        public string VPID { get; set; }
    }
}
