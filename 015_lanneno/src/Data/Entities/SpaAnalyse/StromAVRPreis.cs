/*
 * Holds one row of figures marked with TableName, made only of auto-properties with no logic and
 * no key attribute. Most values are nullable, so a missing value stays null instead of becoming
 * zero. AnschlussEbeneID, ZaehlerEbeneID and Abschalt_Umlage are not nullable and read 0 when
 * unset.
 */
using lanneno.Data.Attributes;
using System;

namespace lanneno.Data.Entities.SpaAnalyse
{
    [TableName("tblStromAVRPreis")]
    public class StromAVRPreis
    {
        /// <summary>
        /// Most references are long?, but IDTarif, IDSpaTyp and IDSpaModus are int?. Copying a
        /// long? into one of those needs an explicit cast.
        /// </summary>
        public long? IDAbnahmestelle { get; set; }
        public long? IDFirma { get; set; }
        /// <summary>
        /// Amounts are decimal?, so C# lifted arithmetic gives null when either operand is null: EK
        /// + KWK is null if KWK is null.
        /// </summary>
        public decimal? JahresverbrauchInKwh { get; set; }
        public decimal? StromverbrauchZeitraum { get; set; }
        public decimal? LeistungsspitzeInkW { get; set; }
        /// <summary>
        /// An unset value reads as 0 and cannot be told apart from a stored 0.
        /// </summary>
        public int AnschlussEbeneID { get; set; }
        public int ZaehlerEbeneID { get; set; }
        public long? NetzbetreiberID { get; set; }
        public decimal? BasePreis { get; set; }
        public decimal? EK_Extra { get; set; }
        public decimal? EK { get; set; }
        public decimal? MSBMDL { get; set; }
        public decimal? MSBMDL_Jahr { get; set; }
        public decimal? NE { get; set; }
        public decimal? NE_SLP { get; set; }
        public decimal? NE_RLM { get; set; }
        public decimal? NE_Grundpreis { get; set; }
        public decimal? NE_Arbeitspreis { get; set; }
        public decimal? NE_SLP_Grundpreis { get; set; }
        public decimal? NE_SLP_Arbeitspreis { get; set; }
        public decimal? NE_RLM_Grundpreis { get; set; }
        public decimal? NE_RLM_Arbeitspreis { get; set; }
        public decimal? MSBMDL_SLP { get; set; }
        public decimal? MSBMDL_RLM { get; set; }
        public decimal? MSBMDL_Org { get; set; }
        public decimal? KA { get; set; }
        public decimal? KA_HT { get; set; }
        public decimal? KA_NT { get; set; }
        public decimal? KA_Voll { get; set; }
        public decimal? KWK { get; set; }
        public decimal? EEG { get; set; }
        public decimal? Steuer { get; set; }
        public decimal? NEV_Umlage { get; set; }
        public decimal? Offshore_Umlage { get; set; }
        public decimal? EOAufschlag { get; set; }
        public decimal? EOPreis { get; set; }
        public decimal? ErsparnisEuro_Zeitraum { get; set; }
        public decimal? ErsparnisEuro { get; set; }
        public decimal? ErsparnisProzent { get; set; }
        public DateTime? Erstelldatum { get; set; }
        public DateTime? AVRErstelldatum { get; set; }
        public long? KontaktID { get; set; }
        public string NE_Typ { get; set; }
        public decimal? Benutzungsstunden { get; set; }
        /// <summary>
        /// Holds true, false, or null when no value was set.
        /// </summary>
        public bool? AktuellMonat { get; set; }
        public DateTime? RechnungVon { get; set; }
        public DateTime? RechnungBis { get; set; }
        public long? IDBranche { get; set; }
        /// <summary>
        /// Unlike its decimal? neighbours, this reads 0m when unset, so adding it never turns a sum
        /// null.
        /// </summary>
        public decimal Abschalt_Umlage { get; set; }
        public bool? SM { get; set; }
        public bool? AVR_Moeglich { get; set; }
        public int? IDTarif { get; set; }
        public decimal? GP { get; set; }
        public decimal? AbrechnungsGeb { get; set; }
        /// <summary>
        /// Same names as the int properties in SpaTextSelect, but nullable here, so assigning these
        /// values there needs .Value or a default.
        /// </summary>
        public int? IDSpaTyp { get; set; }
        public int? IDSpaModus { get; set; }
    }
}
