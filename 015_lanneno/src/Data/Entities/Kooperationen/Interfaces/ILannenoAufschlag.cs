/*
 * Describes a markup rule for a special-conditions product, with optional category, consumption
 * range, markup limits, commission and contract cap.
 */
namespace lanneno.Data.Entities.Kooperationen.Interfaces;

public interface ILannenoAufschlag
{
    int LannenoAufschlagID { get; set; }
    decimal? FixerAufschlag { get; set; }
    int? IDKategorie { get; set; }
    /// <summary>
    /// kWhBis and kWhVon are both nullable, so either end of the consumption range may be absent.
    /// </summary>
    int? kWhBis { get; set; }
    int? kWhVon { get; set; }
    decimal? MindestAufschlag { get; set; }
    decimal? NormalAufschlag { get; set; }
    decimal? Provision { get; set; }
    int SonderkonditionenProduktID { get; set; }
    string VK { get; set; }
    decimal? VorteilGrenzwert { get; set; }
    decimal? MaximalerAufschlagVertrag { get; set; }
}
