/*
 * Links a charging product, by long key, to a decimal discount within a special-conditions record.
 */
namespace lanneno.Data.Entities.Kooperationen.Interfaces;

public interface ISonderkonditionLadetechnikRabatt
{
    long LadeProduktID { get; set; }
    decimal Rabatt { get; set; }
    int SonderkonditionenLadetechnikID { get; set; }
    int SonderkonditionenLadetechnikRabattID { get; set; }
}
