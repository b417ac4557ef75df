/*
 * Holds one position line of a framework agreement, tagged for tblRahmenvertragPos and keyed by an
 * auto-increment long ID.
 */
using System;
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Provision.Sonderkondition
{
    [TableName("tblRahmenvertragPos")]
    public class RahmenvertragPos
    {
        [PrimaryKeyAutoIncrement]
        public long ID { get; set; }
        public long? IDGutschrift { get; set; }
        public int? Pos { get; set; }
        public long? IDFirma { get; set; }
        /// <summary>
        /// IDAbnahmestelle is an int while IDFirma is a long, so the two keys do not share a range.
        /// </summary>
        public int? IDAbnahmestelle { get; set; }
        /// <summary>
        /// The amounts are nullable decimals, so a zero amount and a missing amount stay distinct.
        /// </summary>
        public decimal? Provision_Cent { get; set; }
        public decimal? Netto_Euro { get; set; }
        public long? Verbrauch_Zeitraum { get; set; }
        public DateTime? In_Belieferung_seit { get; set; }
        public int? ProduktID { get; set; }
        public DateTime? Lieferende { get; set; }
    }
}
