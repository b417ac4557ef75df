/*
 * Maps a row of tblAbrechnungsaufschlag_Zweite and implements IGueltigkeitsInformationMitInaktiv.
 * Unlike the other surcharge classes, it uses GueltigVon/GueltigBis, an Inaktiv flag and a product
 * ID.
 */
using System;
using lanneno.Data.Attributes;
using lanneno.Data.Entities._EntityInterfaces;

namespace lanneno.Data.Entities.Abrechnung
{
    [TableName("tblAbrechnungsaufschlag_Zweite")]
    public class AbrechnungsaufschlagZweite : IGueltigkeitsInformationMitInaktiv
    {
        [DisplayOnly]
        public string AngelegtVon { get; set; }

        /// <summary>
        /// Every value-type field here is non-nullable. An unset date therefore reads as
        /// DateTime.MinValue, not null.
        /// </summary>
        public decimal EoptAufschlagInCent { get; set; }
        public DateTime Erstelldatum { get; set; }

        [PrimaryKeyAutoIncrement]
        public long ID { get; set; }

        public long IDAbnahmestelle { get; set; }
        public int IDProdukt { get; set; }
        public long IDUser { get; set; }
        /// <summary>
        /// Inaktiv takes the place of the Aktiv flag used by the other surcharge entities, so its
        /// meaning runs the other way.
        /// </summary>
        public bool Inaktiv { get; set; }
        public DateTime GueltigVon { get; set; }
        public DateTime GueltigBis { get; set; }
    }
}
