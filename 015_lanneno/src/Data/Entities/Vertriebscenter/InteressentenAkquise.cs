/*
 * Entity and view classes for the Vertriebscenter area. Each table-bound class names its table
 * through TableName and marks its key with PrimaryKeyAutoIncrement. InteressentenAkquise holds one
 * acquisition entry for a firm and refers to its category, status, unit, product and probability
 * by ID. The three Scoring classes attach Punkte or a Gewichtung per product, per gross-margin
 * band or per probability, while Wahrscheinlichkeit lists the probabilities themselves.
 * VertriebscenterUebersichtView has no table attribute and is a flat per-firm overview row that
 * combines score, potential figures and address data.
 */
using System;
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Vertriebscenter
{
    [TableName("tblInteressentenAkquise")]
    public class InteressentenAkquise
    {
        public int AkquiseKategorieID { get; set; }
        public int AkquiseStatusID { get; set; }
        public int Anzahl { get; set; }
        public int EinheitID { get; set; }
        public long IDFirma { get; set; }
        [PrimaryKeyAutoIncrement]
        public int InteressentenAkquiseID { get; set; }
        public string Kommentar { get; set; }
        /// <summary>
        /// Nullable, so an acquisition entry can exist without a linked contact.
        /// </summary>
        public long? KontaktID { get; set; }
        public long Menge { get; set; }
        public int ProduktID { get; set; }
        public decimal Wunschaufschlag { get; set; }
        public DateTime ErstelltAm { get; set; }
        public long ErstelltVon { get; set; }
        public int WahrscheinlichkeitID { get; set; }
        /// <summary>
        /// The DisplayOnly properties below carry readable text next to the ID columns above, for
        /// example EinheitBezeichnung beside EinheitID.
        /// </summary>
        [DisplayOnly]
        public string EinheitBezeichnung { get; set; }
        [DisplayOnly]
        public string ProduktBeschreibung { get; set; }
        [DisplayOnly]
        public string AkquiseBezeichnung { get; set; }
        [DisplayOnly]
        public string ErstelltBenutzer { get; set; }
        [DisplayOnly]
        public string Auftragswahrscheinlichkeit { get; set; }
        [DisplayOnly]
        public string Status { get; set; }
    }
    [TableName("tblScoringGewichtung")]
    public class ScoringGewichtung
    {
        public decimal Gewichtung { get; set; }
        public int ProduktID { get; set; }
        [PrimaryKeyAutoIncrement]
        public int ScoringGewichtungID { get; set; }
        public int ScoringKennzahlID { get; set; }
        [DisplayOnly]
        public string Produkt { get; set; }
        [DisplayOnly]
        public string ScoringKennzahlBezeichnung { get; set; }
    }
    [TableName("tblScoringRohertrag")]
    public class ScoringRohertrag
    {
        [DisplayOnly]
        public string Produkt { get; set; }
        public int ProduktID { get; set; }
        public int Punkte { get; set; }
        /// <summary>
        /// RohertragVon and RohertragBis bound one gross-margin band per product, and a value in
        /// that band earns the Punkte above.
        /// </summary>
        public long RohertragBis { get; set; }
        public long RohertragVon { get; set; }
        [PrimaryKeyAutoIncrement]
        public int ScoringRohertragID { get; set; }
    }
    [TableName("tblScoringWahrscheinlichkeit")]
    public class ScoringWahrscheinlichkeit
    {
        [DisplayOnly]
        public string WahrscheinlichkeitBezeichnung { get; set; }
        /// <summary>
        /// Numeric but display-only; it shares its name with
        /// Wahrscheinlichkeit.WahrscheinlichkeitWert, as WahrscheinlichkeitBezeichnung does with
        /// the label.
        /// </summary>
        [DisplayOnly]
        public int WahrscheinlichkeitWert { get; set; }
        public int Punkte { get; set; }
        [PrimaryKeyAutoIncrement]
        public int ScoringWahrscheinlichkeitID { get; set; }
        public int WahrscheinlichkeitID { get; set; }
    }
    public class VertriebscenterUebersichtView
    {
        /// <summary>
        /// PotentialGesamtKwh sits beside the Strom and Gas figures; this class only stores the
        /// three values and does not add them up.
        /// </summary>
        public int Score { get; set; }
        public long PotentialStromKwh { get; set; }
        public long PotentialGasKwh { get; set; }
        public long PotentialGesamtKwh { get; set; }
        public long PotentialRohertragEuro { get; set; }
        public string AuftragswahrscheinlichkeitMax { get; set; }
        public long FirmenID { get; set; }
        public string FirmenName { get; set; }
        public string Branche { get; set; }
        public string Vorname { get; set; }
        public string Name { get; set; }
        public string VPID { get; set; }
        public string Ort { get; set; }
        public string PLZ { get; set; }
        /// <summary>
        /// Erstelldatum, Mitgliedsnr and WVDatum are nullable, so an overview row may lack a
        /// creation date, member number or WVDatum.
        /// </summary>
        public DateTime? Erstelldatum { get; set; }
        public string Adresse { get; set; }
        public int? Mitgliedsnr { get; set; }
        public DateTime? WVDatum { get; set; }
    }
    [TableName("tblWahrscheinlichkeit")]
    public class Wahrscheinlichkeit
    {
        public string WahrscheinlichkeitBezeichnung { get; set; }
        // added: used by ScoringWahrscheinlichkeitEditForm as the display column of the probability dropdown,
        // which is bound to the enum's table (EnumExtensions.ToDataTable: ID, Name, Description).
        [lanneno.Data.DisplayOnly]
        [System.ComponentModel.DisplayName("Description")]
        public string Beschreibung { get; set; }
        [PrimaryKeyAutoIncrement]
        [System.ComponentModel.DataAnnotations.Schema.Column("ID")]
        public int WahrscheinlichkeitID { get; set; }
        public int WahrscheinlichkeitWert { get; set; }
    }
}
