/*
 * Row type tagged with the table name tblGasAVR_Monatselemente. It holds one ASID with a Von–Bis
 * date range and a set of decimal amounts, and any of these values may be null. Unlike the other
 * entities here, it has no key attribute and implements no interfaces.
 */
using System;
namespace lanneno.Data.Entities.SpaAnalyse;

[Attributes.TableName("tblGasAVR_Monatselemente")]
public class GasAVR_Monatselemente
{
    public long? ASID { get; set; }

    public DateTime? Von { get; set; }

    public DateTime? Bis { get; set; }

    public decimal? NE { get; set; }

    public decimal? EK { get; set; }

    public decimal? KA { get; set; }

    public decimal? Steuer { get; set; }

    public decimal? MSB { get; set; }

    public decimal? MDL { get; set; }

    public decimal? Umlage { get; set; }

    public decimal? VkOhneEoAuf { get; set; }

    public DateTime? Erstelldatum { get; set; }

    public decimal? Factor { get; set; }

    public decimal? BEHG { get; set; }

    public decimal? EK_Extra { get; set; }

    public decimal? Beschaffungsumlage { get; set; }

    public decimal? Speicherumlage { get; set; }
}
