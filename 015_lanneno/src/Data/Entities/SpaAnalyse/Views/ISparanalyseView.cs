/*
 * Describes a savings-analysis row for a delivery point, with consumption, load peak, location,
 * billing period, prices, savings in euro and percent, and free text.
 */
using System;

namespace lanneno.Data.Entities.SpaAnalyse.Views;

public interface ISparanalyseView
{
    /// <summary>
    /// ASID and BearbeitungspauschaleID are the only non-nullable value-type members; every other
    /// value-type member is nullable.
    /// </summary>
    long ASID { get; set; }
    decimal? Verbrauch { get; set; }
    int? IDProfile { get; set; }
    decimal? LeistungsspitzeInkW { get; set; }
    long? IDBranche { get; set; }
    bool? GV_Tarif { get; set; }
    string PLZ { get; set; }
    long? NetzbetreiberID { get; set; }
    DateTime? RechnungVon { get; set; }
    DateTime? RechnungBis { get; set; }
    decimal? BasePreis { get; set; }
    decimal? ErsparnisEuro_Zeitraum { get; set; }
    decimal? ErsparnisEuro { get; set; }
    decimal? ErsparnisProzent { get; set; }
    decimal? EOPreis { get; set; }
    decimal? KA { get; set; }
    long? IDFirma { get; set; }
    int BearbeitungspauschaleID { get; set; }
    string Rechnungsnummer { get; set; }
    string EmaFreitext { get; set; }
}
