/*
 * Maps one row of tblAbrechnungsaufschlag through the TableName attribute and implements
 * IAbrechnungsaufschlag. Apart from ID and IDAbnahmestelle, every value-type field is nullable.
 */
using System;
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Abrechnung
{
    [TableName("tblAbrechnungsaufschlag")]
    public class AbrechnungsaufschlagEntity : Interfaces.IAbrechnungsaufschlag
    {
        /// <summary>
        /// AngelegtVon and Leistungsentgelt are marked DisplayOnly, unlike the other properties.
        /// </summary>
        [DisplayOnly]
        public string AngelegtVon { get; set; }

        [DisplayOnly]
        public string Leistungsentgelt { get; set; }

        /// <summary>
        /// Bemerkungen is the one property this class has that GasAbrechnungsaufschlag lacks.
        /// </summary>
        public string Bemerkungen { get; set; }
        public bool Aktiv { get; set; }
        public DateTime? Bis { get; set; }
        public decimal? EoptAufschlagInCent { get; set; }
        public DateTime? Erstelldatum { get; set; }

        [PrimaryKeyAutoIncrement]
        public long ID { get; set; }

        public long IDAbnahmestelle { get; set; }
        public long? IDUser { get; set; }
        public DateTime? Von { get; set; }
        public int? LeistungsentgeltArtID { get; set; }
    }
}
