/*
 * Holds one record of gas price, cost and savings figures as plain settable properties, with the
 * TableName attribute naming the table they belong to. It has no logic: outside code sets and
 * reads every value. Nearly every property is nullable, so a missing value stays null instead of
 * turning into zero.
 */
using lanneno.Data.Attributes;
using System;

namespace lanneno.Data.Entities.SpaAnalyse
{
    [TableName("tblGasAVRPreis")]
    public class GasAVRPreis
    {
        public decimal? LannenoPreisOhneAufschlag { get; set; }
        public long? IDAbnahmestelle { get; set; }
        public long? IDFirma { get; set; }
        public decimal? JahresverbrauchInKwh { get; set; }
        public string IDSorte { get; set; }
        public string IDGebiet { get; set; }
        public long? NetzbetreiberID { get; set; }
        public decimal? BasePreis { get; set; }
        public decimal? EK { get; set; }
        public decimal? NE { get; set; }
        public decimal? KA { get; set; }
        public decimal? MSB { get; set; }
        /// <summary>
        /// MSB_Jahr and MSB, like MDL_Jahr and MDL, are separate properties; nothing here computes
        /// one from the other, so each must be filled on its own.
        /// </summary>
        public decimal? MSB_Jahr { get; set; }
        public decimal? MDL { get; set; }
        public decimal? MDL_Jahr { get; set; }
        public decimal? Steuer { get; set; }
        public decimal? EOAufschlag { get; set; }
        public decimal? EOPreis { get; set; }
        public decimal? ErsparnisEuro_Zeitraum { get; set; }
        public decimal? ErsparnisEuro { get; set; }
        public decimal? ErsparnisProzent { get; set; }
        public DateTime? Erstelldatum { get; set; }
        public DateTime? AVRErstelldatum { get; set; }
        public long? KontaktID { get; set; }
        public decimal? Umlage { get; set; }
        /// <summary>
        /// IDDruckstufe is the only non-nullable property in this class, so it reads as 0 when
        /// never set.
        /// </summary>
        public int IDDruckstufe { get; set; }
        public decimal? VerbrauchInKwh_Zeitraum { get; set; }
        /// <summary>
        /// RechnungVon and RechnungBis are independent nullable dates, and nothing here checks that
        /// Von comes before Bis.
        /// </summary>
        public DateTime? RechnungVon { get; set; }
        public DateTime? RechnungBis { get; set; }
        public bool? AVR_Moeglich { get; set; }
        public int? IDTarif { get; set; }
        public decimal? GP { get; set; }
        public int? IDSpaTyp { get; set; }
        public int? IDSpaModus { get; set; }
        public decimal? BEHG { get; set; }
        public decimal? EK_Extra { get; set; }
        public decimal? Beschaffungsumlage { get; set; }
        public decimal? Speicherumlage { get; set; }
    }
}
