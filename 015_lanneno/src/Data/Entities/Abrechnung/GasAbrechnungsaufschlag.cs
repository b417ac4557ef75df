/*
 * Maps a row of tblGasAbrechnungsaufschlag and implements IAbrechnungsaufschlag. It has the same
 * fields as AbrechnungsaufschlagEntity, but without Bemerkungen.
 */
using System;
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Abrechnung
{
    [TableName("tblGasAbrechnungsaufschlag")]
    public class GasAbrechnungsaufschlag : Interfaces.IAbrechnungsaufschlag
    {
        [DisplayOnly]
        public string AngelegtVon { get; set; }

        [DisplayOnly]
        public string Leistungsentgelt { get; set; }

        /// <summary>
        /// The dates, cent amount, user and Leistungsentgelt type are nullable. The surcharge ID
        /// and IDAbnahmestelle are required values.
        /// </summary>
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
