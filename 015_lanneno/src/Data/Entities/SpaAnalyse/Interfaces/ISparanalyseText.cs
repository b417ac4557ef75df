/*
 * Describes a savings-analysis text identified only by an integer key.
 */
namespace lanneno.Data.Entities.SpaAnalyse.Interfaces;

public interface ISparanalyseText
{
    int PrimaryKey { get; set; }
}
